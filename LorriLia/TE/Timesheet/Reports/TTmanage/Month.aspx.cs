/*
 * Web form that runs a timesheet report for one calendar month and shows it in a report viewer
 * with export choices. Page_Init resolves the report definition path, fills the month list from
 * invariant month names, builds a twenty-year list, preselects the current month and year, and
 * fills the export list. Every postback runs loadData for the selected month. reportExport reuses
 * the data set and the report path and name that loadData stores when the Export command follows
 * in the same request.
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
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.General;
namespace LorriLia.TE.Timesheet.Reports.TTmanage
{
    public class Month : OCPage
    {
        /// <summary>
        /// Valid only for the current request: loadData sets it and reportExport reads it.
        /// </summary>
        protected DataSet ds;
        protected OCResources ocr;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = string.Empty;
        protected string reportName;
        protected string reportDiskPath;

        protected Localize loc21;
        protected DropDownList ddlMonth;
        protected DropDownList ddlYear;
        protected LorriLia.Component.Web.UI.OcSmallButton butSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected LorriLia.Component.Web.UI.OcSmallButton butExport;
        protected LorriLia.UserControl.ReportsCrystal cv2;
        protected ReportHeader rptHeader;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel=butCancel;

            object t = Request.QueryString["path"];
            // Without a query path the default reports/ttmanage.xml is used; a path outside that
            // file's folder raises a 400 error.
            reportDiskPath = resolveReportDiskPath(t, "reports/ttmanage.xml");
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];
            // The parameterless constructor gives culture-independent formatting, so the month
            // names are the invariant English ones whatever the server culture.
            System.Globalization.DateTimeFormatInfo mfi = new System.Globalization.DateTimeFormatInfo();
            // MonthNames has 13 entries, the last one empty, so the trailing blank item is removed.
            ddlMonth.DataSource = mfi.MonthNames;
            ddlMonth.DataBind();
            ddlMonth.Items.RemoveAt(ddlMonth.Items.Count - 1);
            // The index is the month minus one, matching the plus one in loadData.
            ddlMonth.SelectedIndex = DateTime.Now.Month - 1;
            // Years run from ten before the current year to nine after it, because the upper bound
            // is excluded.
            for (int i = DateTime.Now.Year - 10; i < DateTime.Now.Year + 10; i++)
            {
                ddlYear.Items.Add(new ListItem(i.ToString()));
            }
            ddlYear.SelectedValue = DateTime.Now.Year.ToString();
            loadExportList();
        }

        /// <summary>
        /// Maps both paths to disk, and accepts the requested one only when its full path starts
        /// with the default file's folder plus a separator, ignoring case.
        /// </summary>
        private string resolveReportDiskPath(object requested, string defaultPath)
        {
            string defaultDiskPath = ocr.ResourceDiskPath(defaultPath);
            if (requested == null)
                return defaultDiskPath;
            string diskPath = ocr.ResourceDiskPath((string)requested);
            string baseDir = Path.GetFullPath(Path.GetDirectoryName(defaultDiskPath));
            // Without the separator, a sibling such as ...\reportsX would share the prefix of
            // ...\reports and pass.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(diskPath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return diskPath;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Both values come from fixed lists, so every postback runs the report without a
            // validation step.
            if (IsPostBack)
            {               
                loadData();
            }
        }       

        protected void loadExportList()
        {
            // Codes 0 to 3 select PDF, Word, RTF or Excel output in cv2.reportExport.
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"],0.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"],1.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"],2.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"],3.ToString()));
        }

        protected void loadData()
        {
            path = string.Empty;
            name = string.Empty;

            // The month number is the selected index plus one.
            DateTime fromDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue),Convert.ToInt32(ddlMonth.SelectedIndex+1),1);
            // One second before the first of the next month falls on the last day of the chosen
            // month; for example, index 1 in a leap year ends on February 29. Only the date part
            // is sent.
            DateTime toDate = fromDate.AddMonths(1).AddSeconds(-1);
            ReportDB db = new ReportDB();
            // Dates are sent as MM/dd/yyyy in the invariant culture; the user and extra arguments
            // are empty.
            ds = db.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), toDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                  string.Empty,string.Empty, ref path, ref name, reportDiskPath);
            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            // SelectedValue is the month name because the list was bound to plain strings, which
            // gives titles like "<report> (March <year>)".
            cv2.reportTitle = reportName + " (" + ddlMonth.SelectedValue + " " + ddlYear.SelectedValue + ") ";
        }

        protected void reportExport(int format)
        {
            // Uses the data set, path and name set by loadData earlier in this same request.
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.reportExport(format);
        }

        protected void butCommand(Object o, CommandEventArgs e)
        {               
            switch (e.CommandName)
            {
                case "Submit":
                    // Nothing to do: Page_Load already ran the report.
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
                    // Back to the timesheet reports list.
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;                
            }
        } 
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // base.OnInit raises Init, so it follows InitializeComponent, which attaches
            // Page_Init.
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
