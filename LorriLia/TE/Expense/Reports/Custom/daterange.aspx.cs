/*
 * Web form that runs a custom expense report over a chosen date range for the selected users, and
 * shows it in a report viewer control with export choices. Page_Init reads the report id, the name
 * and an optional report definition path from the query string, checks that path and fills the
 * export list. Page_Load sets default dates on the first view; on postback it validates and runs
 * loadData. loadData stores the data set and the report path and name in fields, and reportExport
 * hands them back to the viewer when the Export command fires later in the same request.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.General;
namespace LorriLia.TE.Expense.Reports.Custom
{
    public class Daterange : OCPage
    {
        /// <summary>
        /// Set by loadData and reused by reportExport; it holds data only for the current request,
        /// because each request gets a new page instance.
        /// </summary>
        protected DataSet ds;
        protected OCResources ocr;
        /// <summary>
        /// path and name are filled through ref by GetReportData with the report file location that
        /// the viewer and the export need.
        /// </summary>
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string reportName;
        /// <summary>
        /// Disk path of the report definition file, chosen by resolveReportDiskPath during Init.
        /// </summary>
        protected string reportDiskPath;

        protected string userId = string.Empty;
        protected string source = string.Empty;

        protected ReportHeader rptHeader;
        protected Label lblHdrMsg;
        protected Localize loc1;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc2;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected Localize loc3;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected Localize loc4;
        protected ChkSelectUsers selUsers;
        protected Label lblUserName;
        protected LorriLia.Component.Web.UI.OcSmallButton butContinue;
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
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "IndivexpenseRpt.html";
            rptHeader.BtnCancel = butCancel;

            object t = Request.QueryString["path"];
            // Without a path in the query string the default file is used; a supplied path is
            // checked before it is accepted.
            reportDiskPath = resolveReportDiskPath(t, "reports/customreports.xml");
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];
            // The viewer stays hidden until loadData makes it visible.
            cv2.Visible = false;
            // Items are added in Init on every request, before posted data is applied, so on
            // postback the posted export choice can select one of them.
            loadExportList();
        }

        /// <summary>
        /// Maps the requested or default resource path to a disk path, and accepts the requested
        /// one only when its full path lies inside the folder that holds the default file.
        /// </summary>
        private string resolveReportDiskPath(object requested, string defaultPath)
        {
            string defaultDiskPath = ocr.ResourceDiskPath(defaultPath);
            if (requested == null)
                return defaultDiskPath;
            string diskPath = ocr.ResourceDiskPath((string)requested);
            string baseDir = Path.GetFullPath(Path.GetDirectoryName(defaultDiskPath));
            // The trailing separator makes the prefix test match whole folder names, so a folder
            // such as ...\reports2 does not pass for a base of ...\reports.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // GetFullPath collapses .. segments before the case-insensitive prefix comparison; a
            // path outside the folder raises HTTP 400 instead of returning.
            if (!Path.GetFullPath(diskPath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return diskPath;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;
            // On first view the range defaults to the last seven days up to now, and no report
            // runs.
            if (!Page.IsPostBack)
            {
                fromDate.setDate(DateTime.Now.AddDays(-7));
                toDate.setDate(DateTime.Now);
            }
            else
            {
                cv2.Visible = false;
                Page.Validate();
                // The report runs only when the date order and the page validators pass and at
                // least one user is selected; the Export command depends on this load having run
                // earlier in the same request.
                if(isValid() && (selUsers.getSelectedUsersStr() != string.Empty))
                {
                    loadData();
                }
            }
        }

        protected void loadExportList()
        {
            // Each value is the format code passed to cv2.reportExport: 0 is PDF, 1 Word, 2 RTF
            // and 3 Excel.
            ddlExport.Items.Add(new ListItem("Adobe PDF (.pdf)",0.ToString()));
            ddlExport.Items.Add(new ListItem("Microsoft Word (.doc)",1.ToString()));
            ddlExport.Items.Add(new ListItem("RTF File (.rtf)", 2.ToString()));
            ddlExport.Items.Add(new ListItem("Microsoft Excel (.xls)", 3.ToString()));
        }

        protected bool isValid()
        {
            // Clears any earlier message so that only this check's error shows.
            notifyMsg.Text = "";
            // A From date later than To fails: From on the 10th with To on the 3rd gives a
            // positive compare. Equal dates pass. Page.IsValid relies on Page.Validate having run
            // first.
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
            userId = string.Empty;

            DateTime fromdt = fromDate.getDate();
            DateTime todt = toDate.getDate();
            userId = selUsers.getSelectedUsersStr();

            ReportDB db = new ReportDB();
            // Dates are sent as MM/dd/yyyy in the invariant culture, so the strings do not depend
            // on the server culture; userId carries the selected users string, and path and name
            // come back through ref.
            ds = db.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromdt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), todt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                 userId, string.Empty, ref path, ref name, reportDiskPath  );
            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            // The title reads like "<report name>: <from> - <to>" in the medium date format.
            sb.Append(reportName + ": ");
            sb.Append(fromdt.ToString(DateTimeConst.MediumDateFormat) + " - ");
            sb.Append(todt.ToString(DateTimeConst.MediumDateFormat));
            cv2.reportTitle = sb.ToString();
        }

        /// <summary>
        /// Hands the data set and report location from this request's loadData back to the viewer
        /// before exporting in the chosen format.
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
                // Submit does nothing itself; Page_Load has already run the report on this
                // postback if the input was valid.
                case "Submit":
                    break;

                case "Export":
                    try
                    {
                        // The selected value is one of the codes 0 to 3 added by loadExportList.
                        reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                    }
                    catch (Exception er)
                    {
                        throw er;
                    }
                    break;

                case "Cancel":
                    // Returns to the expense reports list.
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
            }
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // base.OnInit raises the Init event, so it must follow InitializeComponent for
            // Page_Init to be called.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.butContinue.Command += new CommandEventHandler(this.butCommand);
            this.butCancel.Command += new CommandEventHandler(this.butCommand);
            this.butExport.Command += new CommandEventHandler(this.butCommand);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }
        #endregion
    }
}
