/*
 * Shows a user's personal details through the ChangeUserInfo control, with a combo box of the
 * group's users for switching between them. Init points the control at the session user and fills
 * the combo box. Load shows the master page's save button only when the session user is admin or
 * creator for the id posted in hdnuserId. The master's primary button forwards to the control's
 * update command, and choosing a user in the combo box rebinds the control to that user.
 */
using System;
using System.Collections.Generic;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Personal
{
    public class UserDetails : LorriLia.General.OCPage
    {
        protected LorriLia.Setup.master.Setting master;
        protected OCResources ocr;
        protected LorriLia.General.ChangeUserInfo userDetailInfo;
        protected OCCombobox ddlUsrList;
        protected Label loc1;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            master = (LorriLia.Setup.master.Setting)Master;
            // Attached in PreInit so the master's button event reaches master_ButtonClick on
            // postbacks.
            master.PrimaryButtonEvent += new EventHandler(master_ButtonClick);

        }
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            master.Heading = "User Details";
            userDetailInfo.IsEmailRequired = true;
            userDetailInfo.uid = SessionSettings.UserId;
            userDetailInfo.gid = SessionSettings.GroupId;
            userDetailInfo.CancelUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");
            userDetailInfo.ReturnUrl = ocr.AppPath("setup/personal/userDetails.aspx");

            // The list is rebuilt in Init on every request, before view state and posted values
            // are applied.
            LoadData();
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            string hdnuid = Request.Form["hdnuserId"];
            // On a request without hdnuserId, Convert.ToInt32(null) gives 0, so the mode depends
            // on IsAdminOrCreator(0).
            bool isViewMode = !SessionSettings.IsAdminOrCreator(Convert.ToInt32(hdnuid));
            master.IsShowPrimaryButton = !isViewMode;
            master.IsShowSecondaryButton = false;
            userDetailInfo.ButtonsVisible = true;
            SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.my_profile.manage_personal_detail.html#lorrilia_settings.my_profile.manage_personal_detail"));
        }

        protected void master_ButtonClick(object sender, EventArgs args)
        {
            userDetailInfo.OnUpdateCommand(sender, args);

        }


        private void LoadData()
        {

            // Gets the session group's users sorted by name in ascending order, passing
            // UserType.OC and null as the remaining arguments.
            List<BusinessLayer.Account.UserInfo> userList = new DBLayer.Account.UserDB().GetUsersByGroup(SortByName.ASC, SessionSettings.GroupId, UserType.OC, null);

            ddlUsrList.Items.Clear();

            foreach (BusinessLayer.Account.UserInfo item in userList)
            {
                // Each item shows the name with email and carries the user id as its value, which
                // ddlUsrList_SelectedIndexChanged parses back.
                var itm = new OCComboBoxItem(item.FullNameWithEmail, item.UserId.ToString());
                if (item.UserId == SessionSettings.UserId)
                {
                    itm.Selected = true;
                }
                ddlUsrList.Items.Add(itm);
            }


        }

        private void ddlUsrList_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Replaces the uid set in Init with the chosen user for this request, then rebinds the
            // control.
            userDetailInfo.uid = Convert.ToInt32(ddlUsrList.SelectedItem.Value);
            userDetailInfo.ReBind();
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
