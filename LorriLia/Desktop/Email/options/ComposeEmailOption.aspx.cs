using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using gen = LorriLia.General;
using des = LorriLia.Desktop.Email.options;
using LorriLia.Component.Profile;
using LorriLia.Settings.Options;
using LorriLia.Logic.Exception;
using LorriLia.Component.Properties.Communication;

namespace LorriLia.Desktop.Email.options
{
    /// <summary>
    /// This class is a setup page for the compose email option.
    /// </summary>
    public partial class composeEmailOption : gen.OCPage
    {
        #region Private Variables
        /// <summary>
        /// Hold account settings to be used.
        /// </summary>
        private AcctSetting acctSetting;
        #endregion

        #region Page Events

        /// <summary>
        /// Wires the page and control events.
        /// </summary>
        /// <param name="e" type="EventArgs">
        /// Event Arguements
        /// </param>
        protected override void OnInit( EventArgs e )
        {
            base.OnInit( e );

            // AutoEventWireup is false on this page, so Page_Load and the button handlers run only
            // because they are attached here.
            this.Load += Page_Load;
            btnSave.Click += btnSave_Click;
            hypCancel.Click += hypCancel_Click;
        }

        /// <summary>
        /// Handles the page's OnLoad Event.
        /// </summary>
        /// <param name="sender" type="object">
        /// Object that raised the event.
        /// </param>
        /// <param name="e" type="EventArgs">
        /// Event Arguements
        /// </param>
        protected void Page_Load( object sender, EventArgs e )
        {
            // Controls are filled only on the first request, so a postback keeps what the user has
            // changed instead of resetting it to the stored profile values.
            if ( !IsPostBack )
            {
                InitializeControlLanguage();

                SystemProfile profile = (SystemProfile)Profile.GetProfile( Profile.UserName );
                CommunicationProperty commProp = OcContext.Get<CommunicationProperty>();

                // loadAccounts must run first, because setAccount can only select an item that is
                // already in the dropdown.
                loadAccounts();

                setAccount();

                // The stored option is 1-based (1 to 3) and maps onto the list items 0 to 2. Any
                // other value, including 0, leaves no radio button selected.
                switch ( profile.ComposeEmailOption )
                {
                    case 1:
                        lstComposeHtmlOrText.Items[0].Selected = true;
                        break;
                    case 2:
                        lstComposeHtmlOrText.Items[1].Selected = true;
                        break;
                    case 3:
                        lstComposeHtmlOrText.Items[2].Selected = true;
                        break;
                }

                chkStart.Checked = profile.StartEmailChk;
                chkCopySent.Checked = commProp.EmailCopyToSent.Value;
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Handles the Save button's Click event.
        /// </summary>
        /// <param name="sender" type="object">
        /// Object that raised the event.
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// Event Arguments.
        /// </param>
        protected void btnSave_Click( object sender, EventArgs e )
        {
            SystemProfile profile = (SystemProfile)Profile.GetProfile(Profile.UserName);
            CommunicationProperty commProp = OcContext.Get<CommunicationProperty>();

            try
            {
                profile.StartEmailChk = chkStart.Checked;
                // Stores the selection as 1 to 3, e.g. the second item (index 1) stores 2. With
                // nothing selected, SelectedIndex is -1, so 0 is stored, and the load switch above
                // will then select nothing.
                profile.ComposeEmailOption = lstComposeHtmlOrText.SelectedIndex + 1;
                profile.AccountSetting = ddlAccounts.SelectedValue;

                commProp.EmailCopyToSent.Value = chkCopySent.Checked;

                // The profile is saved before the communication property. If the second save
                // throws, the profile changes are already stored even though the error notice is
                // shown.
                profile.Save();
                commProp.Save();

                // The client is sent back to the options screen only after both saves succeed. A
                // failure skips this and keeps the user on this page.
                ClientScript.RegisterClientScriptBlock( this.GetType(), "email",
                                                        "transferWindow( " + EmailController.EMAIL_OPTIONS + " );",
                                                        true );
            }
            catch ( Exception err )
            {
                notifyMsg.Visible = true;
                new LorriLiaLogic().ProcessException( err );
            }
        }

        /// <summary>
        /// Handles the Cancel button's Click event.
        /// </summary>
        /// <param name="sender" type="object">
        /// Object that raised the event.
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// Event Arguments.
        /// </param>
        public void hypCancel_Click( object sender, EventArgs e )
        {
            ClientScript.RegisterClientScriptBlock( this.GetType(
                                                   ), "email", "transferWindow( " + EmailController.HOME + " );", true );
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// This method loads the account list in the dropdown and also selects the default account.
        /// </summary>
        protected void loadAccounts()
        {
            SystemProfile profile = (SystemProfile)Profile.GetProfile(Profile.UserName);
            SettingWrapper settingWrapper = SettingWrapper.GetInstance( profile.UserGuid );
            AcctSettingCollection acctSettings = settingWrapper.EmailReadOptions.Accounts;

            // Only the account stored in the profile is offered, so the dropdown holds at most one
            // real account.
            acctSetting = acctSettings[ profile.AccountSetting ];

            if ( acctSetting != null )
            {
                string displayText = acctSetting.EmailAddress;
                
                // Exchange accounts show their subfolder in brackets. The item value stays the
                // plain email address, and setAccount matches the stored AccountSetting against
                // that value.
                if ( acctSetting.Type == MailServerType.EXCHANGE )
                    displayText = ("[" + acctSetting.ExchangeAccountSetting.Subfolder + "] " + acctSetting.EmailAddress);
                
                ddlAccounts.Items.Add( new RadComboBoxItem( displayText, acctSetting.EmailAddress ) );
            }

            // When no account was found, a "None" placeholder is added so the dropdown is never
            // empty.
            if ( ddlAccounts.Items.Count > 0 )
                ddlAccounts.SelectedIndex = 0;
            else
                ddlAccounts.Items.Add( new RadComboBoxItem( "None", "None" ) );

            // Saving is turned off while the placeholder is shown, so "None" is never written back
            // as the account.
            if ( ddlAccounts.SelectedText == "None" )
                btnSave.Enabled = false;
        }

        /// <summary>
        /// This method sets the list based on what account it uses in the database.
        /// </summary>
        protected void setAccount()
        {
            SystemProfile profile = (SystemProfile)Profile.GetProfile(Profile.UserName);

            RadComboBoxItem li = ddlAccounts.Items.FindItemByValue(profile.AccountSetting);

            if (li != null)
                li.Selected = true;
        }
        #endregion
    }
}
