/*
 * Page for adding users to the session's group through the AddMembers control. Page_Init reads the
 * isRegisteredUser and isManage flags and gives the control the group id and a cancel url leading
 * back to the extranet user list. Page_Load selects the menu entry, sets the page frame with its
 * help link and fetches the account's user list.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.General.Users;
using LorriLia.UserControl;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    public class newUser : OCPage
    {
        #region Private Variables

        private OCResources ocr = new OCResources();
        protected LorriLia.UserControl.Notify notifyMsg;
        protected string helpurl = String.Empty;
        #endregion

        #region Form Event Methods

        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Each flag defaults to true when its query value is absent. Otherwise
            // Convert.ToBoolean parses the value and throws on any text other than true or false.
            IsRegisteredUser = ((Request.QueryString["isRegisteredUser"] == null) || (Convert.ToBoolean(Request.QueryString["isRegisteredUser"])));
            IsManage = ((Request.QueryString["isManage"] == null) || (Convert.ToBoolean(Request.QueryString["isManage"])));
            // New members go into the session's group, and cancelling returns to the extranet user
            // list.
            addMem.GroupId = SessionSettings.GroupId;
            addMem.CancelUrl = ocr.AppPath("Extranet/Admin/UserList.aspx");
        }

        private void Page_Load(Object sender, EventArgs e)
        {
            menuup.Select(2);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.managing_users");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Users,
                menuup.GetMenuItem(2).Text, helpurl, "");
            
            AccountDB db = new AccountDB();
            // The list is fetched for the session's account, not for the group given to addMem.
            DataSet ds = db.GetAccountUsersList(SessionSettings.AccountId);
        }

        #endregion
        #region Private Variables
        bool IsRegisteredUser, IsManage;
        #endregion
        protected LorriLia.General.AddMembers addMem;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected FreeGuardWarning free;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
