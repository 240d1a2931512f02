// Stand-in for the Crystal Reports engine's CrystalDecisions.Shared: only the members LorriLia calls.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40 }

    public enum SortFieldType { RecordSortField, GroupSortField }

    public enum SortDirection { AscendingOrder, DescendingOrder }

    public class PdfRtfWordFormatOptions { }

    public class ExcelFormatOptions { }

    public class HTMLFormatOptions { }

    public class DiskFileDestinationOptions { }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }
        public object FormatOptions { get; set; }
    }

    public class RequestContext { }

    public class ExportRequestContext : RequestContext
    {
        public ExportOptions ExportInfo { get; set; }
    }

    /// <summary>The report's title and comments.</summary>
    public class SummaryInfo
    {
        public string ReportTitle { get; set; } = string.Empty;
        public string ReportComments { get; set; } = string.Empty;
    }
}
