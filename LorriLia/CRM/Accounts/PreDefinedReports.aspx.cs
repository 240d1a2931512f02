using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Accounts
{
    /// <summary>
    /// Page that hosts the predefined account reports control under the shared account toolbar.
    /// </summary>
    public class PreDefinedReports : OCPage
    {
        #region Protected Variables

        protected string helpurl = string.Empty;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl reports;
        #endregion

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        private void Page_Load(object sender, EventArgs e)
        {
            //select the current menu
            menuup.Select(4);

            helpurl = Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports");
            // The title is fixed text rather than taken from the toolbar item, as this page is not
            // itself one of the toolbar items.
            SetFramework(false, (int)Constants.ApplicationType.Accounts, "Pre-Defined Reports", helpurl, "");
        }

        #endregion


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
