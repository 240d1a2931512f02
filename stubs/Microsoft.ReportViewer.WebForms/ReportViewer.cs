// Stand-in for the Microsoft report viewer for Web Forms (a report renderer, not served as a
// package): the members the program sets. A local report keeps its definition and data sources;
// the viewer renders an empty block of its size and no report is laid out (Render gives the data as text).
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode { Local }

    public enum ContentDisposition { AlwaysAttachment }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }
        public bool EnableExternalImages { get; set; }
        /// <summary>The report definition's file on disk.</summary>
        public string ReportPath { get; set; }
        /// <summary>The report definition (RDLC) last loaded.</summary>
        public string ReportDefinition { get; private set; }

        public void LoadReportDefinition(Stream report)
        {
            ReportDefinition = new StreamReader(report).ReadToEnd();
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// No layout engine: the report in any format is its data sources' tables as text, one
        /// line a row, the values separated by tabs.
        /// </summary>
        public byte[] Render(string format)
        {
            var text = new StringWriter();
            foreach (ReportDataSource source in DataSources)
            {
                var table = source.Value as DataTable;
                if (table == null)
                    continue;
                foreach (DataRow row in table.Rows)
                    text.WriteLine(string.Join("\t", row.ItemArray));
            }
            return Encoding.UTF8.GetBytes(text.ToString());
        }
    }

    public class ReportViewer : WebControl
    {
        public ReportViewer() : base(HtmlTextWriterTag.Div)
        {
            LocalReport = new LocalReport();
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; private set; }
        public bool AsyncRendering { get; set; }
        public bool SizeToReportContent { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowZoomControl { get; set; }
        public int ZoomPercent { get; set; }
        public ContentDisposition ExportContentDisposition { get; set; }
    }
}
