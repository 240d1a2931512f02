/*
 * User control for a tooltip showing the signed-in user's name, email and photo, with links to
 * change password and edit the profile. Init fills the text and links from session data. PreRender
 * configures the tooltip and the photo attachment, and marks the current font size by disabling
 * its button. The font commands save the chosen body style to the database and to the session's
 * configuration. Setters let the host page choose the tooltip's target and show the mobile and
 * log-off buttons.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;

namespace LorriLia.General
{
    public partial class UserInfoTooltip : System.Web.UI.UserControl
    {
        /// <summary>
        /// Write-only; forwards the id directly to the tooltip's TargetControlID.
        /// </summary>
        public string TargetControlId
        {
            set { octtUserControls.TargetControlID = value; }
        }

        public bool LogOffVisible
        {
            set { btnLogOff.Visible = value; }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            litUserName.Text = SessionSettings.Name;
            // Administrators get " **" appended to their name, so a name X is shown as "X **".
            litUserName.Text += SessionSettings.IsAdmin ? " **" : string.Empty;
            // The change-password link carries Select=4 and a url parameter pointing to the
            // personal settings page.
            hlChangePassword.NavigateUrl = ocr.AppPath("setup/personal/changepassword.aspx?Select=4&url=" + ocr.AppPath("Setup/Settings/Personal.aspx"));
            hlMyProfile.NavigateUrl = ocr.AppPath("setup/settings/personal.aspx");
            litEmail.Text = SessionSettings.EmailAddress;
        }

        /// <summary>
        /// Runs after postback event handlers, so a font change saved by LnkFont_Command is already
        /// in the database when BodyStyle is read below. The disabled button therefore reflects the
        /// new choice on the same postback.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            InitializePhoto();
            octtUserControls.HideEvent = ToolTipHideEvent.LeaveTargetAndToolTip;
            octtUserControls.ShowCallout = true;
            octtUserControls.Position = ToolTipPosition.MiddleRight;

            UserInfo userInfo = new UserInfoDB().GetUserInfo(SessionSettings.UserId);
            // BodyStyle must exactly match one of these three strings. Any other value leaves all
            // three buttons with the CssClass set in markup.
            switch (userInfo.BodyStyle)
            {
                case "font-size: 13px;":
                    lnkFontSmall.CssClass = "btn disabledFont";
                    lnkFontMedium.CssClass = "btn";
                    lnkFontLarge.CssClass = "btn";
                    break;
                case "font-size: 14px;":
                    lnkFontSmall.CssClass = "btn";
                    lnkFontMedium.CssClass = "btn disabledFont";
                    lnkFontLarge.CssClass = "btn";
                    break;
                case "font-size: 16px;":
                    lnkFontSmall.CssClass = "btn";
                    lnkFontMedium.CssClass = "btn";
                    lnkFontLarge.CssClass = "btn disabledFont";
                    break;
            }
        }

        /// <summary>
        /// Call only after Init, because ocr is created in Page_Init. The onclick handler passes
        /// the mobile page path to changeFrameLoc and returns false, which stops the button's own
        /// click behaviour.
        /// </summary>
        public void SetMobileButton()
        {
            btnMobile.Visible = true;
            btnMobile.Icon.PrimaryIconUrl = ocr.ImagePath("buttonbar/mobile.png");
            btnMobile.Icon.PrimaryIconBottom = Unit.Pixel(9);
            btnMobile.Attributes.Add("onclick", string.Format("javascript:changeFrameLoc('{0}');return false;", ocr.AppPath("general/mobile.aspx")));
        }

        public void SetLogOffButton()
        {
            btnLogOff.Visible = true;
        }

        /// <summary>
        /// Points the photo attachment at the current user's member record, marked private and
        /// editable.
        /// </summary>
        private void InitializePhoto()
        {
            photoAttachment.DA_Id = SessionSettings.UserId;
            photoAttachment.DA_applicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Member;
            photoAttachment.DA_applicationSecondaryId = 1;
            photoAttachment.DA_UserId = SessionSettings.UserId;
            photoAttachment.DA_isPrivate = "Y";
            photoAttachment.isEditable = true;
        }

        /// <summary>
        /// Casts the hosting page to Master, so this throws InvalidCastException on any other page
        /// type.
        /// </summary>
        protected void btnLogOff_Click(object sender, EventArgs e)
        {
            ((Master)Page).SessionOver();
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init is already subscribed
        /// when Init fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            btnLogOff.Click += new EventHandler(btnLogOff_Click);
            lnkFontSmall.Command += new CommandEventHandler(LnkFont_Command);
            lnkFontMedium.Command += new CommandEventHandler(LnkFont_Command);
            lnkFontLarge.Command += new CommandEventHandler(LnkFont_Command);
        }

        private void LnkFont_Command(object sender, CommandEventArgs e)
        {
            // Starts from the 14px style, which unknown command names keep. The three values must
            // match the cases in Page_PreRender exactly.
            string bodyStyle = "font-size: 14px;";
            switch (e.CommandName)
            {
                case "small":
                    bodyStyle = "font-size: 13px;";
                    break;
                case "medium":
                    bodyStyle = "font-size: 14px;";
                    break;
                case "large":
                    bodyStyle = "font-size: 16px;";
                    break;
            }
            // Updates both the stored user record and the session's configuration object, so both
            // hold the new style.
            new UserDB().UpdateUserBodyStyle(SessionSettings.UserId, bodyStyle);
            SessionSettings.GetConfigureInfo().BodyStyle = bodyStyle;
        }
    }
}
