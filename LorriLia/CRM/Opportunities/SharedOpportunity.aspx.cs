using System;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.General.Extranet;
using LorriLia.Utils;

namespace LorriLia.CRM.Opportunities
{
    ///	<summary>
    ///		Extranet item list for shared opportunity reports.
    /// </summary>
    public class SharedOpportunity : OCPage
    {
        protected eItemList eItemCtrl;
        protected int folderId;
        protected Menus menuup;
        protected OCResources ocr;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected OCScriptManager ScriptManager1;

        /// <summary>
        /// Configures the extranet item list for opportunity reports. This runs on every request,
        /// postbacks included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(4);
            var helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.shared_reports");
            // The page title is the text of menu item 6.
            SetFramework(false, (int)AccessFunction.Opportunities, menuup.GetMenuItem(6).Text, helpurl, "");
            eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Reports;
            // The secondary id is the Opportunities access function number, passed as a string.
            eItemCtrl.SecondaryId = ((int)Utils.AccessFunction.Opportunities).ToString();
            eItemCtrl.IsPublicEnabled = true;
            // Cancel returns to the RDL reports list with mid=12, not with the mid of the current
            // request.
            eItemCtrl.CancelUrl = ocr.AppPath("crm/Opportunities/rdlreports.aspx?mid=12&eid=" + SessionSettings.GroupId);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event to initialize the page.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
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
            Load += Page_Load;
        }
        #endregion
    }
}
