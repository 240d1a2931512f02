/*
 * Sets up SendGrid as a send-only SMTP email account linked to the group's integration record, and
 * adds a webhook URL and a test send. Page_Init loads the record and, when one exists, its linked
 * email account. Page_Load builds the webhook URL from the record's encoded id and handshake key.
 * Moving past the "Initial Setup" wizard step saves the server, login and password into the email
 * account, and the send button tests the stored account's SMTP settings. The emailAccountInfo
 * field is the state shared between these steps, and it is reloaded from the database on every
 * request.
 */
using System;
using System.Linq;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Integration;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.Web.UI;
using LorriLia.Component;

namespace LorriLia.General.Integration.SendGrid
{
    public class Setup : OCPage
    {
        protected OCResources ocr;
        private DBLayer.Integration.IntegrationDB integrationDb = new DBLayer.Integration.IntegrationDB();
        private EmailDB emailDb = new EmailDB();
        private BusinessLayer.Integration.Integration integration;
        /// <summary>
        /// Loaded in LoadUIValues, replaced in InsertEmailAccount and read by BtnTest_Click. It is
        /// null when there is no record or no linked account.
        /// </summary>
        private EmailAccountInfo emailAccountInfo;
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// Warning control whose error type is the localized app name. It is hidden on enterprise
        /// editions when the Webhook step is reached.
        /// </summary>
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected Integration master;
        protected BusinessLayer.Integration.IntegrationApps app;
        /// <summary>
        /// Set only by LoadUIValues from the stored account; it stays null when no account is
        /// linked.
        /// </summary>
        protected string passwordValue;
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep2;
        protected System.Web.UI.HtmlControls.HtmlAnchor howToSetup;
        protected OCTextBox txtServer;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredServerName;
        protected OCTextBox txtLogin;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredUserName;
        protected OCTextBox txtPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredPassword;
        protected RadWizardStep RadWizardStep3;
        protected OCTextBox txtUrl;
        protected System.Web.UI.HtmlControls.HtmlButton btnCopy;
        protected RadWizardStep radWizardStep4;
        protected System.Web.UI.WebControls.Label lblFromEmail;
        protected OCTextBox txtFromEmail;
        protected System.Web.UI.WebControls.Label lblToEmail;
        protected OCTextBox txtToEmail;
        protected System.Web.UI.WebControls.RegularExpressionValidator emailValidator;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredToEmail;
        protected OcButton btnSend;
        protected System.Web.UI.WebControls.Label lblResult;
        protected System.Web.UI.HtmlControls.HtmlGenericControl imgErrorMsg;
        protected OCToolTip OCError;
        public Setup()
        {
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = BusinessLayer.Integration.IntegrationApps.SendGrid;

            free.IsLimitType = false;
            free.ErrorType = ocr[app.ToString()];

            // Runs on every request, including postbacks, so the wizard handlers see the current
            // record and account.
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());

            SetupMasterVariables();
            InitializeUI();
            EnableScreenWizard(false);
            // Without a record only the install button shows, and the wizard stays hidden from the
            // call above. With a record the wizard is shown and filled.
            if (!IsIntegrationEnabled())
            {
                master.ShowInstallButton(true);
            }
            else
            {
                EnableScreenWizard(true);
                master.ShowInstallButton(false);
                LoadUIValues();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
            // Built only when a record exists. Example: root R, encoded id E and handshake key K
            // give R + "api/webhooks/incoming/genericjson/sendgrid?key=E&hsKey=K".
            if (integration != null)
            {
                txtUrl.Text = AppSettings.ExternalSiteRoot +
                    "api/webhooks/incoming/genericjson/sendgrid?key=" +
                    integration.EncodeIntegrationId() +
                    "&hsKey=" + integration.HandshakeKey;
            }
            // Rewritten on every request from the session address, so any edit to this field is
            // replaced on postback.
            txtFromEmail.Text = new EmailAddressInfo(SessionSettings.EmailAddress).ToString();
            string fileUrl = "integration/campaigns.sendgrid.html";
            howToSetup.HRef = BusinessLayer.Framework.Constants.GetHelpUrl(fileUrl);
        }
        
        private void SetupMasterVariables()
        {
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/sendgrid/introduction.html");
        }
        
        /// <summary>
        /// Called only when integration is non-null. Leaves emailAccountInfo null if no account is
        /// linked.
        /// </summary>
        private void LoadUIValues()
        {
            emailAccountInfo = emailDb.GetEmailAccountByIntegrationId(integration.IntegrationId);
            if (emailAccountInfo != null)
            {
                txtServer.Text = emailAccountInfo.OutgoingServerName;
                txtLogin.Text = emailAccountInfo.OutgoingServerUserName;
                passwordValue = emailAccountInfo.OutgoingServerUserPassword;
            }
        }
        
        #region painting
        private void InitializeUI()
        {
            master.Headerlabel("SendGrid");
        }

        private bool IsIntegrationEnabled()
        {
            return integration != null;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        } 
        #endregion
        
        private void RadWizard1_NextButtonClick(object sender, WizardEventArgs e)
        {
            // Step titles are compared as literal strings, so renaming a step in the markup skips
            // this logic without any error.
            if (e.CurrentStep.Title == "Initial Setup")
            {
                // Nothing is saved without a record, though the wizard is only shown when one
                // exists.
                if (integration != null)
                {
                    // Resets the integration's stored data to an empty JSON object before the
                    // email account is saved.
                    integrationDb.UpdateIntegration(integration.IntegrationId, "{}");
                    // The linked account is updated, or inserted when none is linked yet.
                    InsertEmailAccount();
                }
            }

            // Checked separately from the save above, so both run when "Initial Setup" leads
            // directly to "Webhook".
            if (e.NextStep.Title == "Webhook")
            {
                // Enterprise editions hide the warning and leave the URL usable.
                if (BusinessLayer.Framework.Constants.IsEnterpriseEdition)
                {
                    free.Visible = false;
                }
                else
                {
                    // Other editions keep the URL visible but disabled, block copy, paste and cut
                    // on it in the browser, and disable the copy button.
                    txtUrl.Enabled = false;
                    txtUrl.Attributes.Add("oncopy", "return false");
                    txtUrl.Attributes.Add("onpaste", "return false");
                    txtUrl.Attributes.Add("oncut", "return false");
                    btnCopy.Disabled = true;
                }
            }
        }

        /// <summary>
        /// Updates the linked account from the wizard fields, or inserts one. Example: with account
        /// 12 loaded, the form values update account 12; with no linked account the id is -1 and a
        /// new account is inserted. The port is fixed at 587 with authentication required, and the
        /// account is stored as send-only under the current user.
        /// </summary>
        private void InsertEmailAccount()
        {
            int emailAccountId = emailAccountInfo?.EmailAccountId ?? -1;
            emailAccountInfo = new EmailAccountInfo()
            {
                EmailAccountId = emailAccountId,
                Direction = BusinessLayer.BusinessConstants.EmailAccountDirection.SendOnly,
                IntegrationId = integration.IntegrationId,
                OutgoingServerName = txtServer.Text.Trim(),
                OutgoingServerUserName = txtLogin.Text.Trim(),
                OutgoingServerUserPassword = txtPassword.Text.Trim(),
                LimitPeriod = 1440,
                OutgoingServerNeedsAuthentication = true,
                OutserverSecurity = "T",
                OutserverPortNumber = 587,
                UserId = SessionSettings.UserId,
                EmailAccountName = app.ToString()
            };
            EmailDB emailDb = new EmailDB();
            // Any id of zero or below is treated as a new account.
            if (emailAccountId > 0)
                emailDb.UpdateEmailAccount(emailAccountInfo);
            else
                emailDb.InsertEmailAccount(emailAccountInfo);
        }
        
        /// <summary>
        /// Tests the saved account, not the text currently in the server, login and password boxes,
        /// so unsaved edits are not tested. With no linked account it reports failure without
        /// attempting a send.
        /// </summary>
        private void BtnTest_Click(object sender, EventArgs e)
        {
            if (emailAccountInfo == null)
            {
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                imgErrorMsg.Visible = false;
                lblResult.Visible = true;
                return;
            }
           // Ssl is off and StartTLS is on, so the connection starts plain and is then upgraded,
           // which matches the port 587 stored by InsertEmailAccount.
           SmtpInfo smtpDetail = new SmtpInfo()
            {
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                ConnectTimeout = 90,
                LogonName = emailAccountInfo.OutgoingServerUserName,
                LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                Ssl = false,
                StartTLS = true
            };

            // The sender is the session address, the same one shown in txtFromEmail. The recipient
            // is taken as typed.
            MailMessageInfo messageInfo = new MailMessageInfo()
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                To = new EmailAddressInfo(txtToEmail.Text),
                Subject = "Test mail from LorriLia Sendgrid",
                Body = "This is a test mail from Sendgrid integration module."
            };

            SendEmail(smtpDetail, messageInfo);
        }

        private void SendEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            OcSmtp smtpObject = new OcSmtp(smtpInfo);
            var mailMessage = new OCMailMessage(mailMessageInfo, null, false);

            // isSent stays false if SendMessage throws, so an exception always ends in the failure
            // branch with its message as the error.
            bool isSent = false;
            string error;
            try
            {
                isSent = smtpObject.SendMessage(mailMessage, false, out error);
            }
            catch (Exception exception)
            {
                error = exception.Message;
                OCLogger.WriteError(error);
            }
            finally
            {
                // The stream is disposed and the connection closed whether the send succeeded,
                // failed or threw.
                mailMessage.DisposeStream();
                smtpObject.Disconnect();
            }

            // Read after Disconnect, so it covers the whole session. It is logged as information
            // on success and as an error on failure.
            string sessionLog = smtpObject.SessionLogHtml();
            if (isSent)
            {
                OCLogger.WriteInformation(sessionLog);
                lblResult.Text = "Success! Please check your mail box and verify that you received the message";
                            lblResult.Attributes.CssStyle.Add("Color", "Green");
                imgErrorMsg.Visible = false;
            }
            else
            {
                OCLogger.WriteError(error);
                OCLogger.WriteError(sessionLog);
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
				imgErrorMsg.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
                // The help icon shows only when there is a session log to display in the tooltip.
                imgErrorMsg.Visible = !string.IsNullOrEmpty(sessionLog);
                OCError.Text = sessionLog;
            }

            lblResult.Visible = true;
        }
        
        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        /// <summary>
        /// Finish and Cancel both return to the integrations list; the Next step has already saved
        /// the data.
        /// </summary>
        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }
        
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Attached from OnInit before base.OnInit raises Init; the send button runs BtnTest_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.RadWizard1.CancelButtonClick += new Telerik.Web.UI.WizardEventHandler(this.RadWizard1_CancelButtonClick);
            this.RadWizard1.FinishButtonClick += new Telerik.Web.UI.WizardEventHandler(this.RadWizard1_FinishButtonClick);
            this.RadWizard1.NextButtonClick += new Telerik.Web.UI.WizardEventHandler(this.RadWizard1_NextButtonClick);
            this.btnSend.Click += new EventHandler(BtnTest_Click);
        }
    }
}
