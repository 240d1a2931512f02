/*
 * Shows a timesheet report covering one calendar year picked from a list, with export to four
 * formats. Page_Init reads the query settings and resolves the report file, falling back to
 * reports/ttmanage.xml. It also builds the year and export lists. Page_Load runs loadData on every
 * postback, whichever button caused it. Load precedes button command events, so the export path
 * finds the data loadData just fetched.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.UserControl;

namespace LorriLia.TE.Timesheet.Reports.TTmanage
{
    public class Year : OCPage
    {
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = string.Empty;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected Menus menuup;
        protected DropDownList ddlYear;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            source = Request.QueryString["source"];
            
            rptHeader.Source = source;

            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = this.butCancel;

            string reportpath = Request.QueryString["path"];
            // Falls back to reports/ttmanage.xml when the path is absent or fails
            // isRelativeResourcePath.
            reportDiskPath = ocr.ResourceDiskPath(reportpath == null || !isRelativeResourcePath(reportpath) ? "reports/ttmanage.xml" : reportpath);

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"]= Request.QueryString["id"];

            // Twenty years: from ten before the current year up to nine after, since the upper
            // bound is exclusive. The current year is then selected.
            for (int year = System.DateTime.Now.Year - 10; year < System.DateTime.Now.Year + 10; year++)
            {
                ddlYear.Items.Add(new ListItem(year.ToString()));
            }
            ddlYear.SelectedValue = DateTime.Now.Year.ToString();

            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // There is no user selection or validation step here. Any postback reloads the report
            // for the selected year.
            if (IsPostBack)
                loadData();
        }

        /// <summary>
        /// Rejects invalid path characters, colons, rooted paths and any segment that is only dots
        /// and whitespace with at least two dots, such as ..
        /// </summary>
        private static bool isRelativeResourcePath(string value)
        {
            if (value.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0 || value.IndexOf(':') >= 0 || System.IO.Path.IsPathRooted(value))
                return false;
            foreach (string part in value.Split('/', '\\'))
            {
                if (part.Contains("..") && part.Trim().Trim('.').Trim().Length == 0)
                    return false;
            }
            return true;
        }

        protected void loadExportList()
        {
            // The visible labels go through the resource lookup. The values stay the format codes
            // that butCommand passes to reportExport.
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], "0"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], "1"));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], "2"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], "3"));
        }
        
        protected void loadData()
        {
            path = string.Empty;
            name = string.Empty;

            // For a selected year Y, the range starts at 1 January Y and ends one second before 1
            // January Y+1, which is 23:59:59 on 31 December Y.
            DateTime fromDt = new System.DateTime(Convert.ToInt32(ddlYear.SelectedValue), 1, 1);
            DateTime toDt = new System.DateTime(Convert.ToInt32(ddlYear.SelectedValue) + 1, 1, 1).AddSeconds(-1);

            ReportDB rdb = new ReportDB();

            // Both dates are sent as invariant MM/dd/yyyy, which drops the time, so the range
            // arrives as 01/01/Y to 12/31/Y. Empty strings follow in place of a user filter.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), 
                toDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), string.Empty, string.Empty, ref path, ref name, reportDiskPath);
            cv2.ds = ds;
            cv2.Visible = true;

            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);

            // The title is the report name with the selected year in parentheses.
            cv2.reportTitle = reportName + " (" + ddlYear.SelectedValue + ") ";
        }

        /// <summary>
        /// Reuses the data, path and name set by loadData in this same postback before exporting.
        /// </summary>
        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        protected void butCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Nothing to do, because Page_Load already loaded the data.
                case "Submit":
                    break;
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
                    // Cancel returns to the timesheet reports list.
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;
            }            
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init; otherwise Page_Init would be
            // skipped.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butSubmit.Command += new CommandEventHandler(butCommand);
            butCancel.Command += new CommandEventHandler(butCommand);
            butExport.Command += new CommandEventHandler(butCommand);
        }
    }
}
