/*
 * Sets up the scheduled reports page of time and expense. Page_Load marks menu entry 5, builds the
 * help link to the scheduled-reports section, and passes a fixed "Scheduled Reports" title to
 * SetFramework. It also points the cancel link back to the reports list through the resource
 * helper's AppPath.
 */
namespace  LorriLia.TE.Timesheet
{
	using  LorriLia.Utils;
	using  LorriLia.DBLayer;
	using  System.Data;
	using  System.Web;
	using  System.Web.UI;
	using  System.Web.UI.HtmlControls;
	using  System.Web.UI.WebControls;
	using  System.Web.Services;
	using  System.Data.SqlClient;
	using  LorriLia.BusinessLayer.Framework;
	using  LorriLia.General;
	using  LorriLia.Tools.Utility;
	using  Telerik.Web.UI;
	using  System.Resources;
	using  LorriLia.Component;
	using LorriLia.CustomControl;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;
	
	/// <summary>
    ///		Scheduled reports page.
    /// </summary>

    public class rdlschedulereports : OCPage
	{		
		protected HyperLink hypCancel;

		protected Menus menuup;
		protected string helpurl=string.Empty;
		protected OCResources ocr;
		protected LorriLia.General.Reports.RDLSchedulerGrid repGrid1;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		#region Web Form Designer generated code
		override protected void OnInit(System.EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		/// <summary>
		/// Everything happens in Load, since InitializeComponent wires no Init handler for this
		/// page.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			menuup.Select(5);
			// Created here, before the AppPath call below that needs it.
			ocr = new OCResources();
			                        
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports.scheduled_reports");
			// The title is passed as literal text and is not looked up through ocr.
			SetFramework(false, (int) Constants.ApplicationType.TimeExpense, "Scheduled Reports", helpurl, "");

			// AppPath turns the application-relative path into the link to the reports list page.
			hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/reports/rdlreports.aspx");

		}
	}
}
