/*
 * Dialog page that resets the password of the user whose id arrives in the userId query string.
 * Load looks up that user and shows their name and email. Save validates the input, picks a
 * generated or a typed password, stores it through UserDB, and then closes the dialog by running
 * CloseRadWindow in the browser.
 */
using System;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;

namespace LorriLia.General
{
    public partial class ResetPassword : OCBase
    {
        /// <summary>
        /// Set in Page_Load and read by btnSave_Click. Load runs before postback event handlers, so
        /// the user is reloaded on every request before Save uses it.
        /// </summary>
        private UserInfo userInfo;

        protected void Page_Init(object sender, EventArgs e)
        {
            OCBase.SetSkinManager(Page);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // If the query string lacks userId, Constants.NotAvailable is passed on to
            // GetUserInfo.
            int userId = OcQueryString.Request(Page, "userId", Constants.NotAvailable);
            userInfo = new UserInfoDB().GetUserInfo(userId);
            litEmail.Text = userInfo.FullNameWithEmail;
        }

        private bool IsPasswordValid()
        {
            // Only a manually entered password is validated; a generated one skips both checks.
            if (changePassword.IsManualPasswordChangeChecked)
            {
                if (changePassword.Password.Length == 0)
                {
                    notifyMsg.Text = ocr["Error: Please enter a password"];
                    notifyMsg.Visible = true;
                    return false;
                }
                // An empty result means the password passed; any other text is the reason, shown
                // after the localized "Error: " prefix.
                string strengthError = BusinessConstants.TestPasswordStrength(changePassword.Password);
                if (strengthError != string.Empty)
                {
                    notifyMsg.Text = ocr["Error: "] + strengthError;
                    notifyMsg.Visible = true;
                    return false;
                }
            }
            return true;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            string password = string.Empty;
            bool sendByEmail = true;
            if (IsPasswordValid())
            {
                password = !changePassword.IsManualPasswordChangeChecked
                    ? new GeneralDB().GetRandomPassword(ocr)
                    : changePassword.Password;
                // A generated password is always emailed. A manual one is emailed only when the
                // send-by-email option is checked.
                sendByEmail = !changePassword.IsManualPasswordChangeChecked || changePassword.IsPasswordSendByEmail;
                new UserDB().ResetPassword(userInfo.UserId, password, sendByEmail, SessionSettings.GetConfigureInfo());
                // Reuses the cancel handler to close the window after a reset. When validation
                // fails, the window stays open showing notifyMsg.
                btnCancel_Click(sender, e);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseRadWindow();", true);
        }

        /// <summary>
        /// Handlers must be attached before base.OnInit raises Init, or Page_Init would never run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
