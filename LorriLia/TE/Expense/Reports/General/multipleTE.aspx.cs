/*
 * Shows a report from a single start date for the selected users, titled with the current
 * session's group, with export to four formats. Page_Init reads the report name, id, source and an
 * optional resource path from the query string. It settles on a report disk path that falls back
 * to reports/general.xml. Page_Load seeds a start date a week back and, on postbacks, validates
 * and calls loadData. Load precedes button command events, so the fields loadData fills are ready
 * when butCommand exports.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.UserControl;

namespace LorriLia.TE.Expense.Reports.General
{
    public class MultipleTE : OCPage
    {
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string userId = string.Empty;
        protected string source = string.Empty;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        /// <summary>
        /// Resolved once in Page_Init and passed to GetReportData in place of a fixed resource
        /// file.
        /// </summary>
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected Localize loc1;
        protected Notify notifyMsg;
        protected Localize loc2;
        protected Datetimeui fromDate;
        protected Localize loc3;
        protected ChkSelectUsers selUsers;
        protected Label lblUserName;
        protected OcSmallButton butContinue;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            source = Request.QueryString["source"];
            rptHeader.Source = source;           

            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = this.butCancel;

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            cv2.Visible = false;

            string reportpath = Request.QueryString["path"];
            // A missing path, or one that isRelativeResourcePath rejects, falls back to
            // reports/general.xml. For example, a path value of reports/../x.xml fails the check
            // and the default is used.
            reportDiskPath = ocr.ResourceDiskPath(reportpath == null || !isRelativeResourcePath(reportpath) ? "reports/general.xml" : reportpath);

            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;

            if (!Page.IsPostBack)
            {
                // Only the from date is seeded. Seven days back also satisfies the before-now
                // check in isValid.
                this.fromDate.setDate(DateTime.Now.AddDays(-7));                
            }
            else
            {
                cv2.Visible = false;
                Page.Validate();

                if (isValid())
                {
                    if (selUsers.getSelectedUsersStr() != string.Empty)
                        loadData();
                }
            }
        }

        /// <summary>
        /// Accepts a path only if it has no invalid path characters, no colon and no root. It then
        /// splits on both slash kinds and rejects any segment made only of two or more dots plus
        /// whitespace, such as .. or ' ... '. A segment like a..b keeps letters after trimming and
        /// passes. A single dot passes because it holds no pair of dots.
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
            ddlExport.Items.Add(new ListItem("Adobe PDF (.pdf)", "0"));
            ddlExport.Items.Add(new ListItem("Microsoft Word (.doc)", "1"));
            ddlExport.Items.Add(new ListItem("RTF File (.rtf)", "2"));
            ddlExport.Items.Add(new ListItem("Microsoft Excel (.xls)", "3"));
        }

        protected bool isValid()
        {
            bool res = false;

            notifyMsg.Text = "";
            // The from date is compared with the current moment, so a date equal to or later than
            // now fails with a localized message.
            if (DateTime.Compare(this.fromDate.getDate(), DateTime.Now) >= 0)
            {
                notifyMsg.Text = ocr["Error: Date chosen must be before today's date"];
                return false;
            }

            return res = true && Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder title = new StringBuilder();

            name = string.Empty;
            userId = string.Empty;

            DateTime fromDt = fromDate.getDate();
            userId = this.selUsers.getSelectedUsersStr();

            ReportDB rdb = new ReportDB();

            // Only one date is passed. The selected users string follows it directly, then two
            // empty strings, and path and name come back by ref.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), userId, string.Empty, string.Empty,
                ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;

            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);

            
            // The title is the report name followed by "for:" and the session's group name, with
            // no date in it.
            title.Append(reportName + " for: ");            

            title.Append(SessionSettings.GroupName);

            cv2.reportTitle = title.ToString();
        }

        /// <summary>
        /// Uses the data, path and name that loadData set earlier in the same request, then exports
        /// in the given format code.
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
                // Loading already happened in Page_Load for this postback.
                case "Submit":
                    break;
                case "Export":
                    try
                    {
                        reportExport(Convert.ToInt32(this.ddlExport.SelectedItem.Value));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
                case "Cancel":
                    // Cancel returns to the expense reports list.
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init and Page_Load
            // fire for this request.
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
