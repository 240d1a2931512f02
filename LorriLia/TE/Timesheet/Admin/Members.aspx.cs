/*
 * Lets an administrator pick an employee from a combo box and edit that user's details through the
 * ChangeUserInfo control. Page_Init checks administration URL security, points userDetailInfo at
 * the signed-in user and group with its cancel and return URLs, then fills the combo. Choosing
 * another entry copies its user id into userDetailInfo and rebinds it. Page_Load highlights the
 * Users menu button and sets the page framework.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Account;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Members : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                //Check url security
                SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                securityObjectDB.CheckUrlSecurity(ObjectType.Administration, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            userDetailInfo.IsEmailRequired = true;
            userDetailInfo.uid = SessionSettings.UserId;
            userDetailInfo.gid = SessionSettings.GroupId;
            // Cancel leads back to the timesheet inbox, while finishing returns to this same page.
            userDetailInfo.CancelUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            userDetailInfo.ReturnUrl = ocr.AppPath("te/timesheet/admin/members.aspx");
            // This runs in Init on every request, postbacks included, so the list is cleared and
            // rebuilt before postback events are handled.
            LoadData();
        }

        private void ddlUsrList_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Item values are user ids as strings, written by LoadData.
            userDetailInfo.uid = Convert.ToInt32(ddlUsrList.SelectedItem.Value);
            userDetailInfo.ReBind();
        }

        private void LoadData()
        {
            List<UserInfo> list = new UserDB().GetUsersByGroup(SortByName.ByFirstName, SessionSettings.GroupId, UserType.Employee, null);
            ddlUsrList.Items.Clear();
            foreach (UserInfo ui in list)
            {
                OCComboBoxItem oci = new OCComboBoxItem(ui.FullNameWithEmail, ui.UserId.ToString());
                // If the signed-in user is not among the returned employees, no item is marked
                // selected.
                if (ui.UserId == SessionSettings.UserId)
                {
                    oci.Selected = true;
                }
                ddlUsrList.Items.Add(oci);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Button 9 is the "Users" entry that Menus links to members.aspx.
            menuup.Select(9);  // index of Manage Users menu
            // Help Url Binding
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.manage_users.html#timesheet.timesheet_administration.manage_users");
            // Page Framework Starts from here
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, "Manage Users", helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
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
