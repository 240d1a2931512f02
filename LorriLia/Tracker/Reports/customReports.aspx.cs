/*
 * Hosts the ReportMenu control for the tracker's custom reports. Page_Init runs the URL security
 * check for the pNum query value. Page_Load sets up the menu and framework, shows the decoded
 * project name, and passes pNum and the re-encoded project name to the report menu.
 */
namespace LorriLia.Tracker.Reports
{
	#region using Directives
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.Utils; 
	using LorriLia.General.Metabase;
	#endregion

	/// <summary>
	///		Summary description for customReports.
	/// </summary>
	public class customReports : CaseListState
	{

		#region WebControls & HTML control Reference
		protected Menus menuup;
		protected LorriLia.UserControl.Notify error;
		protected LorriLia.Utils.OCResources ocr;
		protected  LorriLia.General.ReportMenu reports;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.Localize loc71;
		#endregion

        protected string helpurl = String.Empty;
		#region Page Init
		private void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
            
			try
			{
				LorriLia.DBLayer.Security.SecurityObjectDB so = new LorriLia.DBLayer.Security.SecurityObjectDB();
				// A missing pNum converts to 0 before the check.
				so.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.RPTGENERIC,
						SessionSettings.GetConfigureInfo(),
						Convert.ToInt32(this.Request.QueryString["pNum"]),
						-1, false);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		#region Page Load
		protected void Page_Load(object sender, System.EventArgs e)
		{
            base.Page_Load(sender, e);
			// The projName read here is decoded and HTML-encoded for display, then URL-encoded
			// again before it is handed to the report menu.
			string projName=Request.QueryString["projName"];
			loc71.Text = Server.HtmlEncode(Server.UrlDecode(projName)); 

            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            menuup.IsAppend = isAppend;
            menuup.CreateQueryString = createQueryString();
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl);

            // pNum is passed on as the raw query text, without conversion.
            reports.pNum = Request.QueryString["pNum"];
            reports.projName = Server.UrlEncode(projName); 




		}
		#endregion
       

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Init and Page_Load before base.OnInit raises Init.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

	}
}
