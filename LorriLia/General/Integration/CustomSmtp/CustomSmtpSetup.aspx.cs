/*
 * Lets a group set up its outgoing custom SMTP account in a wizard, check the server, save it as
 * an email account, and send itself a test message. Page_Init loads the group's integration record
 * and, if it exists, shows the wizard and fills the fields from the saved account. Leaving the
 * "Initial Setup" step clears the integration settings, tries a connection with GetSMTPParameters,
 * and then inserts or updates the account. The test button builds its connection from that saved
 * account, not from the text boxes. SendEmail reports back through the isSuccess and
 * sessionLogHtml fields.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using System.Net.Http;
using LorriLia.Tools.Utility;
using System.Security.Claims;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop.Email;

namespace LorriLia.General.Integration.CustomSmtp
{
    public class CustomSmtpSetup : OCPage
    {
        #region private variables
        IntegrationDB integrationDb = new IntegrationDB();
        EmailDB emailDb=new EmailDB();
        private const string TestMessageSubject = "Test mail from LorriLia SMTP Server";
        private const string TestMessageBody = "This is a test mail from Custom SMTP integration module.";
        /// <summary>
        /// Set by SendEmail and read by BtnSMTPTest_Click right after, within one request; it
        /// starts false because each request builds a new page.
        /// </summary>
        private bool isSuccess;
        /// <summary>
        /// Holds the SMTP session log from the last send, which is shown in the error tooltip when
        /// a test fails.
        /// </summary>
        private string sessionLogHtml = string.Empty;
        protected OCResources ocr;
        private LorriLia.BusinessLayer.Integration.Integration integration;
        /// <summary>
        /// Filled by LoadUIValues during Init, or by InsertEmailAccount; its id decides whether
        /// saving updates or inserts.
        /// </summary>
        private EmailAccountInfo emailAccountInfo;
        protected Integration master;
        protected IntegrationApps app;
        /// <summary>
        /// The saved password is kept here instead of being written into txtPassword.
        /// </summary>
        protected string passwordValue;
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep2;
        protected HtmlAnchor howToSetup;
        protected OCTextBox txtServerName;
        protected RequiredFieldValidator requiredServerName;
        protected OCTextBox txtUserName;
        protected RequiredFieldValidator requiredUserName;
        protected OCTextBox txtPassword;
        protected RequiredFieldValidator requiredPassword;
        protected OCTextBox txtPort;
        protected RequiredFieldValidator valPort;
        protected OCTextBox txtSendingQuota;
        protected OCTextBox txtMaxSendRate;
        protected RadWizardStep RadWizardStep6;
        protected System.Web.UI.WebControls.Label lblFromEmail;
        protected RadTextBox txtFromEmail;
        protected System.Web.UI.WebControls.Label lblToEmail;
        protected RadTextBox txtToEmail;
        protected RegularExpressionValidator emailValidator;
        protected RequiredFieldValidator requiredToEmail;
        protected OcButton btnSMTPTest;
        protected System.Web.UI.WebControls.Label lblResult;
        protected HtmlGenericControl imgErrorMsg;
        protected OCToolTip OCError;
        #endregion

        #region events
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.CustomSmtp;
            // Returns null when the group has not installed this integration, which
            // IsIntegrationEnabled relies on.
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            SetupMasterVariables();
            InitializeUI();
            // The wizard starts hidden and is shown only if the integration record exists.
            EnableScreenWizard(false);
            if (!IsIntegrationEnabled())
            {
                master.ShowInstallButton(true);
            }
            else
            {
                EnableScreenWizard(true);
                master.ShowInstallButton(false);
                // Runs on every request, postbacks included, so the Next and test handlers can see
                // the saved account.
                LoadUIValues();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var howToKey = "integration/campaigns.custom-smtp.html";
            howToSetup.HRef = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(howToKey);
            // This is reset from the session user's address on each load, so the From box always
            // shows the sender that the test will use.
            txtFromEmail.Text = new EmailAddressInfo(SessionSettings.EmailAddress).ToString();
        }

        private void RadWizard1_NextButtonClick(object sender, WizardEventArgs e)
        {
            // Only the first step saves anything; later Next clicks do nothing here.
            if (e.CurrentStep.Title == "Initial Setup")
            {
                string settingsPrefs = "{}";
                // The integration settings are written as an empty JSON object before the SMTP
                // check, so this runs even if the check then fails.
                integrationDb.UpdateIntegration(integration.IntegrationId, settingsPrefs);
                InsertEmailAccount();
            }
        }

        private void InsertEmailAccount()
        {
            int port;
            bool isSSL;
            bool startTLS;
            string errormessage;
            bool isSMTPParamsSuccess = GetSMTPParameters(txtServerName.Text.Trim(),out port,out isSSL,out startTLS,out errormessage);
            if (!isSMTPParamsSuccess)
            {
                // Falls back to a generic message when the check gave no text.
                string msg = errormessage.Length > 0 ? errormessage : "Invalid Smtp parameters...";
                master.Notify(msg);
                // Sends the user back to the first step so they can correct the server or port.
                RadWizard1.WizardSteps[0].Active = true;
                return;
            }
            // -1 marks a new account; an id loaded by LoadUIValues is reused so a saved account is
            // updated rather than duplicated.
            int emailAccountId = emailAccountInfo?.EmailAccountId ?? -1;
            emailAccountInfo = new EmailAccountInfo()
            {                
                EmailAccountId = emailAccountId,
                Direction = LorriLia.BusinessLayer.BusinessConstants.EmailAccountDirection.Outgoing,
                IntegrationId = integration.IntegrationId,
                OutgoingServerName = txtServerName.Text.Trim(),
                OutgoingServerUserName = txtUserName.Text.Trim(),
                OutgoingServerUserPassword = txtPassword.Text.Trim(),
                SpamThrottling = ParseCount(txtSendingQuota.Text),
                LimitPeriod = 1440,
                Rate = ParseCount(txtMaxSendRate.Text),
                OutgoingServerNeedsAuthentication = true,
                OutserverSecurity = startTLS ?"T" : isSSL? "S" : "N",
                OutserverPortNumber = port,
                UserId = SessionSettings.UserId,
                EmailAccountName = app.ToString(),
            };           
            // Only a positive id counts as existing, so both -1 and 0 lead to an insert.
            if (emailAccountId > 0)
                emailDb.UpdateEmailAccount(emailAccountInfo);
            else
                emailDb.InsertEmailAccount(emailAccountInfo);
        }

        /// <summary>
        /// Turns a quota or rate box into an int, giving 0 for empty or unparsable text; thousands
        /// separators of the current culture are allowed, so "1,000" gives 1000 where comma is the
        /// group separator.
        /// </summary>
        private static int ParseCount(string text)
        {
            int value;
            return int.TryParse(text.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Returns true only when the port parses and a connection to the server succeeds; the
        /// security flags come from the port alone, so port 25 sets neither and port 587 sets
        /// isStartTls.
        /// </summary>
        private bool GetSMTPParameters(string server, out int port, out bool isSsl, out bool isStartTls, out string errormessage)
        {
            isStartTls = false;
            isSsl = false;
            errormessage = "";
            // If this fails, port is 0 and the method returns without connecting.
            if (!int.TryParse(txtPort.Text.Trim(), out port))
            {
                errormessage = "Port must be a number";
                return false;
            }
            OcSmtp smtp = new OcSmtp();
            smtp.Host = server;
            smtp.Port = port;
            isStartTls = port == 587;
            isSsl = port == 465;
            bool success = false;
            try
            {
                OCMailConnectResult connectResult = smtp.Connect(out errormessage, false);
                // A null result counts as a failure.
                success = connectResult != null && connectResult.Success;
                if (!success)
                {
                    // Uses the client's last error text when Connect gave no message.
                    errormessage = errormessage.Length > 0 ? errormessage : smtp.LastErrorText;
                }
            }
            catch(Exception excep)
            {
                // An exception also means failure, because success is still false here.
                errormessage = "Error: "+excep.Message;
            }
            return success;
        }

        private void BtnSMTPTest_Click(object sender, EventArgs e)
        {
            // emailAccountInfo is null until an account has been saved or loaded, because the test
            // needs stored settings.
            if (emailAccountInfo == null)
            {
                master.Notify("Please save the SMTP settings before testing.");
                return;
            }
            // The connection uses the saved host, port, credentials and security code, so edits
            // not yet saved with Next are not tested.
            SmtpInfo smtpinfo = new SmtpInfo()
            {
                Host = emailAccountInfo.OutgoingServerName,
                Port = emailAccountInfo.OutserverPortNumber,
                ConnectTimeout = 90,
                LogonName = emailAccountInfo.OutgoingServerUserName,
                LogonPassword = emailAccountInfo.OutgoingServerUserPassword,
                Ssl = emailAccountInfo.OutserverSecurity == "S",
                StartTLS = emailAccountInfo.OutserverSecurity == "T"
            };

            var mailinfo = new MailMessageInfo()
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                To = new EmailAddressInfo(txtToEmail.Text),
                Subject = TestMessageSubject,
                Body = TestMessageBody
            };
            

            // Sets isSuccess and sessionLogHtml, which the branches below read.
            SendEmail(smtpinfo, mailinfo);         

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
                // The help icon appears only when there is a session log to show in the tooltip.
                imgErrorMsg.Visible = !string.IsNullOrEmpty(sessionLogHtml);                
                OCError.Text = sessionLogHtml;
            }
            lblResult.Visible = true;
        }

        /// <summary>
        /// Sends one message and records the result in isSuccess and sessionLogHtml. If SendMessage
        /// throws, isSuccess keeps its earlier value and the exception text is logged.
        /// </summary>
        private void SendEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            OcSmtp smtp = new OcSmtp(smtpInfo);
            OCMailMessage emailMessage = new OCMailMessage(mailMessageInfo, null, false);

            string errorMessage;

            try
            {
                isSuccess = smtp.SendMessage(emailMessage, false, out errorMessage);
            }
            catch (Exception e)
            {
                errorMessage = e.Message;
                OCLogger.WriteError(errorMessage);
            }
            finally
            {
                emailMessage.DisposeStream();
                smtp.Disconnect();                
            }
            // The log is read after Disconnect, so it covers the whole session.
            sessionLogHtml = smtp.SessionLogHtml();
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

        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));

        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));

        }

        #endregion


        #region private methods
        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises the Init event, or Page_Init
            // would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            RadWizard1.CancelButtonClick += new WizardEventHandler(RadWizard1_CancelButtonClick);
            RadWizard1.FinishButtonClick += new WizardEventHandler(RadWizard1_FinishButtonClick);
            RadWizard1.NextButtonClick += new WizardEventHandler(RadWizard1_NextButtonClick);
            btnSMTPTest.Click += new EventHandler(BtnSMTPTest_Click);
        }

        private void SetupMasterVariables()
        {
            // The cast assumes the page's master is the Integration master page; it throws on any
            // other master.
            master = (Integration)Master;
            master.App = app;
            // May be null when the integration is not installed; the master gets it either way.
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/CustomSmtp/introduction.html");
        }

        private void LoadUIValues()
        {
            // May return null, in which case the fields stay empty and emailAccountInfo stays
            // null.
            emailAccountInfo = new EmailDB().GetEmailAccountByIntegrationId(integration.IntegrationId);
            if (emailAccountInfo != null)
            {
                txtServerName.Text = emailAccountInfo.OutgoingServerName;
                txtUserName.Text = emailAccountInfo.OutgoingServerUserName;
                passwordValue = emailAccountInfo.OutgoingServerUserPassword;
                txtPort.Text = emailAccountInfo.OutserverPortNumber.ToString();
                txtSendingQuota.Text = emailAccountInfo.SpamThrottling.ToString();
                txtMaxSendRate.Text = emailAccountInfo.Rate.ToString();

            }
        }

        private void InitializeUI()
        {
            master.Headerlabel("Custom SMTP");
        }

        private bool IsIntegrationEnabled()
        {
            // A missing integration record means not installed.
            return integration != null;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        }
        #endregion
    }
}
