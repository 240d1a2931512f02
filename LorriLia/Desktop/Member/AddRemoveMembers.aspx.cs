/*
 * Sets up the page for adding or removing members of the session's current group. On init it reads
 * two optional boolean query flags, then gives the AddMembers control the session group id and a
 * cancel link back to the group list. On load it selects a menu entry and takes the page frame
 * title from the menu item that the manage flag picks.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member

{
    public class AddRemoveMembers : OCPage
    {
        protected string helpurl = string.Empty;
        protected new OCResources ocr = null;

        protected FreeGuardWarning free;
        protected Menus menuup;
        protected Notify notifyMsg;
        protected AddMembers addMem;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        private bool IsRegisteredUser;
        private bool IsManage;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A missing flag counts as true; otherwise Convert.ToBoolean parses it, so "false"
            // gives false and text such as "1" throws.
            IsRegisteredUser = Request.QueryString["isRegisteredUser"] == null || Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);
            IsManage = Request.QueryString["isManage"] == null || Convert.ToBoolean(Request.QueryString["isManage"]);
            addMem.GroupId = SessionSettings.GroupId;
            // Example: ?isRegisteredUser=false produces a cancel link ending in
            // isRegisteredUser=False, since bool.ToString capitalises the value.
            addMem.CancelUrl = ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=" + IsRegisteredUser.ToString());
        }

        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.managing_users");

            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.User, menuup.GetMenuItem(IsManage ? 3 : 2).Text, helpurl, "");

            AccountDB udb = new AccountDB();

            var ds = udb.GetAccountUsersList(SessionSettings.AccountId);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
        }
    }
}
