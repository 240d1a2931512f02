using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Reports
{
    public partial class ReportFilter
    {
        /// <summary>Shown to the user who runs the report.</summary>
        public bool IsSelectedForEndUser { get; set; }
        /// <summary>The filter's stored arguments.</summary>
        public string[] Arguments { get; set; }
        /// <summary>Stored with the report by its wizard (the viewer loads its arguments).</summary>
        public bool IsSelectedInWizard { get; set; }
    }

    /// <summary>
    /// The general settings of a saved report: its category and type, texts and page size (inches).
    /// </summary>
    public class GeneralObject
    {
        public string Category { get; set; } = string.Empty;
        public string Type { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Header { get; set; } = string.Empty;
        public string Footer { get; set; } = string.Empty;
        public double Width { get; set; } = LorriLia.Utils.Constants.ReportDefaultWidth;
        public double Height { get; set; } = LorriLia.Utils.Constants.ReportDefaultHeight;
    }

    /// <summary>
    /// A saved report: the report row (first table) and its filters (second table).
    /// </summary>
    public class ReportInfo
    {
        public ReportInfo(DataSet dataSet)
        {
            DataSet = dataSet;
            var row = dataSet.Tables[0].Rows[0];
            Name = OCConvert.ReplaceDBNull(row["name"], string.Empty);
            Description = OCConvert.ReplaceDBNull(row["description"], string.Empty);
            Header = OCConvert.ReplaceDBNull(row["header"], string.Empty);
            Footer = OCConvert.ReplaceDBNull(row["footer"], string.Empty);
            CategoryId = Convert.ToString(row["category_id"]);
            TypeId = Convert.ToString(row["type_id"]);
            GroupId = OCConvert.ReplaceDBNull(row["group_id"], LorriLia.Utils.Constants.NotAvailable);
            SecondaryId = OCConvert.ReplaceDBNull(row["secondary_id"], LorriLia.Utils.Constants.NotAvailable);
        }

        public int ReportId { get; set; }
        public DataSet DataSet { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string Header { get; private set; }
        public string Footer { get; private set; }
        public string CategoryId { get; private set; }
        public string TypeId { get; private set; }
        public int GroupId { get; private set; }
        public int SecondaryId { get; private set; }
    }
}
