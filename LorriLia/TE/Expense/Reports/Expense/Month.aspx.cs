/*
 * Shows an expense report for one calendar month, picked from month and year lists, and lets the
 * user export it. Page_Init resolves the report definition from the optional path query value and
 * fills the month, year and export lists, preselecting today's month and year. Page_Load reruns
 * the query on every postback with no range check. Export and Cancel are handled after Load, so an
 * export works on the data loaded in the same postback.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Component.Web;
using System.Globalization;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using esExportFormat = CrystalDecisions.Shared.ExportFormatType;
namespace LorriLia.TE.Expense.Reports.Expense {
    public class Month : OCPage {

        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;        
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = string.Empty;
        /// <summary>
        /// Resolved once per request in Page_Init, from the checked path query value or from the
        /// default expense definition.
        /// </summary>
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected Localize loc21;
        protected DropDownList ddlMonth;
        protected DropDownList ddlYear;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        # region Event

        protected void Page_Init(object sender, EventArgs e)
        {

            ocr = new OCResources();

            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "IndivtimesheetRpt.html";
            rptHeader.BtnCancel = butCancel;

            object rptPath = Request.QueryString["path"];
            // A path that is rooted or holds a dot-only segment such as .. stops the request with
            // HTTP 400.
            if (rptPath != null && !isRelativeResourcePath((string)rptPath))
                throw new HttpException(400, "Invalid report path.");
            reportDiskPath = ocr.ResourceDiskPath(rptPath == null ? "reports/expense.xml" : (string)rptPath);

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];
                        

            //Month
            DateTimeFormatInfo dfi = new DateTimeFormatInfo();
            // Uses invariant month names. MonthNames has 13 entries, the last one empty, so that
            // entry is removed after binding.
            ddlMonth.DataSource = dfi.MonthNames;
            ddlMonth.DataBind();
            ddlMonth.Items.RemoveAt(ddlMonth.Items.Count - 1);
            // Month 1 maps to index 0. On a postback the posted choice replaces this default,
            // because the items already exist when post data is applied after Init.
            ddlMonth.SelectedIndex = DateTime.Now.Month - 1;
            //Year
            for (int i = DateTime.Now.Year - 10; i < DateTime.Now.Year + 10; i++) 
            {
                // The loop runs from ten years back up to, but not including, ten years ahead,
                // which gives 20 entries. For a current year Y, the list runs from Y-10 to Y+9.
                ddlYear.Items.Add(new ListItem(i.ToString()));
            }
            ddlYear.SelectedValue = DateTime.Now.Year.ToString();

            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            if (IsPostBack)
            {
                loadData();
            }
        }

        #endregion

        protected void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], ((int)esExportFormat.PortableDocFormat).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], ((int)esExportFormat.WordForWindows).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], ((int)esExportFormat.RichText).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], ((int)esExportFormat.Excel).ToString()));
        }

        /// <summary>
        /// Returns false for a rooted path, or when any segment split on / or \ trims to two or
        /// more dots only; a single . is still allowed.
        /// </summary>
        private static bool isRelativeResourcePath(string rptPath)
        {
            if (Path.IsPathRooted(rptPath))
                return false;
            foreach (string part in rptPath.Split('/', '\\'))
            {
                string t = part.Trim();
                if (t.Length > 1 && t.Trim('.').Length == 0)
                    return false;
            }
            return true;
        }

        protected void loadData()
        {
            path = string.Empty;
            name = string.Empty;

             // The month number comes from the selected index rather than the displayed name, so
             // index 1 gives month 2, starting on day 1 of the chosen year.
             DateTime sDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue),Convert.ToInt32(ddlMonth.SelectedIndex + 1), 1);
             // One second before the next month starts is the last second of the chosen month.
             // MM/dd/yyyy drops the time, so month 2 of a leap year is sent as 02/01/yyyy to
             // 02/29/yyyy.
             DateTime eDate = sDate.AddMonths(1).AddSeconds(-1);
             ds = new ReportDB().GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]),
                                          sDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), eDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), string.Empty, string.Empty, ref path, ref name, reportDiskPath);

             cv2.ds = ds;
             cv2.Visible = true;
             cv2.reportPath = path;
             cv2.reportName = name;
             cv2.DisplayToolbar = true;
             cv2.EnableDrillDown = false;
             cv2.Width = Unit.Pixel(150);
             cv2.Height = Unit.Pixel(50);
             // The title takes the month name text from the list plus the year, as name (MonthName
             // year), followed by a trailing space.
             cv2.reportTitle = reportName + " ("+ddlMonth.SelectedValue+" "+ddlYear.SelectedValue+") ";
     }

        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        # region Commands

        protected void butCommand(object o, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Submit only triggers the postback; the data has already been loaded by
                // Page_Load.
                case "Submit":                    
                    return;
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
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
                default:
                    return;
            }
        }

        #endregion

        # region Initialization

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init; in the opposite order Page_Init
        /// would not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butSubmit.Command += new CommandEventHandler(butCommand);
            butCancel.Command += new CommandEventHandler(butCommand);
            butExport.Command += new CommandEventHandler(butCommand);
        }

        #endregion

}
}
