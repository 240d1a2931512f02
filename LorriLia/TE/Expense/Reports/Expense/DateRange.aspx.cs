/*
 * Shows an expense report for a from/to date range in the cv2 viewer and lets the user export it.
 * Page_Init reads the source, name, id and path query values, checks the optional path, resolves
 * the report definition file and fills the export list. On each postback Page_Load checks the
 * range and, when it is valid, loadData queries the data and binds it with its path and name to
 * cv2. Button commands are raised after Load, so an Export click reuses the ds, path and name that
 * loadData has just set. Cancel redirects to the expense reports list.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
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
using System.Text;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using esExportFormat = CrystalDecisions.Shared.ExportFormatType;


namespace LorriLia.TE.Expense.Reports.Expense{
	public class DateRange : OCPage{

		# region Declarations

		protected DataSet ds;
        protected OCResources ocr;
        protected string reportName;        
        /// <summary>
        /// path and name are cleared by loadData and passed by ref to GetReportData. Whatever that
        /// call leaves in them is what cv2 receives as the report path and name, both for display
        /// and later for export.
        /// </summary>
        protected string path = string.Empty;
        protected string name = string.Empty;        
        protected string source = string.Empty;
        protected string reportDiskPath;

        protected ReportHeader rptHeader;
        protected Notify notifyMsg;
        protected Localize loc1;
        protected Datetimeui fromDate;
        protected Localize loc2;
        protected Datetimeui toDate;
        protected OcSmallButton butSubmit;
        protected OcSmallButton butCancel;
        protected DropDownList ddlExport;
        protected OcSmallButton butExport;
        protected ReportsCrystal cv2;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
		#endregion

		# region Event

		protected void Page_Init(object sender, EventArgs e)
        {

            ocr = new OCResources();

            source = Request.QueryString["source"];
            rptHeader.Source = source;
            rptHeader.HelpPageName = "IndivtimesheetRpt.html";
            rptHeader.BtnCancel = butCancel;

            reportName = Request.QueryString["name"];
            
            object rptPath = Request.QueryString["path"];
            // A supplied path that fails isRelativeResourcePath ends the request with HTTP 400
            // before it reaches ResourceDiskPath. With no path value, the default expense
            // definition is used.
            if (rptPath != null && !isRelativeResourcePath((string)rptPath))
                throw new HttpException(400, "Invalid report path.");
            reportDiskPath = ocr.ResourceDiskPath(rptPath == null ? "reports/expense.xml" : (string)rptPath);

            ViewState["reportName"] = reportName;
            ViewState["reportId"] = Request.QueryString["id"];

            fromDate.dt = DateTime.Now.AddDays(-7);

            loadExportList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            if (IsPostBack)
            {
                Page.Validate();
                if (isValid())
                {
                    loadData();
                }
                else
                {
                    cv2.IsValid = false;
                }
            }
        }

		#endregion

		/// <summary>
		/// Each item shows a localized label and carries the ExportFormatType value as a numeric
		/// string, which butCommand turns back into an int for reportExport. The list is filled
		/// during Init on every request, so the items exist when the posted selection is applied.
		/// </summary>
		protected void loadExportList()
        {
            ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], ((int)esExportFormat.PortableDocFormat).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], ((int)esExportFormat.WordForWindows).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], ((int)esExportFormat.RichText).ToString()));
            ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], ((int)esExportFormat.Excel).ToString()));
        }

        /// <summary>
        /// Accepts a path only if it is not rooted and none of its / or \ separated segments, once
        /// trimmed, is made only of two or more dots. For example, reports/../x.xml splits into
        /// reports, .. and x.xml; .. loses every character to Trim('.'), so the result is false. A
        /// lone . has length 1 and passes.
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


        /// <summary>
        /// Clears any earlier message, then rejects a from date later than the to date; equal dates
        /// pass. Otherwise the answer comes from the validators run in Page_Load.
        /// </summary>
        protected bool isValid()
        {
            notifyMsg.Text = "";
            if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
            {
                notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
                return false;
            }
            return Page.IsValid;

        }

        protected void loadData()
        {
            StringBuilder sbTitle = new StringBuilder();
            path = string.Empty;
            name = string.Empty;
            DateTime startDate = fromDate.getDate();
            DateTime endDate = toDate.getDate();

            // Both dates go to the query as MM/dd/yyyy in the invariant culture, so day 5 of month
            // 3 is sent as 03/05/yyyy whatever the user's culture is. A missing id query value
            // converts to 0, and a non-numeric one makes Convert.ToInt32 throw.
            ds = new ReportDB().GetReportData(SessionSettings.GroupId, Convert.ToInt32(Request.QueryString["id"]),
                                          startDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), endDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), string.Empty, string.Empty, ref path, ref name, reportDiskPath);

            cv2.ds = ds;
            cv2.Visible = true;
            cv2.reportPath = path;
            cv2.reportName = name;
            cv2.DisplayToolbar = true;
            cv2.EnableDrillDown = false;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            sbTitle.Append(reportName + " (");
            sbTitle.Append(startDate.ToString(DateTimeConst.MediumDateFormat) + "-");
            sbTitle.Append(endDate.ToString(DateTimeConst.MediumDateFormat) + ")");
            cv2.reportTitle = sbTitle.ToString();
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
                // There is nothing to do here, because Page_Load has already validated the range
                // and loaded the report on this postback.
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
        /// InitializeComponent has to run before base.OnInit. base.OnInit raises Init, and
        /// Page_Init would not run for this request if its handler were attached afterwards.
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
