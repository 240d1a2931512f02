/*
 * Shows a custom expense report that takes no filter values and lets the user export it. On every
 * request, Page_Init checks the optional path query value and builds the export list. Page_Load
 * then calls loadData, which fetches the data set plus the report path and name into fields and
 * passes them to the cv2 viewer. Button commands run after Page_Load, so an Export click reuses
 * the fields filled in the same request, and Cancel redirects to the expense reports list.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using DataExportFormat = CrystalDecisions.Shared.ExportFormatType;

namespace LorriLia.TE.Expense.Reports.Custom
{
    public class None : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected OcSmallButton butCancel;
        protected System.Web.UI.WebControls.DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;

        /// <summary>
        /// Filled by GetReportData through its ref parameters in loadData and read again by
        /// reportExport; a new page object is built for each request, so these hold only this
        /// request's values.
        /// </summary>
        protected string path = string.Empty, name = string.Empty, source = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = butCancel;

            string s = Request.QueryString["path"];
            // Only an absent path falls back to the default report file; a value that is present
            // must pass isResourceRelativePath or the request ends with HTTP 400.
            if (s != null && !isResourceRelativePath(s))
                throw new System.Web.HttpException(400, "Invalid report path");
            reportDiskPath = ocr.ResourceDiskPath((s == null) ? "reports/customreports.xml" : s);

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            loadExportList();
        }

        /// <summary>
        /// Accepts a path only if it has no invalid path characters, no colon, no leading tilde and
        /// no root. It also rejects any segment between slashes or backslashes that has two dots
        /// and holds nothing but dots and spaces. For example "reports/../x.xml" and "a/ ... /b"
        /// fail, while "a..b/x.xml" passes because its segment keeps letters after trimming.
        /// </summary>
        private static bool isResourceRelativePath(string p)
        {
            if (p.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0 || p.IndexOf(':') >= 0 || p.StartsWith("~") || System.IO.Path.IsPathRooted(p))
                return false;
            foreach (string part in p.Split('/', '\\'))
            {
                if (part.Contains("..") && part.Trim('.', ' ').Length == 0)
                    return false;
            }
            return true;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            loadData();
        }

        protected void loadExportList()
        {
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["Adobe PDF (.pdf)"], ((int)DataExportFormat.PortableDocFormat).ToString()));
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["Microsoft Word (.doc)"], ((int)DataExportFormat.WordForWindows).ToString()));
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["RTF File (.rtf)"], ((int)DataExportFormat.RichText).ToString()));
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["Microsoft Excel (.xls)"], ((int)DataExportFormat.Excel).ToString()));
        }

        protected void loadData()
        {
            path = string.Empty;
            name = string.Empty;

            ReportDB reportDB = new ReportDB();
            // A missing id converts to 0, and a non-numeric one throws a FormatException.
            int reportId = Convert.ToInt32(Request.QueryString["id"]);

            // No filters are sent, so the four filter arguments are empty; path and name come back
            // through ref for both the viewer and a later export.
            ds = reportDB.GetReportData(SessionSettings.GroupId, reportId, string.Empty, string.Empty, string.Empty, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            cv2.Height = System.Web.UI.WebControls.Unit.Pixel(50);
            cv2.reportTitle = reportName;
        }

        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.reportExport(format);
        }

        protected void butCommand(object o, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Export":
                    // The selected value is the integer of a Crystal ExportFormatType written by
                    // loadExportList, so converting it back picks the export format.
                    try { reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value)); }
                    catch (Exception er) { throw er; }
                    break;
                case "Cancel":
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Init is attached here before base.OnInit raises Init; with the calls swapped it
            // would not run for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(butCommand);
            butExport.Command += new System.Web.UI.WebControls.CommandEventHandler(butCommand);
        }
    }
}
