/*
 * Shows and saves site-wide options for the signed-in account: quick help, the mobile link, the
 * Skype button and whether users may change skin. Page_Init reads the current flags from AccountDB
 * into the checkboxes and shows the user's skin. Page_Load fills the tooltips. btnSubmit_Click
 * writes each checkbox back through the same AccountDB instance created in Page_Init. The save
 * handler is wired both to the master page's primary button and to btnSubmit, and btnCancel
 * returns to the all-settings page.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Account;
using LorriLia.Setup.master;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.General;

namespace LorriLia.Setup.Site
{
    public class Options : OCPage
    {
        protected LorriLia.UserControl.ToolTip toolTipMobileLogin;
        protected LorriLia.UserControl.ToolTip toolTipHideQuickHelp;
        protected LorriLia.UserControl.ToolTip toolTipSkype;
        protected Setting master;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.GuardWarning free;
        protected CheckBox chkHideQuickHelp;
        protected CheckBox chkHideMobileLink;
        protected Literal litSiteSkin;
        protected HyperLink hypSkinChooser;
        protected CheckBox chkAllowSkinChange;
        protected CheckBox chkSkype;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LinkButton btnCancel;
        protected Telerik.Web.UI.RadWindow skinPopup;

        /// <summary>
        /// The master is cast here so the primary-button subscription exists before the Init phase;
        /// the cast throws InvalidCastException if the page's master is not a Setting.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            master = (Setting)Page.Master;
            master.PrimaryButtonEvent += btnSubmit_Click;
        }
        #region methods

        protected void Page_Init(object sender, EventArgs e)
        {
            accountDb = new AccountDB();
            master = (Setting)Page.Master;
            ocr = new OCResources();

            master.IsShowPrimaryButton = true;
            master.Heading = "Options";

            // Init runs before posted form data is applied, so on a postback these stored values
            // are replaced by what the user submitted before the click handler reads them.
            chkHideQuickHelp.Checked = accountDb.IsQuickHelpHidden(SessionSettings.AccountId);
            chkHideMobileLink.Checked = accountDb.IsMobileLinkHidden(SessionSettings.UserId);
            chkSkype.Checked = accountDb.IsSkypeButtonHidden(SessionSettings.UserId);

            notifyMsg.Visible = false;

            // Only IsSkinChangeAllowed is taken from this account record below.
            var accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);

            // The skin shown comes from the current user's record, while the allow-change flag
            // comes from the account.
            litSiteSkin.Text = new UserDB().GetUserSkin(SessionSettings.UserId);

            chkAllowSkinChange.Checked = accountInfo.IsSkinChangeAllowed;
            

            // The help link is titled with master.Heading, so the heading must be set before this
            // call.
            SetHelpPage(master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.information.html#lorrilia_settings.entire_site.information.options"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            toolTipMobileLogin.SetInformation("Restrict Mobile Login",
                @"
                <ul>
                        <li>If checked mobile user will always be required to enter password to login to LorriLia</li>
                    </ul>
                ");
            toolTipSkype.SetInformation("To Make Skype Call", @"<ul>
                     <li>Client must install skype to make a call</li>
                  </ul>
                ");

            toolTipHideQuickHelp.SetInformation("Hide Quick Help", @"
                <ol>
                    <li>Allows site administrators to hide the quick help at the
                    bottom of many LorriLia screens.</li>

                    <li>The quick help provides online videos to help new users
                    navigate through various features of LorriLia. These can be
                    closed or opened individually by the user.</li>
                </ol>");
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Each setting is saved by its own call keyed by the account id; chat status is
            // written as off on every save whatever the form holds.
            accountDb.SetQuickHelpStatus(SessionSettings.AccountId, chkHideQuickHelp.Checked);

            accountDb.SetChatStatus(SessionSettings.AccountId, false);

            accountDb.SetMobileLinkStatus(SessionSettings.AccountId, chkHideMobileLink.Checked);

            accountDb.SetSkinChangeAllowed(SessionSettings.AccountId, chkAllowSkinChange.Checked);

            accountDb.SetSkypeShowHide(SessionSettings.AccountId, chkSkype.Checked);

            // Page_Init hides the notice on every request, so it appears only on the response to a
            // save.
            notifyMsg.Visible = true;
            notifyMsg.Text = ocr["Your changes are saved. If you changed site skin, please refresh the browser to see the changes"] ;
            notifyMsg.IsError = false;
        }
        /// <summary>
        /// Created anew in Page_Init on each request and shared with the save handler.
        /// </summary>
        private AccountDB accountDb;




        #endregion

        /// <summary>
        /// InitializeComponent must attach the handlers before base.OnInit raises Init, or
        /// Page_Init would not run for this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
