/*
 * Lets a time-off administrator pick a normal user of the current group and edit that user's
 * details in the embedded ChangeUserInfo control. Page_Init checks the URL, points the control at
 * the signed-in user with email required, sets its cancel and return links, and fills the user
 * combo box. Choosing another user sets the control's uid and rebinds it. Page_Load selects menu
 * item 4 and registers the help link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;

namespace LorriLia.TE.TimeOff.Admin
{
    public class Members : LorriLia.General.OCPage
    {
        protected string helpurl = string.Empty;
        protected LorriLia.Component.Web.UI.OCCombobox ddlUsrList;
        protected System.Web.UI.WebControls.Label loc1;
        protected menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.General.ChangeUserInfo userDetailInfo;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            // Check url manipulation
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB securityDB = new LorriLia.DBLayer.Security.SecurityObjectDB();
                // Any exception from the URL check is rethrown, so the page stops loading when the
                // check fails.
                securityDB.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.WEP, Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The control starts on the signed-in user, matching the combo item preselected in
            // LoadData.
            userDetailInfo.IsEmailRequired = true;
            userDetailInfo.uid = SessionSettings.UserId;
            userDetailInfo.gid = SessionSettings.GroupId;
            userDetailInfo.CancelUrl = ocr.AppPath("te/timeoff/list.aspx?pageType= myList");
            userDetailInfo.ReturnUrl = ocr.AppPath("te/TimeOff/admin/members.aspx");
            // Runs from Init on every request, so the list is rebuilt before postback data is
            // applied to the combo box.
            LoadData();
        }

        private void ddlUsrList_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // The item value is the user id as text, as set in LoadData.
            userDetailInfo.uid = Convert.ToInt32(ddlUsrList.SelectedItem.Value);
            userDetailInfo.ReBind();
        }

        private void LoadData()
        {
            // Only normal users of the session group are listed, sorted by first and last name.
            List<UserInfo> Users = new UserDB().GetUsersByGroup(SortByName.FirstAndLastName, SessionSettings.GroupId, UserType.NormalUser, null);
            this.ddlUsrList.Items.Clear();
            foreach (UserInfo user in Users)
            {
                OCComboBoxItem item = new OCComboBoxItem(user.FullNameWithEmail, user.UserId.ToString());
                // The signed-in user's entry is preselected when present.
                if (user.UserId == SessionSettings.UserId)
                {
                    item.Selected = true;
                }
                this.ddlUsrList.Items.Add(item);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.users.html#time_off.time_off_administration.users");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Manage Users", helpurl, string.Empty);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            // Wiring first lets base.OnInit raise Init with Page_Init already attached.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            ddlUsrList.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlUsrList_SelectedIndexChanged);
        }
    }
}
