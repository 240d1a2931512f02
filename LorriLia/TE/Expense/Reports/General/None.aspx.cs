/*
 * Shows one report in the report viewer with no filter input and lets the user export it or leave
 * the page. Page_Init checks the path query value, resolves the report definition file on disk and
 * fills the export list. Page_Load then fetches the data on every request, postbacks included, and
 * hands it to the viewer with the report path and name that come back. The Export command relies
 * on Load having already filled ds, path and name on the same request, since ASP.NET raises
 * control command events after Load.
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

using LorriLia.DBLayer;
using LorriLia.BusinessLayer;
using LorriLia.TE.Expense;
using LorriLia.UserControl;
using LorriLia.General;

namespace LorriLia.TE.Expense.Reports.General
{
	public class None : OCPage
	{
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected  DataSet ds;
		protected  LorriLia.Utils.OCResources ocr;
		protected string reportName;
		protected string reportDiskPath;
		protected ReportHeader rptHeader;
		protected LorriLia.Component.Web.UI.OcSmallButton butCancel;
		protected DropDownList ddlExport;
		protected LorriLia.Component.Web.UI.OcSmallButton butExport;
		protected LorriLia.UserControl.ReportsCrystal cv2;

		/// <summary>
		/// Report file path and name returned by GetReportData through its ref parameters; loadData
		/// resets and refills them on each request and reportExport reuses them.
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

			// A supplied path must be relative with no '..' segment, otherwise the request fails
			// with 400 before anything is read; with no path the general.xml definition is used.
			object path = Request.QueryString["path"];
			if (path != null && !isRelativeResourcePath((string)path))
				throw new HttpException(400, "Bad Request");
			reportDiskPath = ocr.ResourceDiskPath((path == null) ? "reports/general.xml" : (string)path);

			source = Request.QueryString["source"];
			rptHeader.Source = source;

			rptHeader.HelpPageName = "te-reportscustom.html";
			rptHeader.BtnCancel = this.butCancel;

			reportName = Request.QueryString["name"];

			ViewState["reportName"] = reportName;
			ViewState["reportId"] = Request.QueryString["id"];

			loadExportList();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			this.BusyBoxActivate = false;
			loadData();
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
			// Example: 'reports/custom.xml' passes, while 'reports/../x.xml', 'a\ .. \b.xml'
			// (segments are trimmed) and any rooted path such as '\x.xml' are rejected. Both slash
			// kinds are split on, so neither separator can hide a parent step.
			if (Path.IsPathRooted(p))
				return false;
			foreach (string part in p.Split('/', '\\')) {
				if (part.Trim() == "..")
					return false;
			}
			return true;
		}

		protected void loadData()
		{
			path = string.Empty;
			name = string.Empty;

			// Convert.ToInt32 turns a missing id into 0 and throws on non-numeric text. The four
			// empty strings pass no filter values; the other report pages put their date range and
			// user list in the first three of these places.
			ds = new LorriLia.DBLayer.Framework.ReportDB().GetReportData(
					LorriLia.Utils.SessionSettings.GroupId,
					Convert.ToInt32(Request.QueryString["id"]),
					string.Empty, string.Empty, string.Empty, string.Empty,
					ref path, ref name, reportDiskPath);

			cv2.ds = ds;
			cv2.Visible = true;
			cv2.reportPath = path;
			cv2.reportName = name;
			cv2.DisplayToolbar = true;
			cv2.EnableDrillDown = false;
			cv2.Width = Unit.Pixel(150);
			cv2.Height = Unit.Pixel(50);
			cv2.reportTitle = reportName;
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
				case "Export":
					try {
						// The list value is the integer of a ReportExportFormat member, set in
						// loadExportList, so it converts straight back to the format code.
						reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
					}
					catch (Exception ex) {
						throw ex;
					}
					break;
				case "Cancel":
					Response.Redirect(ocr.AppPath("te/expense/reports.aspx"));
					break;
			}
		}

		protected override void OnInit(EventArgs e)
		{
			// Handlers are attached before base.OnInit because that call raises the Init event;
			// attached afterwards, Page_Init would not run.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
			butCancel.Command += new CommandEventHandler(butCommand);
			butExport.Command += new CommandEventHandler(butCommand);
		}
	}
}
