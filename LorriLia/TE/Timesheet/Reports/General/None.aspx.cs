/*
 * Shows a timesheet report that takes no date parameters and lets the user export it. Page_Init
 * resolves the report definition from the optional path query value, defaulting to the general
 * definition, and fills the export list. Page_Load calls loadData on every request, first load and
 * postback alike. An Export command, raised after Load, therefore works on freshly loaded data,
 * while Cancel redirects to the timesheet reports list.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Component.Web;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using esExportFormat = CrystalDecisions.Shared.ExportFormatType;


namespace LorriLia.TE.Timesheet.Reports.General {
    public class None : OCPage {

        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;        
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = string.Empty;
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        # region Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = butCancel;

            // Only a relative path without dot-only segments such as .. is accepted; any other
            // value stops the request with HTTP 400.
            object rptPath = Request.QueryString["path"];
            if (rptPath != null && !isRelativeResourcePath((string)rptPath))
                throw new HttpException(400, "Invalid report path.");
            reportDiskPath = ocr.ResourceDiskPath(rptPath == null ? "reports/general.xml" : (string)rptPath);

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            // The data is loaded on every request, not only on postbacks, because this page has no
            // parameters to wait for.
            loadData();
        }

        # endregion

        /// <summary>
        /// The export list is rebuilt in Init on each request, storing each ExportFormatType as its
        /// int value in string form.
        /// </summary>
        protected void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], ((int)esExportFormat.PortableDocFormat).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], ((int)esExportFormat.WordForWindows).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], ((int)esExportFormat.RichText).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], ((int)esExportFormat.Excel).ToString()));
        }

        /// <summary>
        /// Trims each / or \ separated segment and rejects it when it is two or more dots only.
        /// Rooted paths are rejected first, so /x.xml and C:\x.xml both return false.
        /// </summary>
        private static bool isRelativeResourcePath(string rptPath)
        {
            if (Path.IsPathRooted(rptPath))
                return false;
            foreach (string part in rptPath.Split('/', '\\'))
            {
                string t = part.Trim();
                if (t.Length > 1 && t.Trim('.').Length == 0)
                    return false;
            }
            return true;
        }

        protected void loadData()
        {
            path = string.Empty;
            name = string.Empty;
            // Empty strings stand in for the date and other filter arguments. path and name are
            // passed by ref, and their values after the call become cv2's report path and name.
            ds = new ReportDB().GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]),
                                          string.Empty, string.Empty, string.Empty, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            // The title is just the name query value, since there is no date range to show.
            cv2.reportTitle = reportName;
        }

        /// <summary>
        /// Puts the data and report location from this request's loadData back on cv2, then exports
        /// in the given format.
        /// </summary>
        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

         # region Commands

        protected void butCommand(object o, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // The selected value is the ExportFormatType number stored by loadExportList; a
                // non-numeric value makes Convert.ToInt32 throw.
                case "Export":
                    try
                    {
                        reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
                case "Cancel":
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;                 
                default:
                    return;
            }
        }

        #endregion

        # region Initialization

        /// <summary>
        /// base.OnInit raises Init, so the handlers must be attached first for Page_Init to run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butCancel.Command += new CommandEventHandler(butCommand);
            butExport.Command += new CommandEventHandler(butCommand);
        }

        #endregion
    }
}
