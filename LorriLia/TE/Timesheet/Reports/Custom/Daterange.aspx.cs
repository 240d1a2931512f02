/*
 * Shows a custom timesheet report for a date range and a set of selected users, with export.
 * Page_Init checks the optional path query value, hides the cv2 viewer and builds the export list.
 * The first Page_Load presets a range covering the last seven days. Each postback validates the
 * range and, when users are selected, loadData stores the data set and the report path and name in
 * fields and shows the viewer. butCommand runs after Page_Load, so Export reuses those fields.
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

namespace LorriLia.TE.Timesheet.Reports.Custom
{
    public class Daterange : OCPage
    {
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected Label lblHdrMsg;
        protected Localize loc1;
        protected Notify notifyMsg;
        protected Localize loc2;
        protected Datetimeui fromDate;
        protected Localize loc3;
        protected Datetimeui toDate;
        protected Localize loc4;
        protected LorriLia.General.ChkSelectUsers selUsers;
        protected Label lblUserName;
        protected OcSmallButton butContinue;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        /// <summary>
        /// path and name are written through ref by GetReportData in loadData; userId holds the
        /// selected user ids string sent as a filter.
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
            // An absent path selects the default custom reports file; any value given must pass
            // isResourceRelativePath or the request fails with HTTP 400.
            if (s != null && !isResourceRelativePath(s))
                throw new System.Web.HttpException(400, "Invalid report path");
            reportDiskPath = ocr.ResourceDiskPath((s == null) ? "reports/customreports.xml" : s);

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            // The viewer stays hidden until loadData runs on a valid postback.
            cv2.Visible = false;
            loadExportList();
        }

        /// <summary>
        /// Rejects invalid path characters, colons, a leading tilde, rooted paths and any segment
        /// made only of dots and spaces that has two or more dots, such as the ".." in "x/../y".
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
                // Set only on the first request, so a postback does not overwrite the range the
                // user chose.
                fromDate.setDate(DateTime.Now.AddDays(-7));
                toDate.setDate(DateTime.Now);                
            }
            else
            {
                // Hidden first so that a postback with a bad range or no users shows no report.
                cv2.Visible = false;

                // Validate must run before isValid reads Page.IsValid, since ASP.NET throws if
                // IsValid is read before validation.
                Page.Validate();

                // An empty user string means no user is ticked; loadData is then skipped and no
                // message is set here.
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

            // Equal dates pass because Compare returns 0; only a From date later than To, which
            // gives a positive result, is rejected.
            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {
                notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
                return false;
            }
            else
            {
                fine = true;
            }

            // Both the date order check and the page validators must pass.
            return fine && Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder sbTitle = new StringBuilder();

            path = string.Empty;
            name = string.Empty;
            userId = string.Empty;

            DateTime fromdate = fromDate.getDate();
            DateTime todate = toDate.getDate();
            userId = selUsers.getSelectedUsersStr();

            ReportDB reportDB = new ReportDB();
            int reportId = Convert.ToInt32(Request.QueryString["id"]);

            // Argument order here is from date, to date, user ids, then one empty string. Dates
            // are formatted with the invariant culture, so "/" stays a slash.
            ds = reportDB.GetReportData(SessionSettings.GroupId, reportId, fromdate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), todate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), userId, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            cv2.Height = System.Web.UI.WebControls.Unit.Pixel(50);

            // The title uses the medium date format for display, unlike the invariant MM/dd/yyyy
            // strings sent with the query, giving "name: from - to".
            sbTitle.Append(reportName + ": ");
            sbTitle.Append(fromdate.ToString(DateTimeConst.MediumDateFormat) + " - ");
            sbTitle.Append(todate.ToString(DateTimeConst.MediumDateFormat));
            
            cv2.reportTitle = sbTitle.ToString();
        }

        protected void reportExport(int format)
        {
            // These fields are set only when loadData ran in this request; otherwise ds is still
            // null and path and name are empty.
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        protected void butCommand(object o, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Submit only causes the postback, and Page_Load has already loaded the report by
                // the time this runs.
                case "Submit": break;
                case "Export":
                    try { reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value)); }
                    catch (Exception er) { throw er; }
                    break;
                case "Cancel":
                    Response.Redirect(ocr.AppPath("te/Timesheet/reports.aspx"));
                    break;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must come first so that Page_Init is attached before base.OnInit
            // raises Init.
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
