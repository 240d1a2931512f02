/*
 * Shows a report for a chosen date range and selected users, with export to one of four formats.
 * Page_Init reads the report name, id and source from the query string, hides the viewer and fills
 * the export list. Page_Load seeds the last seven days on the first request. On each postback it
 * validates and calls loadData when users are selected. Because Load runs before button command
 * events, loadData has already filled the viewer fields by the time butCommand exports.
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
    public class Daterange : OCPage
    {
        /// <summary>
        /// Filled by reference from GetReportData in loadData and handed to the viewer, both for
        /// display and again for export.
        /// </summary>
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

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            source = Request.QueryString["source"];
            rptHeader.Source = source;

            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = this.butCancel;

            reportName = Request.QueryString["name"];
            // The report name and id are also kept in view state under the keys reportName and
            // reportId.
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            // The viewer stays hidden until loadData runs on a postback.
            cv2.Visible = false;

            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;

            if (!Page.IsPostBack)
            {
                // First request only: defaults to the seven days ending now, so the from date
                // starts out before the to date.
                this.fromDate.setDate(DateTime.Now.AddDays(-7));
                this.toDate.setDate(DateTime.Now);
            }
            else
            {
                // Hidden again on every postback, so a failed validation or an empty user
                // selection leaves no report shown.
                cv2.Visible = false;
                // Runs the page validators so that Page.IsValid, read in isValid, reflects this
                // request.
                Page.Validate();

                if (isValid())
                {
                    // An empty selection string means no users are ticked, so no query runs.
                    if (selUsers.getSelectedUsersStr() != string.Empty)
                        loadData();
                }
            }
        }

        protected void loadExportList()
        {
            // Item values are the format codes that butCommand converts to int and hands to the
            // viewer's reportExport.
            ddlExport.Items.Add(new ListItem("Adobe PDF (.pdf)", "0"));
            ddlExport.Items.Add(new ListItem("Microsoft Word (.doc)", "1"));
            ddlExport.Items.Add(new ListItem("RTF File (.rtf)", "2"));
            ddlExport.Items.Add(new ListItem("Microsoft Excel (.xls)", "3"));
        }

        protected bool isValid()
        {
            bool res = false;

            notifyMsg.Text = "";
            // Equal dates pass. Only a from date later than the to date is rejected, with a
            // localized message, before the validators are consulted.
            if (DateTime.Compare(this.fromDate.getDate(), this.toDate.getDate()) > 0)
            {
                notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
                return false;
            }

            return res = true && Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder title = new StringBuilder();
            path = string.Empty;
            name = string.Empty;
            userId = string.Empty;

            DateTime fromDt = fromDate.getDate();
            DateTime toDt = toDate.getDate();

            userId = this.selUsers.getSelectedUsersStr();

           
            
            // Both dates are formatted as MM/dd/yyyy with the invariant culture, so the strings do
            // not change with the server culture. Convert.ToInt32 turns a missing id into 0. Path
            // and name are passed by ref so the call can set them.
            ds = new ReportDB().GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), toDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), userId, string.Empty,
                ref path, ref name, ocr.ResourceDiskPath("reports/general.xml"));

            cv2.ds = ds;
            cv2.Visible = true;

            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);

            
            // The title reads as the report name and a colon, then the two dates in medium format
            // joined by a dash.
            title.Append(reportName + ": ");
            title.Append(fromDt.ToString(DateTimeConst.MediumDateFormat) + " - ");
            title.Append(toDt.ToString(DateTimeConst.MediumDateFormat));

            cv2.reportTitle = title.ToString();
        }

        /// <summary>
        /// Reuses the data, path and name set by loadData earlier in the same request, then asks
        /// the viewer to export in the given format code.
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
                // Nothing to do here, because Page_Load has already loaded the report for this
                // postback.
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
                    // Cancel leaves the page for the expense reports list.
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init. Otherwise Page_Init would
            // not run for this request.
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
