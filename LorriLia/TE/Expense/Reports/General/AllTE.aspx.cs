/*
 * Web form that runs a general report for a chosen date range and shows it in a report viewer with
 * export choices. Page_Init reads the report id, the name and an optional definition path from the
 * query string, checks the path, presets the From date and fills the export list. Each postback
 * validates the range and then either runs loadData or marks the viewer invalid. reportExport
 * reuses the data set and the report path and name that loadData stores when the Export command
 * follows in the same request.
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

namespace LorriLia.TE.Expense.Reports.General
{    
    public class AllTE : OCPage
    {        
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        /// <summary>
        /// Holds the loaded data only for this request, because each request builds a new page
        /// instance.
        /// </summary>
        protected DataSet ds;
        protected OCResources ocr;      
        /// <summary>
        /// path and name are filled through ref by GetReportData and passed on to the viewer.
        /// </summary>
        protected string path = string.Empty;
        protected string name = string.Empty;        
        protected string source = string.Empty;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc21;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc22;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected LorriLia.Component.Web.UI.OcSmallButton butSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected LorriLia.Component.Web.UI.OcSmallButton butExport;
        protected LorriLia.UserControl.ReportsCrystal cv2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reportscustom.html";
            rptHeader.BtnCancel = butCancel;
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];            
            // Presets From to seven days ago on every request; To is not set here.
            fromDate.dt = DateTime.Now.AddDays(-7);
            object t = Request.QueryString["path"];
            // Falls back to reports/general.xml; a requested path outside that file's folder
            // causes a 400 error.
            reportDiskPath = resolveReportDiskPath(t, "reports/general.xml");
            loadExportList();
        }

        /// <summary>
        /// Resolves both paths to disk, then accepts the requested one only if its full path starts
        /// with the default file's folder.
        /// </summary>
        private string resolveReportDiskPath(object requested, string defaultPath)
        {
            string defaultDiskPath = ocr.ResourceDiskPath(defaultPath);
            if (requested == null)
                return defaultDiskPath;
            string diskPath = ocr.ResourceDiskPath((string)requested);
            string baseDir = Path.GetFullPath(Path.GetDirectoryName(defaultDiskPath));
            // Appending a separator keeps a folder like ...\reportsOld from matching a base of
            // ...\reports.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // GetFullPath collapses .. segments first, so a path that climbs out of the folder
            // fails the case-insensitive prefix check.
            if (!Path.GetFullPath(diskPath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return diskPath;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;            
            if (Page.IsPostBack)
            {                
                Page.Validate();
                // When the check fails, no data is loaded and the viewer's IsValid is set to
                // false.
                if (isValid())
                {                    
                    loadData();
                }
                else 
                    cv2.IsValid = false;
            }
        }       

        protected void loadExportList()
        {
            // Values 0 to 3 are the format codes for PDF, Word, RTF and Excel that reportExport
            // hands to the viewer.
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"],0.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"],1.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"],2.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"],3.ToString()));
        }       

        protected bool isValid()
        {
            // Clears the message first so that only this check's error is shown.
            notifyMsg.Text = "";
            // A From date later than To fails with a localized message, and equal dates pass.
            // Otherwise the result is Page.IsValid, which needs the Page.Validate call made in
            // Page_Load.
            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {                
                notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
                return false;
            }
         
            return Page.IsValid;
        }

        protected void loadData()
        {
            StringBuilder sb = new StringBuilder();
            path = string.Empty;
            name = string.Empty;            

            DateTime fromdt = fromDate.getDate();
            DateTime todt = toDate.getDate();

            ReportDB db = new ReportDB();
            // Both dates are sent as MM/dd/yyyy in the invariant culture; the user and extra
            // arguments are empty, and path and name return through ref.
            ds = db.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromdt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), todt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                  string.Empty, string.Empty , ref path, ref name, reportDiskPath );
            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;           
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            // The title takes the form "<report name> (<from>-<to>)" with medium-format dates.
            sb.Append(reportName + " (");
            sb.Append(fromdt.ToString(DateTimeConst.MediumDateFormat) + "-");
            sb.Append(todt.ToString(DateTimeConst.MediumDateFormat) + ")");
            cv2.reportTitle = sb.ToString();           
        }

        /// <summary>
        /// Uses the data set and report location from this request's loadData.
        /// </summary>
        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.reportExport(format);
        }

        protected void butCommand(Object o, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // No action: Page_Load already ran the report if the range was valid.
                case "Submit":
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
                case "Cancel":
                    // Back to the expense reports list.
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
            }
        } 
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // Called after InitializeComponent so that the Init event it raises reaches Page_Init.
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
            this.butExport.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
        }
        #endregion        
    }
}
