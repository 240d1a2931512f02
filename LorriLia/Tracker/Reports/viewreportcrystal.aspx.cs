namespace LorriLia.Tracker.Reports
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.Component.Web.UI;
	using LorriLia.Utils;
	using LorriLia.BusinessLayer;
	using LorriLia.DBLayer.Security;
	using static LorriLia.BusinessLayer.BusinessConstants;
	using LorriLia.UserControl;
	using Telerik.Web.UI;

	/// <summary>
	/// Page hosting the custom report viewer.
	/// </summary>
	public class CustomReportViewer : CaseListState
	{
        #region Controls
        protected Menus menuup;
        protected LorriLia.General.TrackTime.GenericReport genericReport;
        protected LorriLia.Utils.OCResources ocr;
        protected Localize loc1, loc71;
        #endregion

        #region Form Events
        /// <summary>
        /// The project access check runs in Init, before Load, so a denied request never reaches
        /// the report viewer.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            try
            {
                SecurityObjectDB secObj = new SecurityObjectDB();
                // pNum comes from the query string; a non-numeric value throws and a missing one
                // becomes zero.
                secObj.CheckUrlSecurity(ObjectType.Tracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            }
            catch (Exception exp)
            {
                // Rethrowing with "throw exp" resets the stack trace to this line.
                throw exp;
            }

        }
        #endregion

        #region Form Load
        protected void Page_Load(object sender, System.EventArgs e)
        {            
            this.BusyBoxActivate = false;
            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            menuup.IsAppend = isAppend; // to show proj name in caption
            loc71.Text = Server.HtmlEncode(Server.UrlDecode(projName));//caption
            menuup.CreateQueryString = createQueryString();
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");//set the help url
            // The caption comes from menu item 4, so this must follow menuup.Select((int)OCProducts.IssuesMenu.Reports).
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl, "");
        }
        #endregion

        #region Client Events

       
        #endregion
        
        #region Generated Code

        /// <summary>
        /// InitializeComponent must run before base.OnInit so that the Init and Load handlers are
        /// attached in time.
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
        #region Member Variables

        protected string helpurl = string.Empty;

        #endregion
    }
}
