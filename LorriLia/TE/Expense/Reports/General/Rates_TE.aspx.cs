/*
 * Runs a report over a date range and a set of chosen users, then shows it in the viewer or
 * exports it. Page_Init checks the path query value, resolves the report definition file and keeps
 * the viewer hidden, and the first request only presets the range to the last seven days. On each
 * postback Page_Load hides the viewer again, validates, and calls loadData only when the dates
 * pass isValid and at least one user is selected, so the viewer shows just for a valid submission.
 * Export reuses ds, path and name, which are set only if loadData ran earlier in the same request.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.DBLayer;
using LorriLia.BusinessLayer;
using LorriLia.TE.Timesheet;
using LorriLia.UserControl;
using LorriLia.General;

namespace LorriLia.TE.Expense.Reports.General
{
	public class RatesTE : OCPage
	{
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected DataSet ds;
		protected LorriLia.Utils.OCResources ocr;
		protected string reportName;
		protected string reportDiskPath;
		protected LorriLia.TE.Timesheet.ReportHeader rptHeader;
		protected Localize loc1;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected Localize loc2;
		protected LorriLia.UserControl.Datetimeui fromDate;
		protected Localize loc3;
		protected LorriLia.UserControl.Datetimeui toDate;
		protected Localize loc4;
		protected LorriLia.General.ChkSelectUsers selUsers;
		protected Label lblUserName;
		protected LorriLia.Component.Web.UI.OcSmallButton butContinue;
		protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
		protected DropDownList ddlExport;
		protected LorriLia.Component.Web.UI.OcSmallButton butExport;
		protected LorriLia.UserControl.ReportsCrystal cv2;

		/// <summary>
		/// Report file path and name filled by GetReportData through ref parameters; userId holds
		/// the selected users string passed as the user filter.
		/// </summary>
		protected string path = string.Empty;
		protected string name = string.Empty;
		protected string userId = string.Empty;
		protected string source = string.Empty;

		//*************************************************************************
		//				S T A N D A R D   E V E N T S
		//*************************************************************************
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();

			source = Request.QueryString["source"];
			rptHeader.Source = source;

			rptHeader.HelpPageName = "te-reportscustom.html";
			rptHeader.BtnCancel = this.butCancel;

			// Rejected with 400 unless relative and free of '..' segments; with no path the
			// general.xml definition is used.
			object path = Request.QueryString["path"];
			if (path != null && !isRelativeResourcePath((string)path))
				throw new HttpException(400, "Bad Request");
			reportDiskPath = ocr.ResourceDiskPath((path == null) ? "reports/general.xml" : (string)path);

			reportName = Request.QueryString["name"];

			ViewState["reportName"] = reportName;
			ViewState["reportId"] = Request.QueryString["id"];

			cv2.Visible = false;
			loadExportList();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			this.BusyBoxActivate = false;
			if (!Page.IsPostBack) {
				fromDate.setDate(DateTime.Now.AddDays(-7));
				toDate.setDate(DateTime.Now);
			}
			else {
				// Hidden first so a failed validation or an empty user selection leaves no earlier
				// report on screen.
				cv2.Visible = false;
				Page.Validate();
				if (isValid() && selUsers.getSelectedUsersStr() != string.Empty) {
					loadData();
				}
			}
		}

		//*************************************************************************
		//					H E L P E R   R O U T I N E S
		//*************************************************************************
		protected void loadExportList()
		{
			ddlExport.Items.Add(new ListItem("Adobe PDF (.pdf)", ((int)LorriLia.Utils.ReportExportFormat.PDF).ToString()));
			ddlExport.Items.Add(new ListItem("Microsoft Word (.doc)", ((int)LorriLia.Utils.ReportExportFormat.WORD).ToString()));
			ddlExport.Items.Add(new ListItem("RTF File (.rtf)", ((int)LorriLia.Utils.ReportExportFormat.RTF).ToString()));
			ddlExport.Items.Add(new ListItem("Microsoft Excel (.xls)", ((int)LorriLia.Utils.ReportExportFormat.EXCEL).ToString()));
		}

		private static bool isRelativeResourcePath(string p)
		{
			// Rooted paths fail, as does any '/' or '\' separated segment that is '..' after
			// trimming, for example 'reports/ .. /x.xml'.
			if (Path.IsPathRooted(p))
				return false;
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
			if (DateTime.Compare(fromDate.getDate(), toDate.getDate()) >= 0) {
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
			userId = string.Empty;

			DateTime dtFrom = fromDate.getDate();
			DateTime dtTo = toDate.getDate();

			userId = selUsers.getSelectedUsersStr();

			// Dates go as MM/dd/yyyy with the invariant culture, so the fifth of January is sent
			// as 01/05 followed by the year whatever the user's culture; a missing id becomes 0
			// through Convert.ToInt32.
			ds = new LorriLia.DBLayer.Framework.ReportDB().GetReportData(
					LorriLia.Utils.SessionSettings.GroupId,
					Convert.ToInt32(Request.QueryString["id"]),
					dtFrom.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
					dtTo.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
					userId,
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
			sb.Append(reportName + ": ");
			sb.Append(dtFrom.ToString(LorriLia.Utils.DateTimeConst.MediumDateFormat) + " - ");
			sb.Append(dtTo.ToString(LorriLia.Utils.DateTimeConst.MediumDateFormat));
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
				// Nothing to do here: on this postback Page_Load has already validated and, when
				// allowed, loaded the report.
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
			// Wiring must precede base.OnInit, which raises Init, or Page_Init would never be
			// called.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			butContinue.Command += new CommandEventHandler(butCommand);
			butCancel.Command += new CommandEventHandler(butCommand);
			butExport.Command += new CommandEventHandler(butCommand);
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}
	}
}
