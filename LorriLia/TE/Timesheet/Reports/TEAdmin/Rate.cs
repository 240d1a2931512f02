/*
 * Shows a per-user report over a date range through the ReportsCrystal control cv2 and exports it.
 * Page_Init runs on every request to read the query string and build the export list. The user
 * list is built only on the first request: admins pick an employee from ddlUsers, and other users
 * see their own name in lblUsers. On postback Page_Load checks the form through isValid and then
 * either calls loadData or marks cv2 invalid. loadData sets ds, path and name before any Command
 * handler runs, and reportExport relies on that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.TE;
using System.Text;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer;
using System.IO;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{
    public class Rate : LorriLia.General.OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected string source = string.Empty;
        protected string path = string.Empty;
        protected string name = string.Empty;

        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected Localize loc1;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc2;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc3;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected Localize loc4;
        protected DropDownList ddlUsers;
        protected Label lblUsers;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected LorriLia.UserControl.ReportsCrystal cv2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            object dp = Request.QueryString["path"];
            // A supplied path is kept only if resolveReportDiskPath finds it under the resource
            // root; otherwise a 400 HttpException ends the request.
            if (dp == null) { reportDiskPath = ocr.ResourceDiskPath("reports/teadmin.xml"); }
            else { reportDiskPath = resolveReportDiskPath((string)dp); }
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = butCancel;

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = this.reportName;
            // Kept in ViewState, but loadData takes the id straight from the query string on each
            // postback.
            ViewState["reportId"] = Request.QueryString["id"];

            fromDate.dt = DateTime.Now.AddDays(-7);

            loadExportList();
        }

        private string resolveReportDiskPath(string relativePath)
        {
            string resolved = ocr.ResourceDiskPath(relativePath);
            string root = Path.GetFullPath(ocr.ResourceDiskPath(string.Empty));
            // Appending the separator stops a sibling folder that shares the root's prefix, such
            // as res2 beside res, from passing the case-insensitive StartsWith test.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(resolved).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return resolved;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false; //make true if busy box required for that page
            if (IsPostBack)
            {
                // Validate has to run before isValid, whose last step reads Page.IsValid; on
                // failure the viewer is flagged invalid and no data is fetched.
                Page.Validate();

                if (isValid())
                {
                    loadData();
                }
                else
                    cv2.IsValid = false;
            }
            else
            {
                // Filled only on the first request; later postbacks depend on the control's view
                // state to keep these items and the admin's selection.
                ddlUsers.Items.Clear();
                if (SessionSettings.IsAdmin)
                {
                    //User mode				
                    ddlUsers.Visible = true;
                    lblUsers.Visible = false;

                    UserDB udb = new UserDB();
                    List<UserInfo> listUser = udb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Employee);

                    // The placeholder sits at index 0 with value -1, and isValid rejects index 0
                    // for admins.
                    ddlUsers.Items.Add(new ListItem("-- Select User --", "-1"));
                    foreach (UserInfo user in listUser)
                    {
                        // Users whose id is 0 are left out of the list.
                        if (user.UserId != 0)
                            ddlUsers.Items.Add(new ListItem(user.FullName, user.UserId.ToString()));
                    }
                }
                else
                {
                    //Collab mode
                    ddlUsers.Visible = false;
                    lblUsers.Visible = true;
                    lblUsers.Text = SessionSettings.Name;
                }

            }
        }

        protected void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], "0"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], "1"));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], "2"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], "3"));
        }

        /// <summary>
        /// Runs two checks in order, each writing notifyMsg and returning false at once: a start
        /// date later than the end date, then an admin still on the placeholder. Equal dates pass
        /// because Compare returns 0 for them. When both checks pass, the result is Page.IsValid.
        /// </summary>
        protected bool isValid()
        {
            bool valid = false;
            notifyMsg.Text = "";

            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {
                notifyMsg.Text = "Error: From date cannot be more than To date";
                return false;
            }
            else
            {
                valid = true;
            }
            // Non-admins skip the user check because loadData uses their own session user id.
            if ((!SessionSettings.IsAdmin) || (ddlUsers.SelectedIndex > 0))
            {
                valid = true;
            }
            else
            {
                notifyMsg.Text = "Error: Please select a user";
                return false;
            }
            return (valid & Page.IsValid);
        }

        protected void loadData()
        {
            StringBuilder sb = new StringBuilder();
            path = String.Empty; name = String.Empty;

            DateTime FromDate = fromDate.getDate();
            DateTime ToDate = toDate.getDate();

            // userName carries a user id as text: for admins it is the selected value, which
            // isValid has kept off the -1 placeholder, and otherwise it is the session user's id.
            // userFullName supplies the matching display name for the title.
            string userName = SessionSettings.IsAdmin ? ddlUsers.SelectedItem.Value.ToString() : SessionSettings.UserId.ToString();
            string userFullName = SessionSettings.IsAdmin ? ddlUsers.SelectedItem.Text.ToString() : SessionSettings.Name;

            ReportDB rdb = new ReportDB();
            // Unlike General, the user id and the group id as text come before the two invariant
            // MM/dd/yyyy dates; path and name come back through ref.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), userName, SessionSettings.GroupId.ToString(), FromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ToDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);

            // The title is the report name, a colon, the user's full name, then the
            // MediumDateFormat range in parentheses.
            sb.Append(reportName + ": " + userFullName + " (");
            sb.Append(FromDate.ToString(DateTimeConst.MediumDateFormat) + "-");
            sb.Append(ToDate.ToString(DateTimeConst.MediumDateFormat) + ")");
            cv2.reportTitle = sb.ToString();
        } //LoadData


       /// <summary>
       /// Works only after loadData in the same request, since ds, path and name are plain fields
       /// that are set again on each request.
       /// </summary>
       protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        /// <summary>
        /// Export parses the selected value, 0 for PDF through 3 for Excel; Cancel redirects to the
        /// timesheet reports page.
        /// </summary>
        protected void butCommand(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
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
                    Response.Redirect(ocr.AppPath("te/Timesheet/reports.aspx"));
                    break;
            }//switch
        } //butCommand

        /// <summary>
        /// Wiring the handlers before base.OnInit lets Page_Init receive the Init event that
        /// base.OnInit raises.
        /// </summary>
        protected override void OnInit(EventArgs e) {
         InitializeComponent();
         #pragma warning disable 612
         Global.SaveLocalePreSessionLoss(null); //for session loss
         #pragma warning restore 612
         base.OnInit(e);
      }
      
      private void InitializeComponent() {
          this.Init += new EventHandler(this.Page_Init);
          this.Load += new EventHandler(this.Page_Load);
          butSubmit.Command += new CommandEventHandler(this.butCommand);
          butCancel.Command += new CommandEventHandler(this.butCommand);
          butExport.Command += new CommandEventHandler(this.butCommand);
        }
    }

}
