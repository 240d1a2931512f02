/*
 * Sets up the time and expense custom reports page. Page_Init creates the resource lookup.
 * Page_Load then uses it to give SetFramework a localized "Custom Reports" title, after marking
 * menu entry 4 and building the help link.
 */
namespace LorriLia.TE.Timesheet
{
	using LorriLia.Utils;
	using LorriLia.DBLayer;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.Services;
	using System.Data.SqlClient;
	using LorriLia.BusinessLayer.Framework;
	using LorriLia.General;
	using LorriLia.Tools.Utility;
	using LorriLia.Component.Web.UI;
	using Telerik.Web.UI;
	using System.Resources;
	using System.Web.SessionState;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;

	/// <summary>
	/// Custom reports page.
	/// </summary>
	public class CustomReports : LorriLia.General.OCPage  
	{
		protected string helpurl = string.Empty;
		OCResources ocr;
		protected Menus menuup;
		protected LorriLia.General.ReportMenu reports;

		#region Web Form Designer generated code
		override protected void OnInit(System.EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		/// <summary>
		/// ocr must exist before Page_Load, which indexes it for the page title.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e) {
			ocr = new OCResources();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Marks the reports entry in the top menu as selected.
			menuup.Select(4);

			helpurl = Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports");
			// Unlike the menu-based pages, the title comes from the localized "Custom Reports"
			// resource and not from the menu item's text.
			SetFramework(false, (int) Constants.ApplicationType.TimeExpense, ocr["Custom Reports"], helpurl, "");
		}
	}
}
