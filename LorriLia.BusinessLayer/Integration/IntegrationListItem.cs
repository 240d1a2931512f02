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
            UIName = Text(row, "UIName");
            Description = Text(row, "Description");
            DetailUrl = Text(row, "DetailUrl");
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
        /// <summary>The name the integrations page shows.</summary>
        public string UIName { get; private set; }
        public string Description { get; private set; }
        /// <summary>The application path of the integration's setup page.</summary>
        public string DetailUrl { get; private set; }
        public bool IsInstalled { get; set; }
        public int IntegrationId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
    }
}
