/*
 * Web form for a timesheet summary report over a date range, limited by a checkbox to billable or
 * non-billable hours, shown in a report viewer with export choices. Page_Init resolves the report
 * definition path, stores the report id and name from the query string in view state, presets the
 * From date and fills the export list. Each valid postback runs loadData, which reads the id back
 * from view state. reportExport then reuses the data set and the report path and name that
 * loadData stored when the Export command follows.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{    
    public class ReportSummary : OCPage
    {        
        protected OCResources ocr;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string reportName;
        protected string source = string.Empty;
        /// <summary>
        /// Private and per request: set by loadData and read by reportExport.
        /// </summary>
        private DataSet  ds ;
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc4;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected Localize loc5;
        protected CheckBox chkBillable;
        protected LorriLia.Component.Web.UI.OcSmallButton butSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected LorriLia.Component.Web.UI.OcSmallButton butExport;
        protected LorriLia.UserControl.ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            object t = Request.QueryString["path"];
            // Placed after ocr is created because resolveReportDiskPath uses it; with no query
            // path, reports/teadmin.xml is used.
            reportDiskPath = resolveReportDiskPath(t, "reports/teadmin.xml");
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = butCancel;
            // Set from the query string on every Init; loadData reads the id from here rather than
            // from the query string.
            ViewState["reportId"] = Request.QueryString["id"];
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            // From defaults to seven days ago; To is not set here.
            fromDate.dt = DateTime.Now.AddDays(-7);   
            loadExportList();
        }

        /// <summary>
        /// Accepts a requested path only when its full path lies under the default file's folder;
        /// any other path ends the request with HTTP 400.
        /// </summary>
        private string resolveReportDiskPath(object requested, string defaultPath)
        {
            string defaultDiskPath = ocr.ResourceDiskPath(defaultPath);
            if (requested == null)
                return defaultDiskPath;
            string diskPath = ocr.ResourceDiskPath((string)requested);
            string baseDir = Path.GetFullPath(Path.GetDirectoryName(defaultDiskPath));
            // The added separator stops a sibling folder that shares the name prefix from passing
            // the StartsWith test.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(diskPath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return diskPath;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            base.BusyBoxActivate=false;
            if (IsPostBack)
            {                
                Page.Validate();
                // Only the page validators gate the load; this page makes no From-before-To check.
                if (Page.IsValid)
                {
                    loadData();
                }
            }
        }      

        private void loadExportList()
        {
            // Value codes 0 to 3 select PDF, Word, RTF or Excel when passed to the viewer's
            // export.
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"],0.ToString()));  
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"],1.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"],2.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"],3.ToString()));
        }     

        private void loadData()
        {   
            StringBuilder sb = new StringBuilder();
            path = string.Empty;
            name = string.Empty;

            DateTime fromdt = fromDate.getDate();
            DateTime todt = toDate.getDate();
            // The checkbox becomes "Y" or "N", which is passed to GetReportData in the argument
            // after the end date; the same flag picks the label for the title.
            string billable = (chkBillable.Checked? "Y" : "N");
            string desc = ((billable == "Y")? "Billable Hours: ": "Non-Billable hours:");
            ReportDB db = new ReportDB();
            // Dates are sent as MM/dd/yyyy in the invariant culture; path and name return through
            // ref.
            ds = db.GetReportData(SessionSettings.GroupId, Convert.ToInt32(ViewState["reportId"]), fromdt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), todt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), 
                                  billable, string.Empty, ref path, ref name, reportDiskPath);
            // The title is the report name, " - ", the hours label, then the medium-format range,
            // as in "<name> - Billable Hours: <from> - <to>".
            sb.Append(reportName + " - ");
            sb.Append(desc);
            sb.Append(fromdt.ToString(DateTimeConst.MediumDateFormat) + " - ");    
            sb.Append(todt.ToString(DateTimeConst.MediumDateFormat));
            cv2.ds = ds;            
            cv2.reportTitle = sb.ToString();
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;           
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
        }

        private void reportExport(int format)
        {
            // Reuses what loadData set earlier in this request, because Page_Load runs before the
            // command event.
            cv2.ds = ds;
            cv2.reportPath = path; 
            cv2.reportName = name;
            cv2.reportExport(format);            
        }      

        private void butCommand(Object o, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Submit needs no work: Page_Load already loaded the report if the page was valid.
                case "Submit":
                    break;                
                case "Cancel":
                    // Back to the timesheet reports list.
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;
                case "Export":
                    try
                    {
                        reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                    }
                    catch (Exception er)
                    {
                        throw er;
                    }
                    break;
            }
        } 
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // Follows InitializeComponent so that Page_Init is attached before base.OnInit raises
            // Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {   
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.butSubmit.Command += new CommandEventHandler(this.butCommand);
            this.butCancel.Command += new CommandEventHandler(this.butCommand);
            this.butExport.Command += new CommandEventHandler(this.butCommand);
        }
        #endregion        
    }
}
