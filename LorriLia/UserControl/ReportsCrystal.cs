/*
 * Shows a Crystal Reports file in a CrystalReportViewer, or streams it out in a chosen export
 * format. The host sets the public fields (path parts, title, DataSet and display options) before
 * the page renders. Page_Load copies the display options onto the viewer on the first request
 * only, and Page_PreRender loads the .rpt, binds ds and shows the current page. The viewer's
 * Navigate event stores the new page number, which PreRender then uses in the same request, and
 * Page_Unload disposes the report held at that time. reportExport is a separate path that loads
 * the same file and hands the exported stream to UpDownLoad.Download.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
	/// <summary>
	///		Summary description for Reports.
	/// </summary>
	public class ReportsCrystal : System.Web.UI.UserControl
	{

		// Use Crystal Reports Viewer control
		protected CrystalDecisions.Web.CrystalReportViewer cv1;
		/// <summary>
		/// Data bound to the report through SetDataSource; it must be set before PreRender or
		/// reportExport runs.
		/// </summary>
		public System.Data.DataSet ds;
        protected OCResources ocr;

        public bool DisplayToolbar = false;
        public bool DisplayPage = true;
        public bool EnableDrillDown = false;
        public bool HasGotoPageButton = true;
        public bool HasPageNavigationButtons = true;
        public bool HasRefreshButton = false;
        public bool HasSearchButton = false;
        public bool DisplayGroupTree = false;
        public bool DisplayExportButton = false;
        public bool DisplayPrintButton = false;
        public bool ShowCrystalLogo = false;
        /// <summary>
        /// reportPath, appName and reportName are joined with no separator, so any slashes must be
        /// part of the values: for example "C:\Reports\" + "App\" + "Sales.rpt" gives
        /// C:\Reports\App\Sales.rpt.
        /// </summary>
        public string reportPath = string.Empty;
        public string appName = string.Empty;
        public string reportName = string.Empty;
        public Unit Width = Unit.Pixel(800);
        public Unit Height = Unit.Pixel(600);
        public Unit BorderWidth = Unit.Pixel(1);
        public BorderStyle bs = BorderStyle.Dotted;
        public string reportTitle = string.Empty;
        /// <summary>
        /// When false, both PreRender and reportExport return without loading anything.
        /// </summary>
        public bool IsValid = true;
        

        // Holds the report to be displayed
        protected CrystalDecisions.CrystalReports.Engine.ReportDocument oRpt = null;
        /// <summary>
        /// A new control instance is built for each request, so this starts at 1 every time; only a
        /// Navigate event raised in the same request changes it.
        /// </summary>
        protected int pageNumber = 1;
		/// <summary>
		/// format is compared with the ReportExportFormat values cast to int. The report is loaded,
		/// titled and bound exactly as in SetupReport, exported to a stream, and passed to
		/// UpDownLoad.Download with a fixed file name and MIME type.
		/// </summary>
		public void reportExport(int format)
		{
            // Created before the IsValid check, so the resource lookup is ready for the error
            // message below.
            ocr = new OCResources();
            if (!IsValid)
                return;
            DiskFileDestinationOptions dfOpts = new DiskFileDestinationOptions();
            ExportOptions Exportplaceholder = new ExportOptions();
            oRpt = new ReportDocument();
            oRpt.Load(reportPath + appName + reportName);
            oRpt.SummaryInfo.ReportTitle = reportTitle;
            oRpt.SetDataSource(ds);
            
            // Defaults that remain when format matches none of the cases: an octet-stream type and
            // an empty file name.
            string contentType = "application/octet-stream";
            string outfile = string.Empty;
            switch (format)
            {
                case (int)ReportExportFormat.PDF:
                    Exportplaceholder.ExportFormatType = ExportFormatType.PortableDocFormat;
                    Exportplaceholder.FormatOptions = new PdfRtfWordFormatOptions();
                    contentType = "application/pdf";
                    outfile = "report.pdf";
                    break;
                case (int)ReportExportFormat.WORD:
                    Exportplaceholder.ExportFormatType = ExportFormatType.WordForWindows;
                    Exportplaceholder.FormatOptions = new PdfRtfWordFormatOptions();
                    contentType = "application/msword";
                    outfile = "report.doc";
                    break;
                case (int)ReportExportFormat.RTF:
                    Exportplaceholder.ExportFormatType = ExportFormatType.RichText;
                    Exportplaceholder.FormatOptions = new PdfRtfWordFormatOptions();
                    contentType = "application/rtf";
                    outfile = "report.rtf";
                    break;
                case (int)ReportExportFormat.EXCEL:
                    Exportplaceholder.ExportFormatType = ExportFormatType.Excel;
                    Exportplaceholder.FormatOptions = new ExcelFormatOptions();
                    contentType = "application/vnd.ms-excel";
                    outfile = "report.xls";
                    break;
                // Both HTML versions produce "report.htm" as text/html.
                case (int)ReportExportFormat.HTML4_0:
                    Exportplaceholder.ExportFormatType = ExportFormatType.HTML40;
                    Exportplaceholder.FormatOptions = new HTMLFormatOptions();
                    contentType = "text/html";
                    outfile = "report.htm";
                    break;
                case (int)ReportExportFormat.HTML3_2:
                    Exportplaceholder.ExportFormatType = ExportFormatType.HTML32;
                    Exportplaceholder.FormatOptions = new HTMLFormatOptions();
                    contentType = "text/html";
                    outfile = "report.htm";
                    break;
            }
            // The export settings chosen above reach the engine only through this request context.
            ExportRequestContext export = new ExportRequestContext() ;
            export.ExportInfo=Exportplaceholder;
            Stream s = oRpt.FormatEngine.ExportToStream(export);
            // Only a failure in the download step is wrapped in an OCException, using the text
            // found under the "Download File Error" key; errors from loading or exporting
            // propagate unwrapped.
            try
            {
                UpDownLoad.Download(outfile, s, contentType);
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.APPLICATION,
                    ocr["Download File Error"], ex);
            }
            return;
		}

		// Crystal Report Methods
        private void initialize()
        {
            // Copies the public display options onto the viewer one by one. DisplayExportButton
            // and DisplayPrintButton map to HasExportButton and HasPrintButton, and
            // ShowCrystalLogo maps to HasCrystalLogo.
            cv1.DisplayToolbar = this.DisplayToolbar;
            cv1.EnableDrillDown = this.EnableDrillDown;
            cv1.HasGotoPageButton = this.HasGotoPageButton;
            cv1.HasPageNavigationButtons = this.HasPageNavigationButtons;
            cv1.HasRefreshButton = this.HasRefreshButton;
            cv1.HasSearchButton = this.HasSearchButton;
            cv1.Width = this.Width;
            cv1.Height = this.Height;
            cv1.BorderStyle = BorderStyle.Dotted;
            cv1.BorderWidth = this.BorderWidth;
            cv1.DisplayGroupTree = this.DisplayGroupTree;
            cv1.DisplayPage = this.DisplayPage;
            cv1.HasExportButton = this.DisplayExportButton;
            cv1.HasPrintButton = this.DisplayPrintButton;
            cv1.HasCrystalLogo = this.ShowCrystalLogo;

        }
        /// <summary>
        /// Builds a new ReportDocument on each call and makes it the viewer's source. Page_Unload
        /// disposes only the instance held in oRpt at that point.
        /// </summary>
        public void SetupReport()
        {

            oRpt = new ReportDocument();
            oRpt.Load(reportPath + appName + reportName);
            oRpt.SummaryInfo.ReportTitle = reportTitle;
            oRpt.SetDataSource(ds);
            cv1.ReportSource = oRpt;
        }

        //*************************
        // Page Events
        //*************************
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // PreRender runs after postback events, so the host's settings and any page change
            // from Navigate in this request are already in place.
            if (!IsValid)
                return;
            SetupReport();
            cv1.ShowNthPage(pageNumber);
        }

        private void Page_Load(object sender, System.EventArgs e)
		{
			// Call initialize only on first GET
            if (!IsPostBack)
            {
                initialize();
            }
		}
        
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Page_Init handler it attaches is
			// already in place when base.OnInit raises Init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Unload += new System.EventHandler(this.Page_Unload);
            this.cv1.Navigate += new CrystalDecisions.Web.NavigateEventHandler(this.cv1_Navigate);
		}
		#endregion

        private void Page_Init(object sender, EventArgs e)
        {
        }
        protected void Page_Unload(object sender, EventArgs e)
        {
            // oRpt stays null when IsValid was false and no report was set up or exported in this
            // request.
            if (oRpt != null)
                oRpt.Dispose();

        }
        private void cv1_Navigate(object source, CrystalDecisions.Web.NavigateEventArgs e)
        {
            // Raised while postback events are handled, before PreRender, so the page chosen in
            // the viewer is the one that ShowNthPage displays.
            pageNumber = e.NewPageNumber;
        }
    }
}
