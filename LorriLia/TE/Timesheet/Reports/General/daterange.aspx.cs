/*
 * Shows a date-range report for the users picked on the page. Page_Init reads the report path,
 * name and id from the query string, rejects unsafe paths and fills the export list. Page_Load
 * sets a default range on the first request; on postback it validates and, if users are picked,
 * loads the data into the report viewer. The command handler then exports that data or redirects
 * away. Export relies on the fields that loadData set earlier in the same postback.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.UserControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer;
using System.IO;
using System.Text;
#endregion

namespace LorriLia.TE.Timesheet.Reports.General
{
    public class Daterange : OCPage
    {
        #region Variables

        /// <summary>
        /// These are filled by loadData through GetReportData. They are not kept in ViewState, so
        /// they hold values only for the current request.
        /// </summary>
        protected string path = String.Empty;
        protected string name = String.Empty;
        protected string userId = String.Empty;
        protected string source = String.Empty;
        #endregion

        #region page

        protected void Page_Init(object sender, EventArgs e)
        {
            // Created first, because it resolves the report path here and supplies the text and
            // URLs used later.
            ocr = new OCResources();
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = butCancel;

            object tmpPath = Request.QueryString["path"];
            // The path is checked before it is turned into a disk path; a bad value ends the
            // request with HTTP 400.
            if (tmpPath != null && !isRelativeResourcePath((string)tmpPath))
                throw new HttpException(400, "Invalid report path");
            // With no path in the query string, the report definition defaults to
            // reports/general.xml.
            reportDiskPath = ocr.ResourceDiskPath((tmpPath == null) ? "reports/general.xml" : (string)tmpPath);
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];
           
            // The viewer stays hidden until loadData succeeds and shows it.
            cv2.Visible = false;
            // Runs on every request, postbacks included, so the list always holds its items before
            // posted values are applied.
            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            if (!Page.IsPostBack)
            {
                // On the first request the range defaults to the seven days ending now.
                fromDate.setDate(DateTime.Now.AddDays(-7));
                toDate.setDate(DateTime.Now );                
            }
            else
            {
                cv2.Visible = false;
                // Validate must run before isValid reads Page.IsValid.
                Page.Validate();
                // Data loads only when the range is valid and at least one user is picked;
                // otherwise ds stays null for any export in this request.
                if (isValid() && selUsers.getSelectedUsersStr() != String.Empty)
                    loadData();

            }
        }

        #endregion page

        #region Export
        protected void loadExportList()
        {
            // Each item value is the integer code of a ReportExportFormat, which butCommand parses
            // back with Convert.ToInt32.
            ddlExport.Items.Add(new ListItem("Adobe PDF (.pdf)", ((int)LorriLia.Utils.ReportExportFormat.PDF).ToString()));
            ddlExport.Items.Add(new ListItem("Microsoft Word (.doc)", ((int)LorriLia.Utils.ReportExportFormat.WORD).ToString()));
            ddlExport.Items.Add(new ListItem("RTF File (.rtf)", ((int)LorriLia.Utils.ReportExportFormat.RTF).ToString()));
            ddlExport.Items.Add(new ListItem("Microsoft Excel (.xls)", ((int)LorriLia.Utils.ReportExportFormat.EXCEL).ToString()));
        }

        #endregion
        #region user-define methods

        /// <summary>
        /// A path is rejected if it has invalid characters, is rooted, or has a segment made only
        /// of two or more dots. For example, "reports/x.xml" passes, "../x.xml" fails on "..", and
        /// "/x.xml" fails as rooted. A lone "." segment has length 1 and passes.
        /// </summary>
        private static bool isRelativeResourcePath(string value)
        {
            if (value.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(value))
                return false;
            foreach (string segment in value.Split('/', '\\'))
            {
                string part = segment.Trim();
                if (part.Length > 1 && part.Trim('.').Length == 0)
                    return false;
            }
            return true;
        }

        protected bool isValid()
        {
            // Clears any message left over from an earlier postback.
            notifyMsg.Text = "";
            // The check fails only when From is strictly later than To; equal dates pass.
            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {
                notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
                return false;
            }
            return Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder title = new StringBuilder();

            // These are reset because GetReportData fills path and name through its ref
            // parameters.
            path = string.Empty;
            name = string.Empty;
            userId = string.Empty;

            DateTime fromdt = fromDate.getDate();
            DateTime todt = toDate.getDate();

            userId = selUsers.getSelectedUsersStr();
            // Dates go to the data layer as invariant MM/dd/yyyy strings. A missing id becomes 0,
            // and a non-numeric id throws.
            ds = new ReportDB().GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromdt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), todt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), userId, String.Empty, ref path, ref name, reportDiskPath);
            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            // The title reads "report name: from - to", with both dates in MediumDateFormat.
            title.Append(reportName + ": ");
            title.Append(fromdt.ToString(DateTimeConst.MediumDateFormat) + " - ");
            title.Append(todt.ToString(DateTimeConst.MediumDateFormat));
            cv2.reportTitle = title.ToString();

        }
        /// <summary>
        /// This hands the data, path and name from this request's loadData back to the viewer
        /// before exporting.
        /// </summary>
        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.reportExport(format);
        }

        #endregion

        #region events
        /// <summary>
        /// Submit does nothing here, because Page_Load has already loaded the report before command
        /// events fire.
        /// </summary>
        protected void butCommand(Object o, CommandEventArgs e)
        {
            String com = e.CommandName;
            if (com == "Submit")
            {
            }
            else if (com == "Export")
            {
                try
                {
                    reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                }
                catch (Exception ex) { throw ex; } ;

            }
            else if (com == "Cancel")
                Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
        }
        #endregion

        #region web-methods

        /// <summary>
        /// The handlers are wired before base.OnInit raises Init, so Page_Init and Page_Load are
        /// attached in time.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

#pragma warning disable 1591

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        /// <summary>
        /// Set in loadData and reused by reportExport within the same request.
        /// </summary>
        protected DataSet ds;
        protected OCResources ocr;
        protected String reportName;
        /// <summary>
        /// Resolved in Page_Init from the validated query-string path.
        /// </summary>
        protected String reportDiskPath;
        protected ReportHeader rptHeader;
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

        /// <summary>
        ///        Required method for Designer support - do not modify
        ///        the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.butContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.butCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.butExport.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }

#pragma warning restore 1591
        #endregion web-methods
    }
}
