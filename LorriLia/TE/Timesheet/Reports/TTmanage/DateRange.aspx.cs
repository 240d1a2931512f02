/*
 * Runs a report over a date range with no user filter, defaulting to the ttmanage.xml definition.
 * Page_Init checks the path query value, reads the report parameters from the definition and gives
 * the viewer its report path and name before any data exists. On a postback Page_Load validates
 * the range and either loads and shows the data or marks the viewer invalid so an earlier result
 * disappears; the first request loads nothing. Export depends on ds, path and name having been set
 * by loadData during the same request.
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
using LorriLia.UserControl;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Reports.TTmanage
{
	public class DateRange : OCPage
	{
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected DataSet ds;
		protected LorriLia.Utils.OCResources ocr;
		protected string reportName;
		protected string reportDiskPath;
		protected ReportHeader rptHeader;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected Localize loc1;
		protected LorriLia.UserControl.Datetimeui fromDate;
		protected Localize loc2;
		protected LorriLia.UserControl.Datetimeui toDate;
		protected LorriLia.Component.Web.UI.OcSmallButton butSubmit;
		protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
		protected DropDownList ddlExport;
		protected LorriLia.Component.Web.UI.OcSmallButton butExport;
		protected LorriLia.UserControl.ReportsCrystal cv2;

		/// <summary>
		/// Filled by GetReportData via ref parameters in loadData and reused by reportExport on the
		/// same request.
		/// </summary>
		protected string path = string.Empty;
		protected string name = string.Empty;
		protected string source = string.Empty;

		//*************************************************************************
		//				S T A N D A R D   E V E N T S
		//*************************************************************************
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();

			source = Request.QueryString["source"];
			rptHeader.Source = source;

			rptHeader.HelpPageName = "te-reports.html";
			rptHeader.BtnCancel = this.butCancel;

			reportName = Request.QueryString["name"];
			// A supplied path that is rooted or contains a '..' segment ends the request with 400.
			object path = Request.QueryString["path"];
			if (path != null && !isRelativeResourcePath((string)path))
				throw new HttpException(400, "Bad Request");
			reportDiskPath = ocr.ResourceDiskPath((path == null) ? "reports/ttmanage.xml" : (string)path);

			ViewState["reportName"] = reportName;
			ViewState["reportId"] = Request.QueryString["id"];

			// Presets the start of the range to a week before now on every Init; only the start is
			// set here, toDate is not touched.
			fromDate.dt = DateTime.Now.AddDays(-7);

			loadExportList();

			// GetReportParameters fills these through ref parameters from the definition file and
			// the report id kept in view state, where a missing id converts to 0; the viewer
			// receives the path and name.
			string reportPath = "", rptName = "", fromDt = "", toDt = "";
			string[] userOrTypes = new string[20];
			ReportDB rptDB = new ReportDB();
			rptDB.GetReportParameters(reportDiskPath, Convert.ToInt32(ViewState["reportId"]), ref reportPath, ref rptName, ref fromDt, ref toDt, ref userOrTypes);

			cv2.reportPath = reportPath;
			cv2.reportName = rptName;	//name will be set in reportexport
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			if (IsPostBack) {
				Page.Validate();
				if (isValid()) {
					loadData();
				}
				else {
					//To hide the previous shown report
					cv2.IsValid = false;
				}
			}
		}

		//*************************************************************************
		//					H E L P E R   R O U T I N E S
		//*************************************************************************
		protected void loadExportList()
		{
			ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], ((int)LorriLia.Utils.ReportExportFormat.PDF).ToString()));
			ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], ((int)LorriLia.Utils.ReportExportFormat.WORD).ToString()));
			ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], ((int)LorriLia.Utils.ReportExportFormat.RTF).ToString()));
			ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], ((int)LorriLia.Utils.ReportExportFormat.EXCEL).ToString()));
		}

		private static bool isRelativeResourcePath(string p)
		{
			if (Path.IsPathRooted(p))
				return false;
			// Both separators are split on and segments trimmed, so 'x/ ..\y.xml' is rejected just
			// like 'x/../y.xml'.
			foreach (string part in p.Split('/', '\\')) {
				if (part.Trim() == "..")
					return false;
			}
			return true;
		}

		protected bool isValid()
		{
			bool valid = false;
			notifyMsg.Text = "";

			//check from and to dates
			if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0) {
				notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
				return false;
			}

			valid = Page.IsValid;
			return valid;
		}

		protected void loadData()
		{
			StringBuilder sb = new StringBuilder();

			path = string.Empty;
			name = string.Empty;

			DateTime dtFrom = fromDate.getDate();
			DateTime dtTo = toDate.getDate();

			// The range is sent as invariant MM/dd/yyyy text and both the user place and the last
			// filter place are empty, so no user filter is passed.
			ds = new LorriLia.DBLayer.Framework.ReportDB().GetReportData(
					LorriLia.Utils.SessionSettings.GroupId,
					Convert.ToInt32(Request.QueryString["id"]),
					dtFrom.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
					dtTo.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
					string.Empty,
					string.Empty,
					ref path, ref name, reportDiskPath);

			cv2.ds = ds;
			cv2.Visible = true;
			cv2.reportPath = path;
			cv2.reportName = name;
			cv2.DisplayToolbar = true;
			cv2.EnableDrillDown = false;
			cv2.Width = Unit.Pixel(150);
			cv2.Height = Unit.Pixel(50);

			//Report Title
			sb.Append(reportName + " (");
			sb.Append(dtFrom.ToString(LorriLia.Utils.DateTimeConst.MediumDateFormat) + "-");
			sb.Append(dtTo.ToString(LorriLia.Utils.DateTimeConst.MediumDateFormat) + ")");
			cv2.reportTitle = sb.ToString();
		}

		protected void reportExport(int format)
		{
			cv2.ds = ds;
			cv2.reportPath = path;
			cv2.reportName = name;
			cv2.reportExport(format);
		}

		//*************************************************************************
		//					B U T T O N / L I N K   E V E N T S
		//*************************************************************************
		protected void butCommand(object o, CommandEventArgs e)
		{
			switch (e.CommandName) {
				// No work here: Page_Load already handled this postback before command events are
				// raised.
				case "Submit":
					break;
				case "Export":
					try {
						reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
					}
					catch (Exception ex) {
						throw ex;
					}
					break;
				case "Cancel":
					Response.Redirect(ocr.AppPath("te/timesheet/reports.aspx"));
					break;
			}
		}

		protected override void OnInit(EventArgs e)
		{
			// Handlers must be attached before base.OnInit raises Init, or Page_Init would be
			// skipped.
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
