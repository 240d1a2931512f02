/*
 * Shows the list of shared Tracker reports. Page_Load selects the Reports menu item, sets the page
 * frame and help link, and sets up the eItemList control to list Reports-application items under
 * secondary id 5, with public items allowed. Cancel returns to the RDL reports page and keeps the
 * current list-state query string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.Component.Web.UI;
using LorriLia.Component;
using LorriLia.BusinessLayer;

namespace LorriLia.Tracker
{
    public class SharedIssues : CaseListState
    {


        protected General.Extranet.eItemList eItemCtrl;
        protected int folderId;

        #region Page Components
        protected Menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        #endregion
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();


            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            // The menu links carry the same list-state query string, so filters survive
            // navigation.
            menuup.CreateQueryString = createQueryString();

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_reports.html#issue_tracker.issue_tracker_reports.shared_reports");
            // The page title is taken from the Reports menu item's text.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpUrl, "");

            eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Reports;
            // The secondary id is always the fixed value 5, not a value from the request.
            eItemCtrl.SecondaryId = 5.ToString();
            eItemCtrl.IsPublicEnabled = true;
            eItemCtrl.CancelUrl = ocr.AppPath("Tracker/reports/rdlreports.aspx?") + createQueryString();
        }

        #region Web Form Designer generated code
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
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }

}
