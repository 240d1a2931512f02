/*
 * Shows an expense report for a chosen date range, with export. Page_Init reads the report name,
 * id, source and definition path from the query string, checks the path, resolves it to disk,
 * seeds the start date and fills the export list. On postback, Page_Load validates the dates and
 * calls loadData, which fetches the dataset and configures the report viewer cv2. Export runs
 * later in the same request and reuses the ds, path and name fields that loadData set, because
 * these fields start empty on each request.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.DBLayer.Framework;

namespace LorriLia.TE.Expense.Reports.Expense
{
    public class ExpenseDateRange : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;
        protected string reportDiskPath;
        protected ReportHeader rptHeader;
        protected string path = string.Empty;
        protected string name = string.Empty;
        protected Notify notifyMsg;        
        protected Localize loc21;
        protected Datetimeui fromDate;
        protected Localize loc22;
        protected Datetimeui toDate;        
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;
        protected string source = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
              ocr = new OCResources();
              source = Request.QueryString["source"];
              rptHeader.Source = source;
              rptHeader.HelpPageName = "IndivtimesheetRpt.html";
              rptHeader.BtnCancel = butCancel;

              //Report name
              reportName = Request.QueryString["name"];

              //get report.xml file path
              object op1 = Request.QueryString["path"];
              // When no path is supplied, the default expense report definition is used.
              string reportFile = op1 == null ? "reports/expense.xml" : (String)op1;
              // The path is checked before it is mapped to disk, so a rooted, drive-qualified or
              // parent-climbing path is rejected with a 400 error.
              if (!isRelativeResourcePath(reportFile))
                  throw new HttpException(400, "Invalid report path");
              reportDiskPath = ocr.ResourceDiskPath(reportFile);

              ViewState["reportName"] = reportName;
              ViewState["reportId"] = Request.QueryString["id"];

              // The start date defaults to one week before the current time.
              fromDate.dt = System.DateTime.Now.AddDays(-7);

              // The list is rebuilt on every request; its values 0 to 3 become the format code
              // passed to reportExport.
              loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            //Do not open busy box for ajax calls!
            BusyBoxActivate = false;

            // Data loads only on postback, so the first request shows just the date form.
            if (Page.IsPostBack)
            {
                Page.Validate();

                if (isValid())
                {
                    loadData();
                }
                else
                    cv2.IsValid = false;
            }
        }

        /// <summary>
        /// Examples: "reports/expense.xml" passes; "/x" fails as rooted; "C:x" fails on the colon;
        /// "a/../b" fails because of the ".." segment. "a..b" passes because its segment is more
        /// than dots.
        /// </summary>
        private static bool isRelativeResourcePath(string p)
        {
            if (p.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(p) || p.IndexOf(':') >= 0)
                return false;
            foreach (string seg in p.Split('/', '\\'))
            {
                // A segment fails when it contains ".." and has only dots and spaces after
                // trailing ones are trimmed, so "..", "..." and ".. " are all rejected.
                if (seg.IndexOf("..") >= 0 && seg.TrimEnd('.', ' ').Length == 0)
                    return false;
            }
            return true;
        }

        protected void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], "0"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], "1"));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], "2"));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], "3"));
        }

        /// <summary>
        /// Equal dates pass. The result also needs Page.IsValid, so Page.Validate must run first,
        /// as Page_Load does.
        /// </summary>
        protected bool isValid()
        {
            notifyMsg.Text = "";

            // Check fromdate is not greater than todate 
            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {
                notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
                return false;
            }
            else
                return true && Page.IsValid;
        }
        protected void loadData()
        {
            StringBuilder reportTitle = new StringBuilder();
            // These are cleared and then filled through the ref arguments of GetReportData.
            path = string.Empty;
            name = string.Empty;

            DateTime fd = fromDate.getDate();
            DateTime td = toDate.getDate();

            // Dates are sent as MM/dd/yyyy strings in the invariant culture, so their text does
            // not depend on the user's culture.
            ds = new ReportDB()
                    .GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]),
                                   fd.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), td.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                   string.Empty, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);

            // The title is the report name followed by both dates in parentheses, joined by a
            // hyphen.
            reportTitle.Append(reportName + " (");
            reportTitle.Append(fd.ToString(DateTimeConst.MediumDateFormat) + "-");
            reportTitle.Append(td.ToString(DateTimeConst.MediumDateFormat) + ")");

            cv2.reportTitle = reportTitle.ToString();

        }

        /// <summary>
        /// This depends on loadData having run earlier in the same request. On an Export postback,
        /// Page_Load runs before the command handler.
        /// </summary>
        protected void reportExport(int format)
        {
            cv2.ds = ds;
            cv2.reportPath = path;
            cv2.reportName = name;
            //Export report to specified format
            cv2.reportExport(format);

        }

        protected void butCommand(object o, CommandEventArgs e)
        {
            string cmdn = e.CommandName;
            if (cmdn != null)
            {
                switch (cmdn)
                {
                    // Submit needs no work here, because Page_Load has already loaded the data for
                    // this postback.
                    case "Submit":
                        break;
                    case "Export":
                        try
                        {
                            // The selected value is one of the codes "0" to "3" added in
                            // loadExportList.
                            reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                        }
                        catch (Exception ex)
                        { throw ex; }

                        break;
                    case "Cancel":
                        {
                            Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init is called for this
        /// request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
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
