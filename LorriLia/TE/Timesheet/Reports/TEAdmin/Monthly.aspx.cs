/*
 * Shows a per-user timesheet report over a date range. An administrator picks any member of the
 * group, while other users see only their own report. Page_Init checks the optional path query
 * value, which defaults to the TE admin reports file, and builds the export list. The first
 * Page_Load fills the user drop-down for administrators or shows the session name in a label. Each
 * postback validates the dates and, for administrators, the user choice. loadData then stores the
 * data set and the report path and name in fields and shows the viewer, and Export in butCommand
 * reuses those fields.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using DataExportFormat = CrystalDecisions.Shared.ExportFormatType;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{
    public class Monthly : OCPage
    {
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected System.Web.UI.WebControls.Localize loc21;
        protected Notify notifyMsg;
        protected System.Web.UI.WebControls.Localize loc22;
        protected Datetimeui fromDate;
        protected System.Web.UI.WebControls.Localize loc23;
        protected Datetimeui toDate;
        protected System.Web.UI.WebControls.Localize loc24;
        protected System.Web.UI.WebControls.DropDownList ddlUsers;
        protected System.Web.UI.WebControls.Label lblUsers;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected System.Web.UI.WebControls.DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        /// <summary>
        /// path and name are returned through ref by GetReportData in loadData and passed again to
        /// cv2 by reportExport.
        /// </summary>
        protected string path = string.Empty, name = string.Empty, source = string.Empty;

        #region Method

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            string s = Request.QueryString["path"];
            // Only an absent path selects the default TE admin file; a given value must pass
            // isResourceRelativePath or the request fails with HTTP 400.
            if (s != null && !isResourceRelativePath(s))
                throw new System.Web.HttpException(400, "Invalid report path");
            reportDiskPath = ocr.ResourceDiskPath((s == null) ? "reports/teadmin.xml" : s);

            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = butCancel;
            
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            fromDate.dt = DateTime.Now.AddDays(-7);

            loadExportList();
        }

        /// <summary>
        /// Rejects invalid path characters, colons, a leading tilde, rooted paths and any slash- or
        /// backslash-separated segment made only of dots and spaces with two or more dots, such as
        /// "..".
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

            // The user list and the name label are set up only on the first request.
            if (!IsPostBack)
            {
                ddlUsers.Items.Clear();

                if (SessionSettings.IsAdmin)
                {
                    ddlUsers.Visible = true;
                    lblUsers.Visible = false;

                    UserDB userDB = new UserDB();
                    // Member users of the session's group, sorted ascending by full name.
                    List<UserInfo> users = userDB.GetUsersByGroup(SortByName.AscFullName, SessionSettings.GroupId, UserType.Member);

                    // Placeholder at index 0 with value -1; isValid rejects it through
                    // SelectedIndex <= 0.
                    ddlUsers.Items.Add(new System.Web.UI.WebControls.ListItem("-- Select User --", "-1"));

                    foreach (UserInfo ui in users)
                    {
                        // Entries whose user id is 0 are left out of the list.
                        if (ui.UserId != 0)
                        {
                            ddlUsers.Items.Add(new System.Web.UI.WebControls.ListItem(ui.FullName,ui.UserId.ToString()));
                        }
                    }
                }
                else
                {
                    ddlUsers.Visible = false;
                    lblUsers.Visible = true;
                    // Non-administrators report only on themselves, so loadData later uses the
                    // session user id and name.
                    lblUsers.Text = SessionSettings.Name;
                }
            }
            else
            {
                // Validate has to run first because isValid ends by reading Page.IsValid, which
                // throws before validation.
                Page.Validate();
                // When validation fails, loadData is skipped and cv2.IsValid is set to false
                // instead.
                if (isValid())  { loadData(); }
                else              { cv2.IsValid = false;}
            }
        }

        protected void loadExportList()
        {
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["Adobe PDF (.pdf)"], ((int)DataExportFormat.PortableDocFormat).ToString()));
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["Microsoft Word (.doc)"], ((int)DataExportFormat.WordForWindows).ToString()));
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["RTF File (.rtf)"], ((int)DataExportFormat.RichText).ToString()));
            ddlExport.Items.Add(new System.Web.UI.WebControls.ListItem(ocr["Microsoft Excel (.xls)"], ((int)DataExportFormat.Excel).ToString()));
        }

        protected bool isValid()
        {
            bool fine = false;
            notifyMsg.Text = "";

            // Equal From and To dates pass, since Compare returns 0; only a From date after To is
            // rejected.
            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {
                notifyMsg.Text = "Error: From date cannot be more than To date";
                return false;
            }
            else
            {
                fine = true;

                if (fine)
                {
                    // SelectedIndex <= 0 covers both the placeholder at index 0 and no selection
                    // at -1; non-administrators have no list and skip this check.
                    if (SessionSettings.IsAdmin && ddlUsers.SelectedIndex <= 0)
                    {
                        notifyMsg.Text = "Error: Please select a user";                   
                        return false;
                    }
                    else
                        fine = true;
                }
            }

            // The date check, the user check and the page validators must all pass.
            return fine && Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder sbTitle = new StringBuilder();

            path = string.Empty;
            name = string.Empty;
            
            DateTime fromdate = fromDate.getDate();
            DateTime todate = toDate.getDate();
            // Administrators send the chosen drop-down value, and isValid has already ruled out
            // the placeholder; others send their own session user id.
            string userid = (SessionSettings.IsAdmin) ? ddlUsers.SelectedItem.Value.ToString() : SessionSettings.UserId.ToString();
            string username = (SessionSettings.IsAdmin) ? ddlUsers.SelectedItem.Text.ToString() : SessionSettings.Name;

            ReportDB reportDB = new ReportDB();
            int reportId = Convert.ToInt32(Request.QueryString["id"]);

            // Argument order here is user id, group id as text, from date, to date. Dates are
            // formatted with the invariant culture, so "/" stays a slash.
            ds = reportDB.GetReportData(SessionSettings.GroupId, reportId, userid, SessionSettings.GroupId.ToString(), fromdate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), todate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            cv2.Height = System.Web.UI.WebControls.Unit.Pixel(50);            

            // The title reads report name, a colon, the user name, then the two medium-format
            // dates in parentheses joined by a hyphen.
            sbTitle.Append(reportName + ": " + username + " (");
            sbTitle.Append(fromdate.ToString(DateTimeConst.MediumDateFormat) + "-");
            sbTitle.Append(todate.ToString(DateTimeConst.MediumDateFormat) + ")");
            
            cv2.reportTitle = sbTitle.ToString();
        }

        protected void reportExport(int format)
        {
            // These fields hold values only when loadData ran earlier in this request.
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        #endregion

        protected void butCommand(object o, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Submit only posts the page back; Page_Load has already validated and loaded the
                // report.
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
            // Page_Init is attached before base.OnInit raises Init; swapping these calls would
            // keep it from running.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(butCommand);
            butCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(butCommand);
            butExport.Command += new System.Web.UI.WebControls.CommandEventHandler(butCommand);
        }
    }
}
