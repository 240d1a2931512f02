/*
 * Shows a group report over a date range, optionally narrowed to one timesheet task, through the
 * ReportsCrystal control cv2, and exports it. On every request Page_Init reads the query string
 * and resolves the report definition path. It also fills the task list from TimesheetDB and fills
 * the export list. On a postback that passes validation, Page_Load calls loadData, which passes
 * the chosen task to GetReportData. loadData sets ds, path and name before the Command handler
 * uses them for an export.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using System.Data.SqlClient;
using LorriLia.DBLayer.TE;
using System.Text;
using LorriLia.Component.Web.UI;
using System.IO;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{
    public class ReportTasks : LorriLia.General.OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected OCResources ocr;
        protected string reportName;
        DataSet ds;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = String.Empty;
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc4;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected Localize loc5;
        protected DropDownList lstTasks;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected LorriLia.UserControl.ReportsCrystal cv2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            object dp = Request.QueryString["path"];
            // No path parameter means the shared reports/teadmin.xml; any given path has to
            // resolve under the resource root or a 400 is thrown.
            if (dp == null) { reportDiskPath = ocr.ResourceDiskPath("reports/teadmin.xml"); }
            else { reportDiskPath = resolveReportDiskPath((string)dp); }
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = butCancel;

            ViewState["reportId"] = Request.QueryString["id"];
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = this.reportName;
           
            fromDate.dt = DateTime.Now.AddDays(-7);

            // The task list is built in Init on every request, ahead of postback data loading, so
            // the posted selection can be matched against these items.
            loadTaskList();

            loadExportList();
        }

        private string resolveReportDiskPath(string relativePath)
        {
            string resolved = ocr.ResourceDiskPath(relativePath);
            string root = Path.GetFullPath(ocr.ResourceDiskPath(string.Empty));
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            // The root carries a trailing separator, so only files inside the root folder itself
            // match; GetFullPath removes .. segments before the case-insensitive comparison.
            if (!Path.GetFullPath(resolved).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return resolved;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false; //make true if busy box required for that page
            if (IsPostBack)
            {
                // Validation is run explicitly because Page.IsValid cannot be read before it; a
                // first request only shows the form.
                Page.Validate();

                if (Page.IsValid)
                {                
                    loadData();
                }

            }
        }

        private void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], "0"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], "1"));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], "2"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], "3"));
        }

        private void loadTaskList()
        {
            System.Web.UI.WebControls.ListItem li;
            TimesheetDB tdb = new TimesheetDB();
            SqlDataReader reader = tdb.GetTimeSheetTaskNames(SessionSettings.GroupId);
            // The All Tasks entry carries the value %, which loadData passes on unchanged as the
            // task name.
            li = new System.Web.UI.WebControls.ListItem(ocr["-- All Tasks --"], "%");
            lstTasks.Items.Add(li);
            while (reader.Read())
            {
                // Built from text alone, so each item's Value equals the task name read from the
                // taskName column.
                li = new System.Web.UI.WebControls.ListItem(reader["taskName"].ToString());
                lstTasks.Items.Add(li);
            }
            // Releases the reader once every row has been read.
            reader.Close();
        } //LoadTaskList


        private void loadData()
        {
            DateTime FromDate = fromDate.getDate();
            DateTime ToDate = toDate.getDate();
            // Either % or one exact task name from the list.
            string taskName = lstTasks.SelectedItem.Value;

            ReportDB rdb = new ReportDB();
            // The task name fills the fifth argument, between the invariant MM/dd/yyyy dates and
            // an empty string; path and name come back through ref.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(ViewState["reportId"]), FromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ToDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), taskName, string.Empty, ref path, ref name, reportDiskPath);

            StringBuilder sb = new StringBuilder();
            // The title is the report name with the MediumDateFormat range in parentheses; the
            // task is not shown in it.
            sb.Append(reportName + " (");
            sb.Append(FromDate.ToString(DateTimeConst.MediumDateFormat) + "-");
            sb.Append(ToDate.ToString(DateTimeConst.MediumDateFormat) + ")");
            cv2.reportTitle = sb.ToString();

            cv2.ds = ds;
            cv2.Visible = true;

            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
        } //LoadData

        private void refreshReport()
        {
            
        }//refreshReport


        /// <summary>
        /// Relies on loadData having run earlier in the same postback to fill ds, path and name.
        /// </summary>
        private void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Submit needs no work because Page_Load already loaded the report; Export parses format 0
        /// to 3, and Cancel goes back to the timesheet reports page.
        /// </summary>
        private void butCommand(object sender, CommandEventArgs e)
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
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;
            }//switch
        } //butCommand

       /// <summary>
       /// InitializeComponent must run before base.OnInit, which raises the Init event that
       /// Page_Init is attached to.
       /// </summary>
       protected override void OnInit(EventArgs e) {
         InitializeComponent();
         #pragma warning disable 612
         Global.SaveLocalePreSessionLoss(null); //for session loss
         #pragma warning restore 612
         base.OnInit(e);
      }
      
       private void InitializeComponent() {    
          butSubmit.Command += new CommandEventHandler(this.butCommand);
          butExport.Command += new CommandEventHandler(this.butCommand);
          butCancel.Command += new CommandEventHandler(this.butCommand);
          this.Load += new EventHandler(this.Page_Load);
          this.Init += new EventHandler(this.Page_Init);
          this.PreRender += new EventHandler(this.Page_PreRender);
           }

    }
}
