namespace LorriLia.Tracker.Reports
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.Security;

	using LorriLia.BusinessLayer.Framework;
	using LorriLia.Utils;
	using LorriLia.BusinessLayer;
    using LorriLia.General;
    using LorriLia.General.TrackTime;
    using LorriLia.DBLayer;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.BusinessLayer.Tracker;
    using LorriLia.DBLayer.Security;
    using static LorriLia.BusinessLayer.BusinessConstants;

	/// <summary>
	///Page showing the time and scheduled time and the variance between two fields of a selected report
	/// </summary>
	public class Tracktime : CaseListState
	{
        #region Controls
        protected LorriLia.Tracker.Menus menuup;
        protected Localize loc1, loc71;
        protected GenericReport genericReport;
        protected LorriLia.Utils.OCResources ocr;
        #endregion

        #region Form Events

        /// <summary>
        /// The project access check runs in Init, before Load builds menus or queries data, so a
        /// failed check stops the request before any report content is produced.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            try
            {
                SecurityObjectDB secObj = new SecurityObjectDB();
                // The project number comes straight from the pNum query string; Convert.ToInt32
                // throws on a non-numeric value and yields zero when the key is absent.
                secObj.CheckUrlSecurity(ObjectType.Tracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            }
            catch (Exception exp)
            {
                // Rethrowing with "throw exp" resets the stack trace to this line, so the original
                // failure point of the check is lost.
                throw exp;
            }

        }
        #endregion

        #region Form Load
        /// <summary>
        /// Reports to track Time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.BusyBoxActivate = false;
            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            menuup.IsAppend = isAppend; // to show proj name in caption
            loc71.Text = Server.HtmlEncode(Server.UrlDecode(projName));//caption
            menuup.CreateQueryString = createQueryString();
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Tracking_Time.html");//set the help url
            // SetFramework takes the caption from menu item 4, so it must run after
            // menuup.Select((int)OCProducts.IssuesMenu.Reports) and the query string are set on the menu.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl, "");//populate the data to the web control
            //populate the backward url to the generic report when the user click back
            genericReport.CancelPath = "tracker/reports/reports.aspx?" + createQueryString();

            

        }
        #endregion
        #region Generated Code

        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init is only attached once InitializeComponent has run.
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
