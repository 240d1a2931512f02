// Stand-in for the Crystal Reports web viewer (CrystalDecisions.Web, a renderer): only the members
// LorriLia calls. It renders a div with the report's title; no report is laid out.
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Web
{
    public class NavigateEventArgs : EventArgs
    {
        public int NewPageNumber { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void NavigateEventHandler(object source, NavigateEventArgs e);

    public class CrystalReportViewer : WebControl
    {
        public CrystalReportViewer() : base(HtmlTextWriterTag.Div) { }

        public object ReportSource { get; set; }
        public bool DisplayToolbar { get; set; } = true;
        public bool DisplayPage { get; set; } = true;
        public bool DisplayGroupTree { get; set; } = true;
        public bool EnableDrillDown { get; set; } = true;
        public bool HasGotoPageButton { get; set; } = true;
        public bool HasPageNavigationButtons { get; set; } = true;
        public bool HasRefreshButton { get; set; }
        public bool HasSearchButton { get; set; } = true;
        public bool HasExportButton { get; set; } = true;
        public bool HasPrintButton { get; set; } = true;
        public bool HasCrystalLogo { get; set; } = true;
        public int PageNumber { get; private set; } = 1;

        /// <summary>Nothing here pages, so Navigate is never raised.</summary>
        public event NavigateEventHandler Navigate;

        public void ShowNthPage(int pageNumber) { PageNumber = pageNumber; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ReportDocument report = ReportSource as ReportDocument;
            if (report != null && DisplayPage)
                writer.Write(HttpUtility.HtmlEncode(report.SummaryInfo.ReportTitle));
        }
    }
}
