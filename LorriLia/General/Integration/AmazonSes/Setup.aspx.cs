/*
 * Runs a wizard page that sets up an Amazon SES outgoing mail account for the current group and
 * tests it. On Init the page loads the group's integration record and shows the wizard only on
 * enterprise edition when that record exists; it then fills in the callback URLs and any saved
 * SMTP settings. Moving past the "Initial Setup" step clears the stored notification results and
 * updates or inserts the linked email account. Both test buttons send through the shared SendEmail
 * helper, which reports back through the isSuccess and sessionLogHtml fields. The notification
 * test mails the SES simulator addresses, waits, then rereads the stored results.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Integration;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Integration;
using LorriLia.Utils;
using System.Threading;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.AmazonSes
{
    public class Setup : OCPage
    {
        protected OCResources ocr;
        private const string TestMessageSubject = "Test mail from LorriLia Amazon Ses";

        private const string TestMessageBody =
            "This is a test mail from Amazon Ses integration module.";

        private readonly IntegrationDB integrationDb = new IntegrationDB();
        /// <summary>
        /// Looked up once per request in Page_Init by group and app name; null means the
        /// integration is not installed, and most handlers below dereference it without a check.
        /// </summary>
        private LorriLia.BusinessLayer.Integration.Integration integration;
        private readonly EmailDB emailDb = new EmailDB();
        /// <summary>
        /// Loaded in LoadUIValues and replaced by InsertEmailAccount; the SMTP test treats null as
        /// "no account saved yet".
        /// </summary>
        private EmailAccountInfo emailAccountInfo;
        /// <summary>
        /// Holds the session log of the last SendEmail call so the SMTP test can show it in the
        /// error tooltip.
        /// </summary>
        protected string sessionLogHtml = string.Empty;
        /// <summary>
        /// Set by SendEmail and read afterwards by BtnSMTPTest_Click; the notification test does
        /// not consult it.
        /// </summary>
        private bool isSuccess;

        protected System.Web.UI.HtmlControls.HtmlImage imgLogo;
        protected Literal litDetail;
        protected Literal litIntroduction;
        protected Integration master;
        protected IntegrationApps app;
        /// <summary>
        /// The saved password goes into this field, not into txtPassword.Text.
        /// </summary>
        protected string passwordValue;
        protected Telerik.Web.UI.RadWizard RadWizard1;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep2;
        protected System.Web.UI.HtmlControls.HtmlAnchor howToSetup;
        protected LorriLia.Component.Web.UI.OCTextBox txtServerName;
        protected RequiredFieldValidator requiredServerName;
        protected LorriLia.Component.Web.UI.OCTextBox txtUserName;
        protected RequiredFieldValidator requiredUserName;
        protected LorriLia.Component.Web.UI.OCTextBox txtPassword;
        protected RequiredFieldValidator requiredPassword;
        protected LorriLia.Component.Web.UI.OCTextBox txtSendingQuota;
        protected LorriLia.Component.Web.UI.OCTextBox txtMaxSendRate;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep3;
        protected LorriLia.Component.Web.UI.OCTextBox txtBounceUrl;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep4;
        protected LorriLia.Component.Web.UI.OCTextBox txtComplaintUrl;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep5;
        protected LorriLia.Component.Web.UI.OCTextBox txtDeliveryUrl;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep6;
        protected Label lblFromEmail;
        protected LorriLia.Component.Web.UI.OCTextBox txtFromEmail;
        protected Label lblToEmail;
        protected LorriLia.Component.Web.UI.OCTextBox txtToEmail;
        protected RegularExpressionValidator emailValidator;
        protected RequiredFieldValidator requiredToEmail;
        protected LorriLia.Component.Web.UI.OcButton btnSMTPTest;
        protected Label lblResult;
        protected System.Web.UI.HtmlControls.HtmlGenericControl imgErrorMsg;
        protected LorriLia.Component.Web.UI.OCToolTip OCError;
        protected Label lblTestBounce;
        protected Label lblBounceResult;
        protected Label lblTestComplaint;
        protected Label lblComplaintResult;
        protected Label lblTestDelivery;
        protected Label lblDeliveryResult;
        protected Button btnNotificationTest;

        /// <summary>
        /// Runs on every request, postbacks included, so the wizard state and emailAccountInfo are
        /// rebuilt before any button handler fires.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.AmazonSes;
            integration = integrationDb.GetIntegration(SessionSettings.GroupId
                , null, app.ToString());

            SetupMasterVariables();
            InitializeUI();
            EnableScreenWizard(false);

            // On a non-enterprise edition any existing record is deleted, and the install button
            // is shown but disabled, so the wizard stays hidden.
            if (IsEnterpriseEdition() == false)
            {
                RemoveIntegrationIfPresent();
                master.ShowEnterpriseEditionError(app);
                master.ShowInstallButton(true);
                master.EnableInstallButton(false);
            }
            else if (IsIntegrationEnabled() == false)
            {
                // No record yet: only the install button is offered, and LoadUIValues is skipped
                // because it needs the integration.
                master.ShowInstallButton(true);
                return;
            }
            else
            {
                EnableScreenWizard(true);
                master.ShowInstallButton(false);
                LoadUIValues();
            }
        }

        private void SetupMasterVariables()
        {
            // The page must run inside the Integration master page; the cast throws otherwise.
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath =
                OCConvert.ToDiskPath("general/integration/AmazonSes/introduction.html");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            const string filePath = "integration/campaigns.amazon-ses.html";
            howToSetup.HRef = Constants.GetHelpUrl(filePath);
            // This runs on every load, postbacks included, so any edit to the sender box is
            // overwritten with the session's address.
            txtFromEmail.Text = new EmailAddressInfo(SessionSettings.EmailAddress).ToString();
        }

        private void LoadUIValues()
        {
            // The three callback URLs share the integration key and handshake key and differ only
            // in notificationType. Example: the bounce URL ends in "&notificationType=Bounce".
            var bounceUrl = AppSettings.ExternalSiteRoot
                          + "api/webhooks/incoming/generictext/ses?key=" + integration.EncodeIntegrationId() + "&hsKey=" +
                          integration.HandshakeKey + "&";
            txtBounceUrl.Text = bounceUrl + "notificationType=Bounce";
            txtComplaintUrl.Text = bounceUrl + "notificationType=Complaint";
            txtDeliveryUrl.Text = bounceUrl + "notificationType=Delivery";

            // emailAccountInfo is loaded only on this path. The notification test reads it without
            // a null check, so it needs an existing account, which the Next click on "Initial
            // Setup" inserts.
            emailAccountInfo = emailDb.GetEmailAccountByIntegrationId(integration.IntegrationId);

            if (emailAccountInfo != null)
            {
                txtServerName.Text = emailAccountInfo.OutgoingServerName;
                txtUserName.Text = emailAccountInfo.OutgoingServerUserName;
                // SpamThrottling fills the sending-quota box and Rate fills the max-send-rate box,
                // the same pairing InsertEmailAccount writes back.
                passwordValue = emailAccountInfo.OutgoingServerUserPassword;
                txtSendingQuota.Text = emailAccountInfo.SpamThrottling.ToString();
                txtMaxSendRate.Text = emailAccountInfo.Rate.ToString();
            }
        }

        private void InitializeUI()
        {
            master.Headerlabel("Amazon SES");
        }

        private bool IsIntegrationEnabled()
        {
            return integration != null;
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
            return Constants.IsEnterpriseEdition;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        }

        private void RadWizard1_NextButtonClick(object sender, Telerik.Web.UI.WizardEventArgs e)
        {
            // Only the step whose title is exactly "Initial Setup" saves anything; Next on every
            // other step just moves on.
            if(e.CurrentStep.Title == "Initial Setup")
            {
                var json = new
                {
                    bounceResult = string.Empty,
                    complaintResult = string.Empty,
                    deliveryResult = string.Empty
                };

                // The stored data is replaced with three empty result fields, which
                // DisplayWebhookResult later reads as "Failed" until they are filled.
                var unParsedJson = JsonConvert.SerializeObject(json);
                
                integrationDb.UpdateIntegration(integration.IntegrationId, unParsedJson);
                // The linked account is updated, or inserted when none is linked yet.
                InsertEmailAccount();
            }
        }

        private void InsertEmailAccount()
        {
            // An existing account keeps its id so it is updated; with none loaded the id becomes
            // -1 and the account is inserted, e.g. id 12 updates row 12, no account inserts.
            int emailAccountId = emailAccountInfo?.EmailAccountId ?? -1;
            emailAccountInfo = new EmailAccountInfo()
            {
                EmailAccountId = emailAccountId,
                Direction = EmailAccountDirection.Outgoing,
                IntegrationId = integration.IntegrationId,
                OutgoingServerName = txtServerName.Text.Trim(),
                OutgoingServerUserName = txtUserName.Text.Trim(),
                OutgoingServerUserPassword = txtPassword.Text.Trim(),
                SpamThrottling = ParseIntOrZero(txtSendingQuota.Text),
                LimitPeriod = 1440,
                Rate = ParseIntOrZero(txtMaxSendRate.Text),
                OutgoingServerNeedsAuthentication = true,
                OutserverSecurity = "T",
                OutserverPortNumber = 587,
                UserId = SessionSettings.UserId,
                EmailAccountName = app.ToString()
            };

            // The decision rests on emailAccountId > 0, so an id of 0 or -1 leads to an insert.
            EmailDB emailDb = new EmailDB();
            if (emailAccountId > 0)
                emailDb.UpdateEmailAccount(emailAccountInfo);
            else
                emailDb.InsertEmailAccount(emailAccountInfo);
        }

        /// <summary>
        /// Any text that does not parse yields 0, e.g. "" gives 0. Under NumberStyles.Number with
        /// an en-US culture, "1,000" gives 1000, "12.0" gives 12 and "12.5" gives 0.
        /// </summary>
        private static int ParseIntOrZero(string text)
        {
            int value;
            return int.TryParse(text.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out value) ? value : 0;
        }

        private void BtnNotificationTest_Click(object sender, EventArgs e)
        {
            // The stored data is loaded dynamically so any other fields it holds survive the reset
            // of the three results.
            dynamic integrationJsonData = JsonConvert.DeserializeObject(integration.JsonData);

            integrationJsonData.bounceResult = string.Empty;
            integrationJsonData.complaintResult = string.Empty;
            integrationJsonData.deliveryResult = string.Empty;

            string unParsedJson = JsonConvert.SerializeObject(integrationJsonData);

            integrationDb.UpdateIntegration(integration.IntegrationId, unParsedJson);

            // Uses the account loaded in Page_Init; its port and credentials come from what
            // InsertEmailAccount last saved.
            var smtpInfo = new LorriLia.Component.EMail.SmtpInfo
            {
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                ConnectTimeout = 90,
                LogonName = emailAccountInfo.OutgoingServerUserName,
                LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                Ssl = false,
                StartTLS = true
            };

            // One message object is shared by all three sends; each Send*TestEmail method
            // overwrites only its To address.
            var mailMessageInfo = new LorriLia.Component.EMail.MailMessageInfo
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                Subject = TestMessageSubject,
                Body = TestMessageBody,
            };

            // unParsedJson was built just above with all three results cleared, so each of these
            // checks passes and all three simulator messages are sent.
            if(JsonConvert.DeserializeAnonymousType(unParsedJson, new { bounceResult = string.Empty }).bounceResult == string.Empty)
            {
                SendBounceTestEmail(smtpInfo, mailMessageInfo);
            }
            if (JsonConvert.DeserializeAnonymousType(unParsedJson, new { complaintResult = string.Empty }).complaintResult == string.Empty)
            {
                SendComplaintTestEmail(smtpInfo, mailMessageInfo);
            }
            if (JsonConvert.DeserializeAnonymousType(unParsedJson, new { deliveryResult = string.Empty }).deliveryResult == string.Empty)
            {
                SendDeliveryTestEmail(smtpInfo, mailMessageInfo);
            }
            
            // Blocks the request for 10 seconds before the stored results are read back; a result
            // still empty after that shows as "Failed".
            Thread.Sleep(10000);

            // Read again from the database because the in-memory integration still holds the
            // values this handler cleared.
            var updatedIntegration = integrationDb.GetIntegration(integration.IntegrationId);

            dynamic updatedJson = JsonConvert.DeserializeObject(updatedIntegration.JsonData);

            DisplayWebhookResult(lblBounceResult, updatedJson.bounceResult.ToString());
            DisplayWebhookResult(lblComplaintResult, updatedJson.complaintResult.ToString());
            DisplayWebhookResult(lblDeliveryResult, updatedJson.deliveryResult.ToString());
            
        }

        private void SendDeliveryTestEmail(LorriLia.Component.EMail.SmtpInfo smtpInfo, LorriLia.Component.EMail.MailMessageInfo mailMessageInfo)
        {
            mailMessageInfo.To = new EmailAddressInfo($"success+a{integration.IntegrationId}@simulator.amazonses.com");
            SendEmail(smtpInfo, mailMessageInfo);
        }

        private void SendComplaintTestEmail(LorriLia.Component.EMail.SmtpInfo smtpInfo, LorriLia.Component.EMail.MailMessageInfo mailMessageInfo)
        {
            mailMessageInfo.To = new EmailAddressInfo($"complaint+a{integration.IntegrationId}@simulator.amazonses.com");
            SendEmail(smtpInfo, mailMessageInfo);
        }

        private void SendBounceTestEmail(LorriLia.Component.EMail.SmtpInfo smtpInfo, LorriLia.Component.EMail.MailMessageInfo mailMessageInfo)
        {
            
            mailMessageInfo.To = new EmailAddressInfo($"bounce+a{integration.IntegrationId}@simulator.amazonses.com");
            SendEmail(smtpInfo, mailMessageInfo);
        }
        

        /// <summary>
        /// Any non-empty stored value counts as success; the label is made visible in both branches
        /// and only its text and colour differ.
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

        /// <summary>
        /// Sends to the address typed in txtToEmail using the saved account, not the values
        /// currently in the setup text boxes.
        /// </summary>
        private void BtnSMTPTest_Click(object sender, EventArgs e)
        {
            // No saved account: the result shows "Failed" with no session-log icon, because
            // nothing was sent.
            if (emailAccountInfo == null)
            {
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                imgErrorMsg.Visible = false;
                lblResult.Visible = true;
                return;
            }
            var smtpInfo = new LorriLia.Component.EMail.SmtpInfo
            {
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                ConnectTimeout = 90,
                LogonName = emailAccountInfo.OutgoingServerUserName,
                LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                Ssl = false,
                StartTLS = true
            };

            var mailMessageInfo = new LorriLia.Component.EMail.MailMessageInfo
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
                imgErrorMsg.Visible = false;
            }
            else
            {
                lblResult.Text = "Failed";
                lblResult.Attributes.CssStyle.Add("Color", "Red");
                imgErrorMsg.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
                // The help icon appears only when the SMTP session produced a log, which then
                // becomes the tooltip text.
                imgErrorMsg.Visible = !string.IsNullOrEmpty(sessionLogHtml);
                OCError.Text = sessionLogHtml;
            }

            lblResult.Visible = true;
        }

        /// <summary>
        /// Returns an empty string for null; any other value is converted with
        /// OCString.ConvertHtml.
        /// </summary>
        protected string ShowError(object error)
        {
            return error != null ? OCString.ConvertHtml(error.ToString()) : string.Empty;
        }

        /// <summary>
        /// Reports through shared fields, not a return value: isSuccess and sessionLogHtml are
        /// overwritten on each call, which is why callers read them right after it returns.
        /// </summary>
        private void SendEmail(LorriLia.Component.EMail.SmtpInfo smtpInfo, LorriLia.Component.EMail.MailMessageInfo mailMessageInfo)
        {
            OcSmtp smtp = new OcSmtp(smtpInfo);

            OCMailMessage mailMessageOut
                = new OCMailMessage(mailMessageInfo);
            
            string errorText;
            try
            {
                // If SendMessage throws, isSuccess is not assigned and keeps the value left by an
                // earlier send in this request, which starts as false.
                isSuccess = smtp.SendMessage(mailMessageOut, false, out errorText);
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                OCLogger.WriteError(errorText);
            }
            finally
            {
                // The stream and connection are released even when sending throws; the session log
                // is read only after the disconnect.
                mailMessageOut.DisposeStream();
                smtp.Disconnect();
            }

            // The log is recorded at information level on success and at error level, together
            // with the error text, on failure.
            sessionLogHtml = smtp.SessionLogHtml();

            if (isSuccess)
            {
                OCLogger.WriteInformation(sessionLogHtml);
            }
            else
            {
                OCLogger.WriteError(errorText);
                OCLogger.WriteError(sessionLogHtml);
            }
        }

        /// <summary>
        /// Cancel and Finish both return to the integrations settings page; Finish saves nothing
        /// beyond what the Next steps already stored.
        /// </summary>
        private void RadWizard1_CancelButtonClick(object sender, Telerik.Web.UI.WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void RadWizard1_FinishButtonClick(object sender, Telerik.Web.UI.WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises the Init event; attaching them
            // afterwards would mean Page_Init never runs.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires every page and control event in code, so the handlers can stay private.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            RadWizard1.CancelButtonClick += RadWizard1_CancelButtonClick;
            RadWizard1.FinishButtonClick += RadWizard1_FinishButtonClick;
            RadWizard1.NextButtonClick += RadWizard1_NextButtonClick;
            btnNotificationTest.Click += BtnNotificationTest_Click;
            btnSMTPTest.Click += BtnSMTPTest_Click;
        }
    }
}
