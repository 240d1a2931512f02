/*
 * Sets up and tests the SocketLabs integration as an outgoing mail account. Init loads the group's
 * integration record. When the record is present, Init shows the wizard and fills the server and
 * login fields from the email account linked to it. Leaving the "Initial Setup" step saves the
 * form as that account, updating the loaded account or inserting a new one. The webhook step shows
 * a URL built from the integration's encoded id and handshake key, locked down outside the
 * enterprise edition. The test button sends a mail through the stored account settings and exposes
 * the SMTP session log on failure.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Integration;
using Telerik.Web.UI;
using LorriLia.DBLayer.Integration;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.BusinessLayer.Desktop.Email;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Utils;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.SocketLabs
{
    public partial class Setup : OCPage
    {
        protected OCResources ocr;
        BusinessLayer.Integration.Integration integration;
        protected UserControl.Notify notifyMsg;
        protected UserControl.FreeGuardWarning free;
        /// <summary>
        /// Loaded in Page_Init. InsertEmailAccount reads its id to choose between update and
        /// insert, then replaces it.
        /// </summary>
        EmailAccountInfo emailAccountInfo;
        
        private IntegrationDB integrationDb = new IntegrationDB();
        
        private EmailDB emailDb = new EmailDB();

        protected General.Integration.Integration master;
        protected IntegrationApps app;
        /// <summary>
        /// Protected so the page markup can reach it. It is filled only when a linked account
        /// exists.
        /// </summary>
        protected string passwordValue;

        #region Control declaration
        protected global::Telerik.Web.UI.RadWizard RadWizard1;
        protected global::Telerik.Web.UI.RadWizardStep RadWizardStep2;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor howToSetup;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtServer;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator requiredServerName;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtLogin;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator requiredUserName;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator requiredPassword;
        protected global::Telerik.Web.UI.RadWizardStep RadWizardStep3;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtUrl;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnCopy;
        protected global::Telerik.Web.UI.RadWizardStep radWizardStep4;
        protected global::System.Web.UI.WebControls.Label lblFromEmail;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtFromEmail;
        protected global::System.Web.UI.WebControls.Label lblToEmail;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtToEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator emailValidator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator requiredToEmail;
        protected global::LorriLia.Component.Web.UI.OcButton btnSend;
        protected global::System.Web.UI.WebControls.Label lblResult;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgErrorMsg;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCError;
        #endregion

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Handlers are attached before base.OnInit, so Page_Init runs for this request. The wizard
        /// and button handlers are also in place before postback events are raised.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            RadWizard1.CancelButtonClick += new WizardEventHandler(this.RadWizard1_CancelButtonClick);
            RadWizard1.FinishButtonClick += new WizardEventHandler(this.RadWizard1_FinishButtonClick);
            RadWizard1.NextButtonClick += new WizardEventHandler(this.RadWizard1_NextButtonClick);
            btnSend.Click += new EventHandler(this.BtnTest_Click);
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
             app = IntegrationApps.SocketLabs;
             free.IsLimitType = false;
             // The free-edition warning's error type is the resource text looked up by the app
             // name.
             free.ErrorType = ocr[app.ToString()];

             // Null means SocketLabs is not installed for the group. LoadUIValues then never runs,
             // so emailAccountInfo stays null.
             integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            
            SetupMasterVariables();
            InitializeUI();
            EnableScreenWizard(false);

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
            // Page_Load runs on every request, postbacks included, so the webhook URL is rebuilt
            // each time. It is shown only when an integration exists. The key parameter carries
            // the encoded integration id and hsKey carries the handshake key.
            if (integration != null)
            {
                txtUrl.Text = AppSettings.ExternalSiteRoot + "api/webhooks/incoming/genericjson/socketlabs?key=" + integration.EncodeIntegrationId() + "&hsKey=" + integration.HandshakeKey;
             }

            string controlID = "integration/campaigns.socketlabs.html";
            howToSetup.HRef = Constants.GetHelpUrl(controlID);
            // The sender field always shows the session user's address, replacing any posted
            // value.
            txtFromEmail.Text = new EmailAddressInfo(SessionSettings.EmailAddress).ToString();

        }

        private void SetupMasterVariables()
        {
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/socketlabs/introduction.html");
        }

        private void LoadUIValues()
        {
            // This can return null when no account is linked yet. The fields then stay empty, and
            // InsertEmailAccount will insert instead of update.
            emailAccountInfo = emailDb.GetEmailAccountByIntegrationId(integration.IntegrationId);
            if (emailAccountInfo != null)
            {
                txtServer.Text = emailAccountInfo.OutgoingServerName;
                txtLogin.Text = emailAccountInfo.OutgoingServerUserName;
                passwordValue = emailAccountInfo.OutgoingServerUserPassword;
            }
        }

        private void InitializeUI()
        {
            master.Headerlabel("SocketLabs");
        }

        private bool IsIntegrationEnabled()
        {
            return integration != null;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        }

        private void RadWizard1_NextButtonClick(object sender, WizardEventArgs e)
        {
            // Step titles are compared as literal text and must match the titles on the wizard
            // steps exactly.
            if (e.CurrentStep.Title == "Initial Setup")
            {
                if (integration != null)
                {
                    // Resets the integration's JSON to an empty object. The linked outgoing account
                    // is then updated, or inserted when none is linked yet.
                    integrationDb.UpdateIntegration(integration.IntegrationId, "{}");
                    InsertEmailAccount();
                }
            }
            // Enterprise users get a usable URL with the warning hidden. Otherwise the URL stays
            // visible but disabled, browser copy, paste and cut are blocked, and the copy button
            // is disabled.
            if (e.NextStep.Title == "Webhook")
            {
                if (Constants.IsEnterpriseEdition)
                {
                    free.Visible = false;
                }
                else
                {
                    txtUrl.Enabled = false;
                    txtUrl.Attributes.Add("oncopy", "return false");
                    txtUrl.Attributes.Add("onpaste", "return false");
                    txtUrl.Attributes.Add("oncut", "return false");
                    btnCopy.Disabled = true;
                }
            }
        }

        private void InsertEmailAccount()
        {
            // Example: an account loaded with id 42 keeps 42 and is updated. With no loaded
            // account the id becomes -1 and a new row is inserted. Any id of 0 or less leads to an
            // insert.
            int emailAccountId = emailAccountInfo?.EmailAccountId ?? -1;
            // Only server, login and password come from the form, each trimmed. Port, security,
            // authentication, limit period and account name are fixed, and the owner is the
            // session user.
            emailAccountInfo = new EmailAccountInfo()
            {
                EmailAccountId = emailAccountId,
                Direction = EmailAccountDirection.Outgoing,
                IntegrationId = integration.IntegrationId,
                OutgoingServerName = txtServer.Text.Trim(),
                OutgoingServerUserName = txtLogin.Text.Trim(),
                OutgoingServerUserPassword = txtPassword.Text.Trim(),
                LimitPeriod = 1440,
                OutgoingServerNeedsAuthentication = true,
                OutserverSecurity = "T",
                OutserverPortNumber = 587,
                UserId =SessionSettings.UserId,
                EmailAccountName= app.ToString(),
            };

            EmailDB db = new EmailDB();

            if (emailAccountId > 0)
                db.UpdateEmailAccount(emailAccountInfo);
            else
                db.InsertEmailAccount(emailAccountInfo);
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {
            // emailAccountInfo is only filled by LoadUIValues or InsertEmailAccount earlier in the
            // same request. When neither ran, the test fails.
            if (emailAccountInfo == null)
            {
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                imgErrorMsg.Visible = false;
                lblResult.Visible = true;
                return;
            }
            // Settings come from the account loaded from the database in Page_Init, not from the
            // text boxes. The connection uses STARTTLS without implicit SSL and a connect timeout
            // of 90.
            SmtpInfo smtpInfo = new SmtpInfo()
                                    {
                                        Host = emailAccountInfo.OutgoingServerName,
                                        Port = emailAccountInfo.OutserverPortNumber,
                                        ConnectTimeout = 90,
                                        LogonName = emailAccountInfo.OutgoingServerUserName,
                                        LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                                        Ssl = false,
                                        StartTLS = true
                                    };
            MailMessageInfo mailMessageInfo = new MailMessageInfo()
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                To = new EmailAddressInfo(txtToEmail.Text),
                Subject = "Test mail from LorriLia SocketLabs",
                Body = "This is a test mail from SocketLabs integration module.",
            };
            SendEmail(smtpInfo, mailMessageInfo);
        }

        /// <summary>
        /// Sends one message and writes the outcome into lblResult. The finally block disposes the
        /// message stream and disconnects whether SendMessage returns or throws.
        /// </summary>
        private void SendEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            OcSmtp ocSmtp = new OcSmtp(smtpInfo);
            OCMailMessage ocMailMessage = new OCMailMessage(mailMessageInfo, null, false);
            Boolean isMailSent = false;
            string outputError;
            try
            {
                isMailSent = ocSmtp.SendMessage(ocMailMessage, false, out outputError);
            }
            catch (Exception ex)
            {
                // On an exception isMailSent stays false and outputError holds the exception
                // message, so the failure branch below still has an error to log.
                outputError = ex.Message;
                OCLogger.WriteError(outputError);
            }
            finally
            {
                ocMailMessage.DisposeStream();
                ocSmtp.Disconnect();
            }
            // The session log is read after disconnecting. It is logged as information on success
            // and as an error on failure.
            string sessionLog = ocSmtp.SessionLogHtml();
            if (isMailSent)
            {
                OCLogger.WriteInformation(sessionLog);
                lblResult.Text = "Success! Please check your mail box and verify that you received the message";
                lblResult.Attributes.CssStyle.Add("Color", "Green");
            }
            else
            {
                OCLogger.WriteError(outputError);
                OCLogger.WriteError(sessionLog);
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                imgErrorMsg.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
                // The help icon and its tooltip carrying the session log appear only when the log
                // has text.
                imgErrorMsg.Visible = !string.IsNullOrEmpty(sessionLog);
                OCError.Text = sessionLog;
            }
            lblResult.Visible = true;
        }

        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            // Finish saves nothing itself; the account was already stored when the "Initial Setup"
            // step was left.
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }
    }
}
