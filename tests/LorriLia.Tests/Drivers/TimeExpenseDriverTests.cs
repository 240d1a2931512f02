using System;
using System.IO;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.Peachtree;
using LorriLia.Interfaces.TE.Quickbooks;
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
    }
}
