using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.Peachtree;
using LorriLia.Interfaces.TE.Quickbooks;
using LorriLia.Tools.Utility;
using Xunit;

namespace LorriLia.Tests.Drivers
{
    public class TimeExpenseDriverTests
    {
        [Fact]
        public void QuickBooksGetDataSet_RefusesFilters()
        {
            var driver = new TEDriver(new OCDriver(), null);
            var e = Assert.ThrowsAny<Exception>(() => driver.GetDataSet(31, -1, "", "name", "", -1));
            Assert.Contains("cannot be supplied", e.Message);
        }

        [Fact]
        public void PeachtreeExport_GivesOneRowPerRecordEvenWithoutIds()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<PAW_Customers><PAW_Customer><GUID>g1</GUID><ID>C1</ID></PAW_Customer><PAW_Customer><Name>x</Name></PAW_Customer></PAW_Customers>");
            try
            {
                var rows = GenerateData.CustomerDataSet(path).Tables[0].Rows;
                Assert.Equal(2, rows.Count);
                Assert.Equal("C1", rows[0]["custID"]);
                Assert.Equal(DBNull.Value, rows[1]["custGuid"]);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void PeachtreeCustomerInsertWritesOnlyTheCustomersGiven()
        {
            // Customers.xml holds a customer from an earlier run; with no Peachtree the import fails.
            string path = AppDomain.CurrentDomain.BaseDirectory + "Customers.xml";
            File.WriteAllText(path, "<PAW_Customers><PAW_Customer><ID>C1</ID></PAW_Customer></PAW_Customers>");
            var customers = new DataSet();
            customers.Tables.Add().Columns.AddRange("accountId,accountName,isArchive,primaryContact,address1,address2,city,state,zip,country,mainPhone,otherPhone,emailAddress,accountNumber,webSite"
                .Split(',').Select(c => new DataColumn(c)).ToArray());
            customers.Tables[0].Rows.Add("C2");
            var result = new DataSet();
            result.Tables.Add().Columns.AddRange(new[] { new DataColumn("sid"), new DataColumn("errorNumber"), new DataColumn("errorDescription") });
            try
            {
                new Account(new Log(Path.GetTempPath(), 0)).Insert(customers, result);
                Assert.Equal(new[] { "C2" }, XDocument.Load(path).Descendants("ID").Select(id => id.Value));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void QuickBooksDuration_ReadInWritesBackTheSameMinutes()
        {
            // GetDataSet reads a record's "PT7H5M" into hours.minutes, and Insert sends that value out again.
            var driver = new TimesheetDriver(null);
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            double time = (double)typeof(TimesheetDriver).GetMethod("ProcessDuration", flags).Invoke(driver, new object[] { "PT7H5M" });
            Assert.Equal(7.05, time);
            Assert.Equal("PT7H05M", typeof(TimesheetDriver).GetMethod("InsertDuration", flags).Invoke(driver, new object[] { time }));
        }
    }
}
