using System.Data;
using System.IO;
using System.Linq;
using LorriLia.Interfaces.Driver.Peachtree;
using Xunit;

namespace LorriLia.Tests.TE
{
    /// <summary>The Peachtree employees that the time and expense export reads back for its pay items.</summary>
    public class PeachtreeExportTests
    {
        [Fact]
        public void EmployeeGivesOneRowPerPayRate()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<PAW_Employees><PAW_Employee><ID>E1</ID><Name>Ann</Name><PayInfoFields><PayInfoField>"
                + "<Rate><Rate>10.00</Rate><Rate>12.50</Rate></Rate></PayInfoField></PayInfoFields></PAW_Employee></PAW_Employees>");
            try
            {
                var rows = GenerateData.EmpDS(path).Tables[0].Rows;
                Assert.Equal(new[] { ("E1", "1", "10.00"), ("E1", "2", "12.50") },
                    rows.Cast<DataRow>().Select(r => ((string)r["empId"], (string)r["payIndex"], (string)r["rate"])));
            }
            finally { File.Delete(path); }
        }
    }
}
