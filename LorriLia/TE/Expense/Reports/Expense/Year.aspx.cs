/*
 * Web form that runs an expense report for one calendar year and shows it in a report viewer with
 * export choices. Page_Init reads the report id, the name and an optional definition path from the
 * query string, checks that path, and fills the year and export lists. Every postback then runs
 * loadData. reportExport reuses the data set and the report path and name that loadData stores
 * when the Export command follows in the same request.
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
namespace LorriLia.TE.Expense.Reports.Expense
{
    public class Year : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected OCResources ocr;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = string.Empty;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected DropDownList ddlYear;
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
            rptHeader.HelpPageName = "IndivtimesheetRpt.html";
            rptHeader.BtnCancel = butCancel;

            object t = Request.QueryString["path"];
            // Uses reports/expense.xml unless the query string names another file in that file's
            // folder; resolveReportDiskPath rejects any other path with a 400 error.
            reportDiskPath = resolveReportDiskPath(t, "reports/expense.xml");
            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];
            // Twenty years: from ten before the current year through nine after it, because the
            // upper bound is excluded.
            for (int i = DateTime.Now.Year - 10; i < DateTime.Now.Year + 10; i++)
            {
                ddlYear.Items.Add(new ListItem(i.ToString()));
            }
            // Preselects the current year, which is always inside the generated range.
            ddlYear.SelectedValue = DateTime.Now.Year.ToString();
            loadExportList();
        }

        /// <summary>
        /// Accepts a requested path only when its full path begins with the default file's folder
        /// plus a separator, compared without regard to case.
        /// </summary>
        private string resolveReportDiskPath(object requested, string defaultPath)
        {
            string defaultDiskPath = ocr.ResourceDiskPath(defaultPath);
            if (requested == null)
                return defaultDiskPath;
            string diskPath = ocr.ResourceDiskPath((string)requested);
            string baseDir = Path.GetFullPath(Path.GetDirectoryName(defaultDiskPath));
            // Without the trailing separator, a sibling folder whose name starts with the same
            // letters would pass the prefix test.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(diskPath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Invalid report path.");
            return diskPath;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;
            // Every postback runs the report first, including Cancel, and there is no validation
            // step because the year comes from the fixed list.
            if (Page.IsPostBack)
            {
                loadData();
            }
        }

        protected void loadExportList()
        {
            // Values 0 to 3 are the format codes that reportExport passes to the viewer; the
            // labels go through the resource lookup.
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], 0.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], 1.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], 2.ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], 3.ToString()));
        }

        protected void loadData()
        {
            path = string.Empty;
            name = string.Empty;

            // The range covers the whole selected year, from January 1 to one second before
            // January 1 of the next year, which is December 31 at 23:59:59.
            DateTime fromDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue)+1, 1, 1).AddSeconds(-1);

            ReportDB db = new ReportDB();
            // Only the date part reaches GetReportData, so the end is sent as 12/31 of the
            // selected year; the user and extra arguments are empty, and path and name come back
            // through ref.
            ds = db.GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]), fromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), toDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                  string.Empty, string.Empty, ref path, ref name, reportDiskPath);
            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            // The title is the report name followed by the year in parentheses.
            cv2.reportTitle = reportName + " (" + ddlYear.SelectedValue + ") ";
        }

        protected void reportExport(int format)
        {
            // Reuses the data set and report location set by loadData earlier in this request.
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.reportExport(format);
        }

        protected void butCommand(Object o, CommandEventArgs e)
        {  
            switch (e.CommandName)
            {
                // Nothing to do here, because Page_Load already loaded the report on this
                // postback.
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
                    // Goes back to the expense reports list.
                    Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                    break;
            }
        } 
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // base.OnInit raises Init, so the handlers attached by InitializeComponent must
            // already be in place.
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
