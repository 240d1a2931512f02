using System.IO;
using LorriLia.Interfaces.TE.Mapping;
using Xunit;

namespace LorriLia.Tests.TE
{
    public class TEMappingTests
    {
        [Fact]
        public void LookupsMatchOnIdsAndReturnTheFirstPair()
        {
            TEMapping m = new TEMapping();
            Assert.False(m.ContainsDriver1Account("1"));
            m.AddAccount(new TEMapItem("1", "A", "Sales", "Income"));
            m.AddAccount(new TEMapItem("1", "B", "Sales", "Other"));
            m.AddMember(new TEMapItem("7", "E7"));

            Assert.Equal("A", m.GetAccountDriver2Item("1").Id);
            Assert.Equal("Sales", m.GetAccountDriver1Item("B").Name);
            Assert.Null(m.GetAccountDriver2Item("2"));
            Assert.True(m.ContainsDriver2Member("E7"));
            Assert.False(m.ContainsDriver1Member("E7"));
        }

        [Fact]
        public void RemoveTakesEveryPairWithAllFourValuesEqual()
        {
            TEMapping m = new TEMapping();
            m.AddProject(new TEMapItem("1", "A", "P", "Q"));
            m.AddProject(new TEMapItem("1", "A", "P", "Q"));
            m.AddProject(new TEMapItem("1", "A", "P", "Renamed"));
            m.RemoveProjectItem(new TEMapItem("1", "A", "P", "Q"));
            Assert.Single(m.Projects);
            Assert.Equal("Renamed", ((TEMapItem)m.Projects[0]).Driver2Item.Name);
        }

        [Fact]
        public void ClearingKeepsTheUnsetPayrollItemAndTimeExpenseOnlyClearsTimeAndExpense()
        {
            TEMapping m = new TEMapping();
            Assert.True(m.IsUnsetPayrollItemEmpty());
            m.UnsetPayrollItem = new TEItem(string.Empty, string.Empty);
            Assert.True(m.IsUnsetPayrollItemEmpty());
            m.UnsetPayrollItem = new TEItem(null);
            Assert.False(m.IsUnsetPayrollItemEmpty());

            m.UnsetPayrollItem = new TEItem("P1", "Regular");
            m.AddTimesheet(new TEMapItem("5", "T5"));
            m.AddExpense(new TEMapItem("6#1", "6#1"));
            m.AddSvcItem(new TEMapItem("3", "S3"));
            m.RemoveTimeExpense();
            Assert.Empty(m.Timesheet);
            Assert.Empty(m.Expense);
            Assert.Single(m.SvcItems);

            m.RemoveAll();
            Assert.Empty(m.SvcItems);
            Assert.Equal("P1", m.UnsetPayrollItem.Id);
        }

        [Fact]
        public void MappingSurvivesItsXmlFile()
        {
            TEMapping m = new TEMapping { UnsetPayrollItem = new TEItem("P1", "Regular") };
            m.AddPayRollItem(new TEMapItem("10", "P1", "Hourly", "Regular"));
            m.AddPayMethods(new TEMapItem("2", "Cash"));
            string file = Path.GetTempFileName();
            try
            {
                m.toXML(file);
                TEMapping back = TEMapping.fromXML(file);
                Assert.Equal("Regular", back.GetPayrollDriver2Item("10").Name);
                Assert.True(back.ContainsDriver2PayMethod("Cash"));
                Assert.Equal("P1", back.UnsetPayrollItem.Id);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
