using System;
using System.Data;

namespace LorriLia.BusinessLayer.Integration
{
    /// <summary>
    /// An integration of the catalogue (a row of Integration.xml) and whether the organization
    /// installed it.
    /// </summary>
    public class IntegrationListItem
    {
        public IntegrationListItem(DataRow row)
        {
            ProductName = Text(row, "ProductName");
            Category = Text(row, "Category");
            Detail = Text(row, "Detail");
            LogoUrl = Text(row, "logoUrl");
            Edition = Text(row, "Edition");
        }

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : string.Empty;
        }

        public string ProductName { get; private set; }
        public string Category { get; private set; }
        public string Detail { get; private set; }
        public string LogoUrl { get; private set; }
        /// <summary>"Yes" when only the Enterprise edition may use it.</summary>
        public string Edition { get; private set; }
        public bool IsInstalled { get; set; }
        public int IntegrationId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
    }
}
