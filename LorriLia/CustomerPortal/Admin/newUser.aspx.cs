/*
 * Hosts the add-members control for the customer portal. Page_Init ties it to the session's group
 * and sets its cancel link to the user list. Page_Load selects menu item 2 and sets up the page
 * frame, using that menu item's text as the title along with a help link.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.DBLayer.Account;
using LorriLia.General.Users;
using LorriLia.BusinessLayer.Extranet;
using Menus = LorriLia.Extranet.Admin.Menus;

namespace LorriLia.CustomerPortal.Admin
{
    public class newUser : OCPage
    {
        /// <summary>
        /// Created at construction and again in Page_Init, so it is ready before the cancel URL is
        /// built there.
        /// </summary>
        OCResources ocr = new OCResources();

        #region Declaration Section

        protected LorriLia.UserControl.Notify notifyMsg;
        protected AddMembers addMem;
        protected UserCategoryCtrl userCategory;
        protected string helpurl = string.Empty;
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;               
        #endregion Declaration Section

        #region Page Events
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new LorriLia.Utils.OCResources();
            // The group and cancel URL are set in Init, so addMem has them before its own Load
            // runs.
            addMem.GroupId = SessionSettings.GroupId;
            addMem.CancelUrl = ocr.AppPath("CustomerPortal/Admin/UserList.aspx");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("customer-portal.understanding-customer-portal.html#ariaid-title3");
            // The title comes from menu item 2, the item selected just above.
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, menuup.GetMenuItem(2).Text, helpurl, "");
            DataSet ds = new AccountDB().GetAccountUsersList(SessionSettings.AccountId);
        }
        #endregion Page Events  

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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
