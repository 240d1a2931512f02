/*
 * ASP.NET page that runs a timesheet report of hours compared against a chosen threshold between
 * two dates and shows it in a report viewer control. Page_Init reads the report file path, id,
 * name and source from the query string, keeps the id and name in ViewState, and fills the
 * comparison and export lists. On a postback that passes validation, Page_Load calls loadData.
 * loadData queries ReportDB, stores the result set and the returned path and name in fields, and
 * fills the viewer. Because Load runs before button command events, an Export command reuses those
 * fields from the same request, while Cancel redirects to the reports list.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Reports.TEAdmin
{
    /// <summary>
    /// Timesheet report listing entries above or below an hours threshold between two dates.
    /// </summary>
    public class ReportRedFlag : OCPage
    {
        /// <summary>
        /// Reset by loadData and then filled by GetReportData through ref parameters, together with
        /// name below.
        /// </summary>
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected string source = string.Empty; 

        /// <summary>
        /// Holds the result of the latest loadData call so reportExport can pass it to the viewer
        /// during the same request.
        /// </summary>
        private System.Data.DataSet ds;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;
        protected Datetimeui fromDate;
        protected Localize loc4;
        protected Datetimeui toDate;
        protected Localize loc5;
        protected DropDownList lstCompare;
        protected DropDownList lstHours;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            string reportpath = Request.QueryString["path"];
            // Missing or unsafe paths fall back to the teadmin definitions file.
            reportDiskPath = ocr.ResourceDiskPath(reportpath == null || !isRelativeResourcePath(reportpath) ? "reports/teadmin.xml" : reportpath);
            source = Request.QueryString["source"];
            rptHeader.Source = source;

            rptHeader.HelpPageName = "te-reports.html";
            rptHeader.BtnCancel = this.butCancel;

            // Kept as a string and converted with Convert.ToInt32 in loadData, where a missing id
            // becomes 0.
            ViewState["reportId"] = Request.QueryString["id"];

            reportName = Request.QueryString["name"];
            ViewState["reportName"] = reportName;

            // Assigned in Init on every request, so the posted date replaces it afterward.
            fromDate.dt = DateTime.Now.AddDays(-7);            

            // The values ">" and "<" are passed as-is to the report query as the comparison
            // operator.
            lstCompare.Items.Add(new ListItem(ocr["More Than"], ">"));
            lstCompare.Items.Add(new ListItem(ocr["Less Than"], "<"));
            lstCompare.SelectedIndex = 0;

            // Export formats are added on every request, like the comparison items, so both lists
            // are rebuilt before posted values are applied.
            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;

            if (IsPostBack)
            {
                Page.Validate();
                // Only page validators gate this report; there is no from/to order check here.
                if (Page.IsValid)
                {
                    loadData();
                }
            }
        }


        /// <summary>
        /// Accepts only relative paths that cannot step out of the resource folder. The result
        /// chooses between the caller's path and the default file in Page_Init.
        /// </summary>
        private static bool isRelativeResourcePath(string value)
        {
            // Rejects invalid path characters, any colon such as a drive or scheme prefix, and
            // rooted paths such as "/x" or "\\server\x".
            if (value.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0 || value.IndexOf(':') >= 0 || System.IO.Path.IsPathRooted(value))
                return false;
            foreach (string part in value.Split('/', '\\'))
            {
                // A segment is rejected only if it contains ".." and is made up solely of dots and
                // spaces. For example, "reports/../x.xml" fails, while "reports/a..b.xml" passes
                // because trimming leaves "a..b.xml".
                if (part.Contains("..") && part.Trim().Trim('.').Trim().Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The values "0" to "3" are parsed in butCommand and passed to the viewer's reportExport
        /// as the format number.
        /// </summary>
        private void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], "0"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], "1"));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], "2"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], "3"));
        }

        void loadData()
        {
            StringBuilder title = new StringBuilder();
            // Cleared so that the viewer only gets the path and name returned by this query.
            path = string.Empty;
            name = string.Empty;

            DateTime fromDt = fromDate.getDate();
            DateTime toDt = toDate.getDate();
            string hourComparison = lstCompare.SelectedItem.Value;
            // Anything other than "<" is described as "More Than", matching the two options
            // listed.
            string hourComparisonDesc = hourComparison == "<" ? "Less Than" : "More Than";
            // The hours value is passed as text both to the query and to the title.
            string hour = lstHours.SelectedItem.Value;
            // Dates are sent as MM/dd/yyyy with the invariant culture, so the separators and order
            // do not depend on the server culture.
            ReportDB rdb = new ReportDB();
            // The report id is read from ViewState, which was filled from the query string during
            // Init.
            ds = rdb.GetReportData(SessionSettings.GroupId, Convert.ToInt32(ViewState["reportId"]), fromDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), 
                toDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), hourComparison, hour, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;

            title.Append(reportName + " - ");
            title.Append(hourComparisonDesc + " ");
            // Example title: "Overtime - More Than 40 hours from <from> to <to>", with dates in
            // the medium format.
            title.Append(hour + " hours from ");
            title.Append(fromDt.ToString(DateTimeConst.MediumDateFormat) + " to ");
            title.Append(toDt.ToString(DateTimeConst.MediumDateFormat));

            cv2.reportTitle = title.ToString();
            cv2.reportName = name;

            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
        }

        /// <summary>
        /// Sets the data, path and name on the viewer again before exporting. These come from the
        /// loadData call made earlier in this postback.
        /// </summary>
        void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;

            cv2.reportExport(format);
        }

        void butCommand(object sender, CommandEventArgs e)
        {
            // Each button sends its own command name to this single handler.
            switch (e.CommandName)
            {
                // Submit needs no work here because Page_Load already loaded the report.
                case "Submit":
                    break;
                case "Cancel":
                    Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
                    break;
                case "Export":
                    try
                    {
                        reportExport(Convert.ToInt32(this.ddlExport.SelectedItem.Value));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
            }

        }

        /// <summary>
        /// The handlers are attached before base.OnInit raises the Init event. Attached afterwards,
        /// Page_Init would not run for this request.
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
    }
}
