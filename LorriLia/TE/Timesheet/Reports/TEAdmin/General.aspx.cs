/*
 * Shows a report for the current group over a chosen date range through the ReportsCrystal control
 * cv2, and exports it on request. Page_Init runs on every request and reads the report id, name,
 * source and optional definition path from the query string. Page_Load loads data only on a
 * postback that passes validation. Load fires before button Command events, so loadData has set
 * ds, path and name by the time butCommand calls reportExport.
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
using System.Text;
using LorriLia.Component.Web.UI;
using System.IO;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{
    public class ReportGeneral : LorriLia.General.OCPage
    {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        
        DataSet ds;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = String.Empty;

        protected ReportHeader rptHeader;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc4;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected LorriLia.UserControl.ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            object dp = Request.QueryString["path"];
            // Without a path parameter the shared definition file reports/teadmin.xml is used; a
            // supplied path must pass resolveReportDiskPath or the request ends with status 400.
            if (dp == null) { reportDiskPath = ocr.ResourceDiskPath("reports/teadmin.xml"); }
            else { reportDiskPath = resolveReportDiskPath((string)dp); }
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = butCancel;

            // loadData turns this back into a number with Convert.ToInt32, so an absent id gives 0
            // and a non-numeric one throws.
            ViewState["reportId"] = Request.QueryString["id"];
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = this.reportName;
            
            fromDate.dt = DateTime.Now.AddDays(-7);

            loadExportList();
        }

        /// <summary>
        /// Accepts the resolved path only when its full path begins with the full path of the
        /// resource root, compared without regard to case.
        /// </summary>
        private string resolveReportDiskPath(string relativePath)
        {
            string resolved = ocr.ResourceDiskPath(relativePath);
            string root = Path.GetFullPath(ocr.ResourceDiskPath(string.Empty));
            // A trailing separator makes the prefix test match whole folder names: for a root of
            // C:\res, the file C:\res2\a.xml passes a bare prefix test but fails against C:\res\.
            // GetFullPath also collapses .. segments before the comparison.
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
                // Page.IsValid may only be read after validation has run, so Validate is called
                // explicitly; the first request loads nothing.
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

        private void loadData()
        {
            StringBuilder sb = new StringBuilder();
            path = String.Empty;
            name = String.Empty;

            DateTime FromDate = fromDate.getDate();
            DateTime ToDate = toDate.getDate();

            ReportDB rdb = new ReportDB();
            // Dates are sent as MM/dd/yyyy in the invariant culture so the text does not change
            // with the server's locale; the two empty strings sit where ReportTasks passes its
            // task name and a second empty string.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(ViewState["reportId"]), FromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ToDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), string.Empty, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;

            sb.Append(reportName + " (");
            sb.Append(FromDate.ToString(DateTimeConst.MediumDateFormat) + "-");
            sb.Append(ToDate.ToString(DateTimeConst.MediumDateFormat) + ")");

            cv2.reportTitle = sb.ToString();

            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
        } //LoadData


        /// <summary>
        /// Reapplies the data set and report file that loadData stored earlier in this request,
        /// then has cv2 write the chosen format.
        /// </summary>
        private void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        /// <summary>
        /// Submit does nothing here because Page_Load has already loaded the report; an Export
        /// value of 0 to 3 picks PDF, Word, RTF or Excel from loadExportList.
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
