/*
 * Shows a general timesheet report for selected users as of one chosen date, titled with the
 * session's group name. Page_Init checks the optional path query value, which defaults to the
 * general reports file. It also hides the cv2 viewer and builds the export list. The first
 * Page_Load sets the date to seven days back. Each postback checks that date and the validators,
 * and loadData runs only when users are selected. Export in butCommand reuses the data set, path
 * and name that loadData stored in fields earlier in the same request.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using DataExportFormat = CrystalDecisions.Shared.ExportFormatType;

namespace LorriLia.TE.Timesheet.Reports.General
{
    public class MultipleTE : OCPage
    {     
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected Menus menuup;
        protected Localize loc1;
        protected Notify notifyMsg;
        protected Localize loc2;
        protected Datetimeui fromDate;
        protected Localize loc3;
        protected LorriLia.General.ChkSelectUsers selUsers;
        protected Label lblUserName;
        protected OcSmallButton butContinue;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;

        /// <summary>
        /// path and name are filled through ref by GetReportData; userId carries the selected user
        /// ids string.
        /// </summary>
        protected string path = string.Empty, name = string.Empty, userId = string.Empty, source = string.Empty;
        
        protected void Page_Init(object sender, EventArgs e)
            {
            ocr = new LorriLia.Utils.OCResources();

            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = butCancel;

            string s = Request.QueryString["path"];
            // An absent path uses the general reports file; a given value that fails
            // isResourceRelativePath ends the request with HTTP 400.
            if (s != null && !isResourceRelativePath(s))
                throw new System.Web.HttpException(400, "Invalid report path");
            reportDiskPath = ocr.ResourceDiskPath((s == null) ? "reports/general.xml" : s);

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            cv2.Visible = false;
            loadExportList();
        }

        /// <summary>
        /// Rejects invalid path characters, colons, a leading tilde, rooted paths and segments such
        /// as ".." that are only dots and spaces with at least two dots.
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

            if (!Page.IsPostBack)
            {
                // Set only on the first request, so a postback keeps the date the user picked.
                fromDate.setDate(DateTime.Now.AddDays(-7));
            }
            else
            {
                cv2.Visible = false;

                // Page.Validate must come before isValid, because reading Page.IsValid before
                // validation throws.
                Page.Validate();

                // With no users ticked, the user string is empty and the report is not loaded.
                if (isValid() && (selUsers.getSelectedUsersStr() != string.Empty))
                {
                    loadData();
                }
            }
        }

        protected void loadExportList()
        {
            ddlExport.Items.Add(new ListItem("Adobe PDF (.pdf)", ((int)DataExportFormat.PortableDocFormat).ToString()));
            ddlExport.Items.Add(new ListItem("Microsoft Word (.doc)", ((int)DataExportFormat.WordForWindows).ToString()));
            ddlExport.Items.Add(new ListItem("RTF File (.rtf)", ((int)DataExportFormat.RichText).ToString()));
            ddlExport.Items.Add(new ListItem("Microsoft Excel (.xls)", ((int)DataExportFormat.Excel).ToString()));
        }

        protected bool isValid()
        {
            bool fine = false;
            notifyMsg.Text = "";

            // The date must be strictly earlier than the current moment: a result of zero or more
            // is rejected. The default of seven days back passes, while a date set to now fails.
            if (DateTime.Compare(fromDate.getDate(), DateTime.Now) >= 0)
            {
                notifyMsg.Text = ocr["Error: Date chosen must be before today's date"];
                return false;
            }
            else
            {
                fine = true;
            }

            return fine && Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder sbTitle = new StringBuilder();

            path = string.Empty;
            name = string.Empty;
            userId = string.Empty;

            DateTime fromdate = fromDate.getDate();
            userId = selUsers.getSelectedUsersStr();

            ReportDB reportDB = new ReportDB();
            int reportId = Convert.ToInt32(Request.QueryString["id"]);

            // Argument order here is from date, user ids, then two empty strings, unlike
            // Daterange, which sends both dates before the user ids.
            ds = reportDB.GetReportData(SessionSettings.GroupId, reportId, fromdate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), userId, string.Empty, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            cv2.Height = System.Web.UI.WebControls.Unit.Pixel(50);

            // The title names the report and the session's group, not the chosen date.
            sbTitle.Append(reportName+" for: ");
            sbTitle.Append(SessionSettings.GroupName);
            
            cv2.reportTitle = sbTitle.ToString();
        }

        protected void reportExport(int format)
        {
            // Holds data only if loadData ran in this request; otherwise ds is null and path and
            // name are empty.
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        protected void butCommand(object o, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Submit needs no work here because Page_Load has already handled the postback.
                case "Submit": break;
                case "Export":
                    try { reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value)); }
                    catch (Exception er) { throw er; }
                    break;
                case "Cancel":
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Init is hooked up before base.OnInit raises Init, which is what makes it run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            butContinue.Command += new CommandEventHandler(butCommand);
            butCancel.Command += new CommandEventHandler(butCommand);
            butExport.Command += new CommandEventHandler(butCommand);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
