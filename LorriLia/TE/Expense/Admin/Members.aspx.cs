/*
 * Code-behind for an expense administration page where the signed-in user picks a member of their
 * group and edits that member's details through a ChangeUserInfo control. Page_Init runs a URL
 * security check, sets up the control to start on the signed-in user and to return to this page,
 * and then fills the combobox with the group's regular users. Changing the combobox selection
 * moves the control to the chosen user and rebinds it. LoadData is called from Init on every
 * request, postbacks included, so the list is rebuilt before any selection event is handled.
 */
namespace LorriLia.TE.Expense.Admin
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.Utils;
    using static LorriLia.BusinessLayer.BusinessConstants;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.BusinessLayer.TE;
    using LorriLia.BusinessLayer.Account;
    using LorriLia.DBLayer.Account;																			   



    /// <summary>
    ///		Summary description for Members.
    /// </summary>
    public class Members : LorriLia.General.OCPage
    {
        protected string helpurl = String.Empty;
       
        protected LorriLia.Utils.OCResources ocr;          		
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc1;
        protected LorriLia.Component.Web.UI.OCCombobox ddlUsrList;
        protected LorriLia.General.ChangeUserInfo userDetailInfo;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        /// <summary>
        /// The order matters. The security check runs first, then the control settings, then
        /// LoadData. A failed check is rethrown and stops the page before any user data is loaded.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB secureObjDB = new LorriLia.DBLayer.Security.SecurityObjectDB();
                secureObjDB.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.User, LorriLia.Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ea)
            {
                throw ea;
            }
            // The control begins on the signed-in user and group. It requires an email, sends
            // Cancel to the expense inbox, and after saving returns to this same page.
            userDetailInfo.IsEmailRequired = true;
            userDetailInfo.uid = LorriLia.Utils.SessionSettings.UserId;
            userDetailInfo.gid = LorriLia.Utils.SessionSettings.GroupId;
            userDetailInfo.CancelUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            userDetailInfo.ReturnUrl = ocr.AppPath("te/expense/admin/members.aspx");
            LoadData();
        }

        /// <summary>
        /// Each item's Value is the user id as a string, set in LoadData, so Convert.ToInt32
        /// recovers the id. For example, picking the item with value "40" sets uid to 40, and
        /// ReBind reloads the control for that user.
        /// </summary>
        private void ddlUsrList_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            userDetailInfo.uid = Convert.ToInt32(ddlUsrList.SelectedItem.Value);
            userDetailInfo.ReBind();
        }

        /// <summary>
        /// Fetches the regular users of the session's group, sorted by first name, and adds one
        /// item per user with FullNameWithEmail as its text and the id as its value. The items are
        /// cleared first, so repeated calls never duplicate entries. For example, a group with
        /// users 12 and 40, where 40 is signed in, gives two items with the second one selected.
        /// </summary>
        private void LoadData()
        {
            List<UserInfo> UserList = new UserDB().
              GetUsersByGroup(
                SortByName.FirstName,
               LorriLia.Utils.SessionSettings.GroupId,
               UserType.RegularUser,
                null);

            ddlUsrList.Items.Clear();

            foreach (UserInfo ui in UserList)
            {
                LorriLia.Component.Web.UI.OCComboBoxItem item =
                    new LorriLia.Component.Web.UI.OCComboBoxItem(
                    ui.FullNameWithEmail,
                    ui.UserId.ToString());
                // If the signed-in user is not among the returned users, no item is preselected.
                if (ui.UserId == LorriLia.Utils.SessionSettings.UserId)
                {
                    item.Selected = true;
                }

                ddlUsrList.Items.Add(item);
            }
        }
        /// <summary>
        /// Selects menu slot 7 and takes the page title from the "Users" resource, not from a
        /// literal string.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.menuup.Select(7);
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.users.html#expenses.expense_administration.users");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE, ocr["Users"], this.helpurl, "");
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.ddlUsrList.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlUsrList_SelectedIndexChanged);
        }
		#endregion
	}
}
