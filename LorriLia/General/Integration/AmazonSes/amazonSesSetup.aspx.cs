/*
 * Runs the Amazon SES setup page for the current organisation, where the integration record is
 * installed or removed and its SMTP sending account and notification webhooks are set up.
 * Page_Init runs on every request, postbacks included: it loads the organisation's integration
 * record and picks one of three states (not an enterprise edition, not installed, or installed
 * with the wizard shown). Install and uninstall change the record and then redirect to the same
 * URL, so Page_Init picks the state again. Leaving the wizard's initial step resets the stored
 * notification results and saves the SMTP account. The SMTP and notification tests send through
 * SendEmail, which passes its outcome back in the shared isSuccess and sessionLogHtml fields.
 */
using System;
using System.Linq;
using System.Web.UI;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Integration;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Framework;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using Telerik.Web.UI.Calendar;
using Newtonsoft.Json;
using System.Globalization;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.AmazonSes
{
    public class amazonSesSetup : OCPage
    {
        #region Fields

        #region Private Constant Fields

        /// <summary>
        /// Both test flows use this subject and the body below: the SMTP test to a typed address,
        /// and the notification test to the simulator addresses.
        /// </summary>
        private const string TestMessageSubject = "Test mail from LorriLia Amazon Ses";
        private const string TestMessageBody = "This is a test mail from Amazon Ses integration module.";

        #endregion

        #region Private variables

        private IntegrationDB integrationDb = new IntegrationDB();
        private EmailDB emailDb = new EmailDB();
        /// <summary>
        /// Holds the SMTP session log from the latest SendEmail call; a failed SMTP test shows it
        /// in the error tooltip.
        /// </summary>
        private string sessionLogHtml = string.Empty;

        #endregion

        #region Protected Fields

        protected OCResources ocr;
        /// <summary>
        /// Loaded in Page_Init for the session's group and null when the integration is not
        /// installed; the handlers that read IntegrationId depend on it being set.
        /// </summary>
        private BusinessLayer.Integration.Integration integration;
        /// <summary>
        /// Set by LoadUIValues from the stored account and replaced by InsertEmailAccount with the
        /// submitted values; it stays null until an account exists.
        /// </summary>
        private BusinessLayer.Desktop.Email.EmailAccountInfo emailAccountInfo;
        /// <summary>
        /// Written by SendEmail; when SendMessage throws, it keeps its earlier value, which is
        /// false at the start of each request.
        /// </summary>
        private bool isSuccess;

        #endregion

        #region Controls

        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.Button btnInstall;
        protected System.Web.UI.WebControls.Button btnUninstall;
        protected HtmlGenericControl divIntroduction;
        protected HtmlAnchor howToSetup;
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep2;
        protected HtmlAnchor howToSetup1;
        protected TextBox txtServerName;
        protected RequiredFieldValidator requiredServerName;
        protected TextBox txtUserName;
        protected RequiredFieldValidator requiredUserName;
        protected TextBox txtPassword;
        protected RequiredFieldValidator requiredPassword;
        protected TextBox txtSendingQuota;
        protected TextBox txtMaxSendRate;
        protected RadWizardStep RadWizardStep3;
        protected LorriLia.Component.Web.UI.OCTextBox txtBounceUrl;
        protected RadWizardStep RadWizardStep4;
        protected LorriLia.Component.Web.UI.OCTextBox txtComplaintUrl;
        protected RadWizardStep RadWizardStep5;
        protected LorriLia.Component.Web.UI.OCTextBox txtDeliveryUrl;
        protected RadWizardStep RadWizardStep6;
        protected Label lblFromEmail;
        protected RadTextBox txtFromEmail;
        protected Label lblToEmail;
        protected RadTextBox txtToEmail;
        protected RequiredFieldValidator requiredToEmail;
        protected LorriLia.Component.Web.UI.OcButton btnSMTPTest;
        protected Label lblResult;
        protected HtmlGenericControl imgErrorMsg;
        protected LorriLia.Component.Web.UI.OCToolTip OCError;
        protected Label lblTestBounce;
        protected Label lblBounceResult;
        protected Label lblTestComplaint;
        protected Label lblComplaintResult;
        protected Label lblTestDelivery;
        protected Label lblDeliveryResult;
        protected System.Web.UI.WebControls.Button btnNotificationTest;

        #endregion

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs before control events, so integration and emailAccountInfo are already loaded when
        /// a click handler runs; the wizard starts hidden and only the installed case shows it.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, IntegrationApps.AmazonSes.ToString());
            InitializeUI();
            EnableScreenWizard(false);

            // On a non-enterprise edition any stored record is deleted on every load, and the
            // install button is shown but disabled.
            if (!IsEnterpriseEdition())
            {
                RemoveIntegrationIfPresent();
                ShowEnterpriseEditionError();
                ShowInstallButton(true);
                btnInstall.Enabled = false;
            }
            else if (!IsIntegrationEnabled())
            {
                ShowInstallButton(true);
            }
            else
            {
                // Installed case: the wizard replaces the introduction, uninstall replaces
                // install, and the fields are filled from stored data.
                EnableScreenWizard(true);
                ShowInstallButton(false);
                LoadUIValues();
                OCBase.SetBodyStyle(Body);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            txtPassword.Attributes["type"] = "password";
            btnBack.NavigateUrl = ocr.AppPath("setup/settings/integrations.aspx");

            string path = "integration/campaigns.amazon-ses.html";

            // Both help links on the page point to the same help page.
            howToSetup.HRef = howToSetup1.HRef = Constants.GetHelpUrl(path);
        }

        /// <summary>
        /// Fills the webhook boxes and the SMTP fields; when no account is linked to the
        /// integration, the SMTP fields are left as they are and emailAccountInfo stays null.
        /// </summary>
        private void LoadUIValues()
        {

            // The three webhook addresses share the encoded integration id and the handshake key
            // and differ only in notificationType, e.g. ...&notificationType=Bounce.
            string value = AppSettings.ExternalSiteRoot + "api/webhooks/incoming/generictext/ses?key=" + integration.EncodeIntegrationId() + "&hsKey=" + integration.HandshakeKey + "&";

            txtBounceUrl.Text = value + "notificationType=Bounce";
            txtComplaintUrl.Text = value + "notificationType=Complaint";
            txtDeliveryUrl.Text = value + "notificationType=Delivery";

            // Looks up the sending account by the integration id, so each integration has at most
            // the one account found here.
            emailAccountInfo = new EmailDB().GetEmailAccountByIntegrationId(integration.IntegrationId);

            if (emailAccountInfo != null)
            {
                txtServerName.Text = emailAccountInfo.OutgoingServerName;
                txtUserName.Text = emailAccountInfo.OutgoingServerUserName;
                // The stored password is never written back into the box; when one exists the
                // validator is turned off, so a blank box passes and InsertEmailAccount keeps the
                // stored value.
                if (!string.IsNullOrEmpty(emailAccountInfo.OutgoingServerUserPassword))
                {
                    requiredPassword.Enabled = false;
                }

                // SpamThrottling is shown as the sending quota and Rate as the maximum send rate,
                // the same mapping InsertEmailAccount uses when saving.
                txtSendingQuota.Text = emailAccountInfo.SpamThrottling.ToString();
                txtMaxSendRate.Text = emailAccountInfo.Rate.ToString();
                // From shows the session user's address, the same sender the test mails use.
                txtFromEmail.Text = new EmailAddressInfo(SessionSettings.EmailAddress).ToString();
            }
        }

        private void InitializeUI()
        {
            free.Visible = false;
        }

        /// <summary>
        /// Install and uninstall are never visible together.
        /// </summary>
        private void ShowInstallButton(bool isInstall)
        {
            btnInstall.Visible = isInstall;
            btnUninstall.Visible = !isInstall;
        }

        /// <summary>
        /// The integration counts as installed whenever a record exists for the group.
        /// </summary>
        private bool IsIntegrationEnabled()
        {
            return integration != null;
        }

        private void ShowEnterpriseEditionError()
        {
            free.IsLimitType = false;
            free.ErrorType = IntegrationApps.AmazonSes.ToString();
            free.Visible = true;
        }

        private void RemoveIntegrationIfPresent()
        {
            if (integration != null)
            {
                integrationDb.DeleteIntegration(integration.IntegrationId);
            }
        }

        private bool IsEnterpriseEdition()
        {
            return BusinessLayer.Framework.Constants.IsEnterpriseEdition;
        }

        /// <summary>
        /// The introduction and the wizard are shown one at a time.
        /// </summary>
        private void EnableScreenWizard(bool isEnable)
        {
            divIntroduction.Visible = !isEnable;
            RadWizard1.Visible = isEnable;
        }

        /// <summary>
        /// Creates an organisation-wide webhook record (UserId is null) for this group. The
        /// redirect reloads the page, so Page_Init finds the new record and shows the wizard.
        /// </summary>
        private void BtnInstall_Click(object sender, EventArgs e)
        {
            BusinessLayer.Integration.Integration integration = new BusinessLayer.Integration.Integration
            {
                IntegrationType = IntegrationType.webhook,
                OrgId = SessionSettings.GroupId,
                UserId = null,
                ProductType = IntegrationApps.AmazonSes
            };

            int id = integrationDb.InsertIntegration(integration, SessionSettings.UserId);
            Response.Redirect(Request.RawUrl);
        }

        /// <summary>
        /// Deletes the loaded record, then reloads the page so Page_Init shows the introduction and
        /// the install button again.
        /// </summary>
        private void BtnUninstall_Click(object sender, EventArgs e)
        {
            integrationDb.DeleteIntegration(integration.IntegrationId);
            Response.Redirect(Request.RawUrl);
        }

        /// <summary>
        /// Only leaving the step whose title is exactly "Initial Setup" saves anything, so renaming
        /// that step in the markup stops the save. The JSON written here holds the three empty
        /// result fields that the notification test later clears and reads.
        /// </summary>
        private void RadWizard1_NextButtonClick(object sender, WizardEventArgs e)
        {
            if (e.CurrentStep.Title == "Initial Setup")
            {
                var notificationData = new
                {
                    bounceResult = string.Empty,
                    complaintResult = string.Empty,
                    deliveryResult = string.Empty
                };

                string jsonValue = JsonConvert.SerializeObject(notificationData);
                integrationDb.UpdateIntegration(integration.IntegrationId, jsonValue);
                InsertEmailAccount();
            }
        }

        /// <summary>
        /// Saves the sending account from the wizard fields. A blank password keeps the stored one,
        /// and the stored id decides between update and insert. For example, with account 12 saved
        /// and the password box left blank, the stored password is reused and UpdateEmailAccount
        /// runs with id 12. On a first setup emailAccountInfo is null, the id becomes -1, and
        /// InsertEmailAccount runs. Authentication is always on, with port 587 and STARTTLS-style
        /// settings.
        /// </summary>
        private void InsertEmailAccount()
        {
            string password = txtPassword.Text.Trim();
            if (string.IsNullOrEmpty(password) && emailAccountInfo != null)
            {
                password = emailAccountInfo.OutgoingServerUserPassword;
            }

            int emailAccountId = emailAccountInfo?.EmailAccountId ?? -1;
            emailAccountInfo = new BusinessLayer.Desktop.Email.EmailAccountInfo
            {
                EmailAccountId = emailAccountId,
                Direction = BusinessLayer.BusinessConstants.EmailAccountDirection.Sending,
                IntegrationId = integration.IntegrationId,
                OutgoingServerName = txtServerName.Text.Trim(),
                OutgoingServerUserName = txtUserName.Text.Trim(),
                OutgoingServerUserPassword = password,
                SpamThrottling = ParseCount(txtSendingQuota.Text),
                LimitPeriod = 1440,
                Rate = ParseCount(txtMaxSendRate.Text),
                OutgoingServerNeedsAuthentication = true,
                OutserverSecurity = "T",
                OutserverPortNumber = 587,
                UserId = SessionSettings.UserId,
                EmailAccountName = IntegrationApps.AmazonSes.ToString()
            };

            EmailDB emailDA = new EmailDB();
            if (emailAccountId > 0)
                emailDA.UpdateEmailAccount(emailAccountInfo);
            else
                emailDA.InsertEmailAccount(emailAccountInfo);
        }

        /// <summary>
        /// Returns 0 for blank, non-numeric, fractional or out-of-range input, e.g. "abc", "2.5" or
        /// "99999999999". Group separators of the current culture are accepted, so "1,000" gives
        /// 1000 under en-US.
        /// </summary>
        private static int ParseCount(string text)
        {
            int value;
            return int.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Clears the three stored results, sends one simulator mail for each notification type,
        /// waits, and then reads the record again to show which results were filled in. JsonData
        /// must hold a JSON object, which the step-change handler writes.
        /// </summary>
        private void BtnNotificationTest_Click(object sender, EventArgs e)
        {
            dynamic deserializeData = JsonConvert.DeserializeObject(integration.JsonData);

            deserializeData.bounceResult = string.Empty;
            deserializeData.complaintResult = string.Empty;
            deserializeData.deliveryResult = string.Empty;

            string jsonValue = JsonConvert.SerializeObject(deserializeData);
            integrationDb.UpdateIntegration(integration.IntegrationId, jsonValue);

            // Uses the saved account's host, port and credentials with STARTTLS rather than
            // implicit SSL and a 90 connect timeout, the same settings as the SMTP test.
            SmtpInfo smtpInfo = new SmtpInfo
            {
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                ConnectTimeout = 90,
                LogonName = emailAccountInfo.OutgoingServerUserName,
                LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                Ssl = false,
                StartTLS = true
            };

            MailMessageInfo mailMessageInfo = new MailMessageInfo
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                Subject = TestMessageSubject,
                Body = TestMessageBody,
            };

            if (deserializeData.bounceResult == string.Empty)
                SendBounceTestEmail(smtpInfo, mailMessageInfo);

            if (deserializeData.complaintResult == string.Empty)
                SendComplaintTestEmail(smtpInfo, mailMessageInfo);

            if (deserializeData.deliveryResult == string.Empty)
                SendDeliveryTestEmail(smtpInfo, mailMessageInfo);

            // Gives ten seconds before the record is read again; any result written in that time
            // shows as Success.
            System.Threading.Thread.Sleep(10000);

            // Reads the record again by id, because the copy loaded in Page_Init can't show values
            // written after it.
            BusinessLayer.Integration.Integration hookInfo = integrationDb.GetIntegration(integration.IntegrationId);
            dynamic deserializeDataNotification = JsonConvert.DeserializeObject(hookInfo.JsonData);

            DisplayWebhookResult(lblBounceResult, deserializeDataNotification.bounceResult.ToString());
            DisplayWebhookResult(lblComplaintResult, deserializeDataNotification.complaintResult.ToString());
            DisplayWebhookResult(lblDeliveryResult, deserializeDataNotification.deliveryResult.ToString());
        }

        private void SendDeliveryTestEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            mailMessageInfo.To = new EmailAddressInfo(string.Format("success+a{0}@simulator.amazonses.com", integration.IntegrationId));
            SendEmail(smtpInfo, mailMessageInfo);
        }

        private void SendComplaintTestEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            mailMessageInfo.To = new EmailAddressInfo(string.Format("complaint+a{0}@simulator.amazonses.com", integration.IntegrationId));
            SendEmail(smtpInfo, mailMessageInfo);
        }

        private void SendBounceTestEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            mailMessageInfo.To = new EmailAddressInfo(string.Format("bounce+a{0}@simulator.amazonses.com", integration.IntegrationId));
            SendEmail(smtpInfo, mailMessageInfo);
        }

        /// <summary>
        /// Any non-empty value counts as success; the label is made visible either way and colored
        /// green or red.
        /// </summary>
        private void DisplayWebhookResult(Label webhookLabel, string hasValue)
        {
            if (hasValue != string.Empty)
            {
                webhookLabel.Visible = true;
                webhookLabel.Text = "Success";
                webhookLabel.Attributes.CssStyle.Add("Color", "Green");
            }
            else
            {
                webhookLabel.Visible = true;
                webhookLabel.Text = "Failed";
                webhookLabel.Attributes.CssStyle.Add("Color", "Red");
            }
        }

        private void BtnSMTPTest_Click(object sender, EventArgs e)
        {
            // Without a saved account nothing is sent and the result is shown as failed.
            if (emailAccountInfo == null)
            {
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                lblResult.Visible = true;
                return;
            }
            SmtpInfo smtpInfo = new SmtpInfo
            {
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                ConnectTimeout = 90,
                LogonName = emailAccountInfo.OutgoingServerUserName,
                LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                Ssl = false,
                StartTLS = true
            };

            MailMessageInfo mailMessageInfo = new MailMessageInfo
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                To = new EmailAddressInfo(txtToEmail.Text),
                Subject = TestMessageSubject,
                Body = TestMessageBody,
            };

            SendEmail(smtpInfo, mailMessageInfo);

            if (isSuccess)
            {
                lblResult.Text = "Success! Please check your mail box and verify that you received the message";
                lblResult.Attributes.CssStyle.Add("Color", "Green");
            }
            else
            {
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                // Looks up the same control that the imgErrorMsg field holds; the help icon
                // appears only when a session log exists to show in the tooltip.
                HtmlGenericControl imgError = (HtmlGenericControl)FindControl("imgErrorMsg");
                imgError.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
                imgError.Visible = !string.IsNullOrEmpty(sessionLogHtml);
                OCError.Text = sessionLogHtml;
            }

            lblResult.Visible = true;
        }



        /// <summary>
        /// Used by page markup: null becomes an empty string, and any other value is passed through
        /// OCString.ConvertHtml as text.
        /// </summary>
        protected string ShowError(object error)
        {
            return error != null ? OCString.ConvertHtml(error.ToString()) : string.Empty;
        }

        /// <summary>
        /// Sends one message and records the outcome in isSuccess and sessionLogHtml for the
        /// caller. An exception is caught, its message logged, and the flow goes on as for a failed
        /// send.
        /// </summary>
        private void SendEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            OcSmtp mail = new OcSmtp(smtpInfo);
            var message = new OCMailMessage(mailMessageInfo);
            string errorMessage;
            try
            {
                isSuccess = mail.SendMessage(message, false, out errorMessage);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                OCLogger.WriteError(errorMessage);
            }
            finally
            {
                // Runs whether or not sending threw, so the message stream is released and the
                // connection closed in both cases.
                message.DisposeStream();
                mail.Disconnect();
            }

            // The session log is read after disconnecting, so it covers the whole exchange.
            sessionLogHtml = mail.SessionLogHtml();

            if (isSuccess)
            {
                OCLogger.WriteInformation(sessionLogHtml);
            }
            else
            {
                OCLogger.WriteError(errorMessage);
                OCLogger.WriteError(sessionLogHtml);
            }
        }

        /// <summary>
        /// Cancel and Finish both go back to the integrations list; Finish saves nothing itself,
        /// because the data was saved when leaving the initial step.
        /// </summary>
        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }
        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit raises the Init event, so Page_Init is
            // already attached when that event fires.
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
            this.btnUninstall.Click += new System.EventHandler(this.BtnUninstall_Click);
            this.btnInstall.Click += new System.EventHandler(this.BtnInstall_Click);
            this.RadWizard1.CancelButtonClick += new Telerik.Web.UI.WizardEventHandler(this.RadWizard1_CancelButtonClick);
            this.RadWizard1.FinishButtonClick += new Telerik.Web.UI.WizardEventHandler(this.RadWizard1_FinishButtonClick);
            this.RadWizard1.NextButtonClick += new Telerik.Web.UI.WizardEventHandler(this.RadWizard1_NextButtonClick);
            this.btnNotificationTest.Click += new System.EventHandler(this.BtnNotificationTest_Click);
            this.btnSMTPTest.Click += new System.EventHandler(this.BtnSMTPTest_Click);
        }
        #endregion

    }
}
