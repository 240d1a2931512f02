/*
 * Renders the tracker's reports landing page, which lists links to the statistical, user-defined,
 * detailed, time-tracking and custom report pages. Page_Init runs the URL security check for the
 * pNum query value and sets the bullet images. It also shows an error notice when Crystal Reports
 * is unavailable and hides the time-tracking rows when that setting is off. Page_Load shows the
 * project name, sets up the menu and framework, and builds every link from the shared query
 * string.
 */
namespace LorriLia.Tracker.Reports
{
	#region using directives
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.Component.Web.UI ;
	using LorriLia.Utils ;
	using LorriLia.BusinessLayer.Framework ;
	using LorriLia.BusinessLayer.Tracker; 
	#endregion

	/// <summary>
	/// Summary description for Reports.
	/// </summary>
	public class Reports : CaseListState
	{
		#region WebControls & HTML Control Refference
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc71;
        protected System.Web.UI.WebControls.Image imgBullet2;
        protected System.Web.UI.WebControls.HyperLink hypUserDefined;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Image imgBullet;
        protected System.Web.UI.WebControls.HyperLink hypDetReport;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Image imgBullet1;
        protected System.Web.UI.WebControls.HyperLink hypStatReport;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.HtmlControls.HtmlTableRow trTracktime;
        protected System.Web.UI.WebControls.Image imgBullet3;
        protected System.Web.UI.WebControls.HyperLink hypTracktime;
        protected System.Web.UI.HtmlControls.HtmlTableRow trTracktimeDesc;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr1;
        protected System.Web.UI.WebControls.Image imgBullet4;
        protected System.Web.UI.WebControls.HyperLink hypCustomReports;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr2;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected LorriLia.UserControl.Notify error;
		#endregion

		#region Protected Variables
		protected OCResources ocr;
		#endregion

		#region Private Variables
        #endregion
        protected string helpurl = String.Empty;
		#region Init
		private void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			try
			{
				// CheckUrlSecurity is given the generic report object type, the session
				// configuration and the pNum query value. A missing pNum converts to 0.
				LorriLia.DBLayer.Security.SecurityObjectDB so = new LorriLia.DBLayer.Security.SecurityObjectDB();
				so.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.RPTGENERIC,
					SessionSettings.GetConfigureInfo(),
					Convert.ToInt32(this.Request.QueryString["pNum"]),
					-1, false);
			}
			catch (Exception ex)
			{
				throw ex;
			}
            // Only the error notice changes here; the report links stay visible either way.
            if (!AppSettings.CrystalReportsAvailable) error.Visible = true;
            // All five bullets use the same icon path, resolved through OCResources.
            imgBullet.ImageUrl = ocr.ImagePath("icons/tiny/bullet.gif");
            imgBullet1.ImageUrl = ocr.ImagePath("icons/tiny/bullet.gif");
            imgBullet2.ImageUrl = ocr.ImagePath("icons/tiny/bullet.gif");
            imgBullet3.ImageUrl = ocr.ImagePath("icons/tiny/bullet.gif");
            imgBullet4.ImageUrl = ocr.ImagePath("icons/tiny/bullet.gif");

            // Both time-tracking rows are hidden only when the setting equals "off", ignoring
            // letter case. Any other value shows them. ToLower throws if the setting is null.
            trTracktime.Visible = trTracktimeDesc.Visible = !(AppSettings.ShowTracktime.ToLower() == "off");

		}
		#endregion

		#region Page Load/Unload
		protected void Page_Load(object sender, System.EventArgs e)
		{
            base.Page_Load(sender, e);
            

			// projName is inherited from the base page. It is URL-decoded and then HTML-encoded so
			// the name is shown as plain text.
			loc71.Text = Server.HtmlEncode(Server.UrlDecode(projName));
        
            menuup.Select(4);
            menuup.IsAppend = isAppend;
            // The menu receives the current query string so its links carry the same parameters.
            menuup.CreateQueryString = createQueryString();
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
            SetFramework(false, 5, menuup.GetMenuItem(4).Text, helpurl);			

			// Each link appends createQueryString(). The user-defined list link also puts mid=7
			// first, matching the URL the editor pages use to return to reportlist.aspx.
			hypStatReport.NavigateUrl = ocr.AppPath("tracker/reports/statisticalReports.aspx") + "?" +
				createQueryString();

			hypUserDefined.NavigateUrl= ocr.AppPath("tracker/reports/reportlist.aspx") + "?mid=7&" +
				createQueryString();

			hypDetReport.NavigateUrl= ocr.AppPath("tracker/reports/detReports.aspx") + "?" +
				createQueryString();

			hypTracktime.NavigateUrl= ocr.AppPath("tracker/reports/tracktime.aspx") + "?" +
				createQueryString();

			hypCustomReports.NavigateUrl= ocr.AppPath("tracker/reports/customReports.aspx") + "?" +
				createQueryString();

		}
		#endregion

		public void butCommand(object source, CommandEventArgs e)
		{

		}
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

	}
}
