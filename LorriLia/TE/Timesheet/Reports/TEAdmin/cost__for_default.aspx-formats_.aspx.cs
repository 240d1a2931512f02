/*
 * Shows a per-user report over a date range through the ReportsCrystal control cv2 and exports it
 * in a chosen format. On every request Page_Init reads the report id, name, source and definition
 * path from the query string. On the first request Page_Load fills a user picker for admins and
 * shows the signed-in name to everyone else. On postback it runs isValid and loads data through
 * loadData only when that check passes. ds, path and name are filled there before the Command
 * handler runs, so an export reuses them.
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
using System.Globalization;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{
    public class Cost : LorriLia.General.OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = String.Empty;

        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc1;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc2;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected Localize loc3;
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
            // Falls back to reports/teadmin.xml; a given path is accepted only after
            // resolveReportDiskPath confirms it lies under the resource root.
            if (dp == null) { reportDiskPath = ocr.ResourceDiskPath("reports/teadmin.xml"); }
            else { reportDiskPath = resolveReportDiskPath((string)dp); }
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = butCancel;

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = this.reportName;
            // Saved to ViewState, though loadData reads the id from the query string again.
            ViewState["reportId"] = Request.QueryString["id"];

            fromDate.dt = DateTime.Now.AddDays(-7);

            loadExportList();
        }

        private string resolveReportDiskPath(string relativePath)
        {
            string resolved = ocr.ResourceDiskPath(relativePath);
            string root = Path.GetFullPath(ocr.ResourceDiskPath(string.Empty));
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            // The appended separator means res2 cannot pass as a child of res; GetFullPath
            // normalises both sides and case is ignored.
            if (!Path.GetFullPath(resolved).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return resolved;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false; //make true if busy box required for that page
            if (IsPostBack)
            {
                // isValid finishes by reading Page.IsValid, which requires this Validate call
                // first; a failed check leaves the viewer marked invalid.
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
                // Built once on the first request; postbacks keep the items and selection through
                // the control's view state.
                ddlUsers.Items.Clear();
                if (SessionSettings.IsAdmin)
                {
                    //User mode				
                    ddlUsers.Visible = true;
                    lblUsers.Visible = false;

                    UserDB udb = new UserDB();
                    List<UserInfo> listUser = udb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Employee);

                    // Index 0 holds the -1 placeholder, which isValid refuses for admins.
                    ddlUsers.Items.Add(new ListItem("-- Select User --", "-1"));
                    foreach (UserInfo user in listUser)
                    {
                        // Entries with user id 0 are skipped.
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
        /// Rejects, in this order, a start date after the end date and an admin who has not chosen
        /// a user, writing notifyMsg and returning false at the first failure. Same-day ranges pass
        /// since Compare gives 0. Otherwise returns Page.IsValid.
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
            // A non-admin needs no choice, since loadData falls back to the session user id.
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
            path = String.Empty;
            name = String.Empty;

            DateTime FromDate = fromDate.getDate();
            DateTime ToDate = toDate.getDate();

            // userName holds a user id as text: the picked value for admins, or the session user's
            // id; userFullName gives the name shown in the title.
            string userName = SessionSettings.IsAdmin ? ddlUsers.SelectedItem.Value.ToString() : SessionSettings.UserId.ToString();
            string userFullName = SessionSettings.IsAdmin ? ddlUsers.SelectedItem.Text.ToString() : SessionSettings.Name;

            ReportDB rdb = new ReportDB();
            // Dates use MM/dd/yyyy with InvariantCulture so the text is the same on any server
            // locale; the user id and group id text precede them, and path and name return by ref.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), userName, SessionSettings.GroupId.ToString(), FromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), ToDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), ref path, ref name, reportDiskPath);


            // Produces report name, colon, the user's full name, then the from-to range in
            // MediumDateFormat inside parentheses.
            sb.Append(reportName + ": " + userFullName + " (");
            sb.Append(FromDate.ToString(DateTimeConst.MediumDateFormat) + "-");
            sb.Append(ToDate.ToString(DateTimeConst.MediumDateFormat) + ")");
            cv2.reportTitle = sb.ToString();

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
        } //LoadData


        /// <summary>
        /// Reuses the fields loadData set in this same request; without that call they would still
        /// hold their initial values.
        /// </summary>
        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        /// <summary>
        /// Submit has nothing to do after Page_Load's load; Export maps 0 to 3 onto PDF, Word, RTF
        /// and Excel, and Cancel redirects to the timesheet reports page.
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
        /// Handlers are wired before base.OnInit raises Init, so Page_Init is called.
        /// </summary>
        protected override void OnInit(EventArgs e) {
         InitializeComponent();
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
