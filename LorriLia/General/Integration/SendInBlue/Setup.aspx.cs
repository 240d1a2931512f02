/*
 * Runs the setup wizard for the Sendinblue outgoing-mail integration. On each request, Page_Init
 * fetches the group's integration record and passes it to the master page. When the record exists,
 * Page_Init reveals the wizard and loads server and login from the linked outgoing email account.
 * Clicking Next on "Initial Setup" inserts or updates that account. Moving to "Webhook" locks the
 * webhook URL box unless the edition is enterprise. The test button sends mail through the stored
 * account and reports the outcome with the SMTP session log.
 */
using System;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Desktop.Email;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.SendInBlue
{
    public partial class Setup : OCPage
    {
        protected OCResources ocr;
        protected Notify notifyMsg;        
        /// <summary>
        /// Holds the integration record for the current group, or null when Sendinblue is not
        /// installed. Page_Load, the wizard and the save step act only when it is set.
        /// </summary>
        private BusinessLayer.Integration.Integration integration;
        /// <summary>
        /// Holds the account loaded in Page_Init and overwritten by InsertEmailAccount. A null
        /// value means no linked account, and the test send then reports Failed immediately.
        /// </summary>
        private EmailAccountInfo emailAccountInfo;
        protected FreeGuardWarning free;

        protected Integration master;
        protected IntegrationApps app;
        protected string passwordValue;        
        IntegrationDB integrationDb = new IntegrationDB();
        EmailDB emailDb = new EmailDB();        
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep2;
        protected LorriLia.Component.Web.UI.OCTextBox txtServer;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredServerName;
        protected LorriLia.Component.Web.UI.OCTextBox txtLogin;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredUserName;
        protected LorriLia.Component.Web.UI.OCTextBox txtPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredPassword;
        protected RadWizardStep RadWizardStep3;
        protected LorriLia.Component.Web.UI.OCTextBox txtUrl;
        protected System.Web.UI.HtmlControls.HtmlButton btnCopy;
        protected RadWizardStep radWizardStep4;
        protected System.Web.UI.WebControls.Label lblFromEmail;
        protected LorriLia.Component.Web.UI.OCTextBox txtFromEmail;
        protected System.Web.UI.WebControls.Label lblToEmail;
        protected LorriLia.Component.Web.UI.OCTextBox txtToEmail;
        protected System.Web.UI.WebControls.RegularExpressionValidator emailValidator;
        protected System.Web.UI.WebControls.RequiredFieldValidator requiredToEmail;
        protected LorriLia.Component.Web.UI.OcButton btnSend;
        protected System.Web.UI.WebControls.Label lblResult;
        protected System.Web.UI.HtmlControls.HtmlGenericControl imgErrorMsg;
        protected LorriLia.Component.Web.UI.OCToolTip OCError;
        #region Page Events2

        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.app = IntegrationApps.Sendinblue;
            this.free.IsLimitType = false;
            this.free.ErrorType = this.ocr[this.app.ToString()];
            // Fetched before SetupMasterVariables, because the master page receives this object,
            // and before IsIntegrationEnabled, which tests it for null.
            this.integration = this.integrationDb.GetIntegration(SessionSettings.GroupId, null, this.app.ToString());

            this.SetupMasterVariables();
            this.InitializeUI();
            // The wizard stays hidden unless an integration exists; for a missing integration only
            // the master page's install button is offered.
            this.EnableScreenWizard(false);

            if (!this.IsIntegrationEnabled())
            {
                this.master.ShowInstallButton(true);
            }
            else
            {
                this.EnableScreenWizard(true);
                this.master.ShowInstallButton(false);                
                this.LoadUIValues();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.integration != null)
            {
                // Recomputed on each load using the encoded integration id as key and the
                // handshake key as hsKey. Nothing is written to the box when no integration
                // exists.
                txtUrl.Text = AppSettings.ExternalSiteRoot + "api/webhooks/incoming/genericjson/sendinblue?key=" + this.integration.EncodeIntegrationId() + "&hsKey=" + this.integration.HandshakeKey;
            }
            this.txtFromEmail.Text = new LorriLia.Component.EMail.EmailAddressInfo(SessionSettings.EmailAddress).ToString();
        }

        private void SetupMasterVariables()
        {
            // This direct cast requires the Integration master page; a different master throws
            // InvalidCastException.
            this.master = (Integration)this.Master;
            this.master.App = this.app;
            this.master.IntegrationObject = this.integration;
            this.master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/sendinblue/introduction.html");
        }

        private void LoadUIValues()
        {
            // Runs only for an existing integration, so IntegrationId is valid here. When no
            // account is found, the boxes stay empty and emailAccountInfo stays null.
            this.emailAccountInfo = this.emailDb.GetEmailAccountByIntegrationId(this.integration.IntegrationId);
            if (this.emailAccountInfo != null)
            {
                this.txtServer.Text = this.emailAccountInfo.OutgoingServerName;
                this.txtLogin.Text = this.emailAccountInfo.OutgoingServerUserName;
                // The password is kept in passwordValue rather than written into txtPassword.
                this.passwordValue = this.emailAccountInfo.OutgoingServerUserPassword;
            }
        }

        private void InitializeUI()
        {
            this.master.Headerlabel("Sendinblue");
        }

        private bool IsIntegrationEnabled()
        {
            return this.integration != null;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        }

        private void RadWizard1_NextButtonClick(object sender, WizardEventArgs e)
        {
            // The check compares step titles as strings, so a step renamed in the markup no longer
            // triggers this save or the Webhook branch.
            if (e.CurrentStep.Title == "Initial Setup")
            {
                if (this.integration != null)
                {
                    // Writes an empty JSON object as the integration's settings, ahead of saving
                    // the account.
                    this.integrationDb.UpdateIntegration(this.integration.IntegrationId, "{}");
                    // Updates the linked account, or adds one when none is linked yet.
                    this.InsertEmailAccount();
                }
            }

            if (e.NextStep.Title == "Webhook")
            {
                if (Constants.IsEnterpriseEdition)
                {
                    this.free.Visible = false;
                }
                else
                {
                    // Unless the edition is enterprise, the URL box is disabled and blocks copy,
                    // paste and cut in the browser, the copy button is disabled, and the free
                    // guard warning is left visible.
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
            // Uses the loaded account's id, or -1 when none was loaded. Any id above zero updates
            // that row; for example, 7 updates account 7, while -1 or 0 inserts a new account.
            int emailAccountId = this.emailAccountInfo?.EmailAccountId ?? -1;
            // Overwrites the field with the trimmed form values, so anything later in the same
            // request works with the saved data.
            this.emailAccountInfo = new EmailAccountInfo()
            {
                EmailAccountId = emailAccountId,
                Direction = EmailAccountDirection.Outgoing,
                IntegrationId = this.integration.IntegrationId,
                OutgoingServerName = this.txtServer.Text.Trim(),
                OutgoingServerUserName = this.txtLogin.Text.Trim(),
                OutgoingServerUserPassword = this.txtPassword.Text.Trim(),
                LimitPeriod = 1440,
                OutgoingServerNeedsAuthentication = true,
                OutserverSecurity = "T",
                OutserverPortNumber = 587,
                UserId = SessionSettings.UserId,
                EmailAccountName = IntegrationApps.Sendinblue.ToString()
            };

            LorriLia.DBLayer.Desktop.Email.EmailDB emailDB = new LorriLia.DBLayer.Desktop.Email.EmailDB();
            if (emailAccountId > 0)
                emailDB.UpdateEmailAccount(this.emailAccountInfo);
            else
                emailDB.InsertEmailAccount(this.emailAccountInfo);
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {
            // No stored account means no host to connect to, so Failed is shown without a send
            // attempt and the help icon stays hidden.
            if (this.emailAccountInfo == null)
            {
                this.lblResult.Text = "Failed";
                this.lblResult.Attributes.CssStyle.Add("Color", "Red");
                this.imgErrorMsg.Visible = false;
                this.lblResult.Visible = true;
                return;
            }
            // Uses the saved account's host, port and logon, not the current text boxes. A test
            // therefore reflects the last values saved through Initial Setup.
            SmtpInfo smtpInfo = new SmtpInfo()
            {
                Host = this.emailAccountInfo.OutgoingServerName,
                Port = this.emailAccountInfo.OutserverPortNumber,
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
                Subject = "Test mail from LorriLia Sendinblue",
                Body = "This is a test mail from Sendinblue integration module."
            };
            this.SendEmail(smtpInfo, mailMessageInfo);
        }

        private void SendEmail(SmtpInfo smtpInfo, MailMessageInfo mailMessageInfo)
        {
            OcSmtp smtp = new OcSmtp(smtpInfo);
            OCMailMessage mailMessage = new OCMailMessage(mailMessageInfo, null, false);
            bool result = false;
            string error;
            string smtpLog;

            try
            {
                // Failure is reported through the return value and error. If an exception is
                // thrown, the catch block sets error from its message and result stays false, so
                // error always has a value for the logging below.
                result = smtp.SendMessage(mailMessage, false, out error);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                OCLogger.WriteError(error);
            }
            finally
            {
                // Runs even when SendMessage throws, releasing the message stream and
                // disconnecting before results are displayed.
                mailMessage.DisposeStream();
                smtp.Disconnect();
            }

            // Read once the finally block has disconnected. The log goes to the information log on
            // success and to the error log, with the error, on failure.
            smtpLog = smtp.SessionLogHtml();
            if (result)
            {
                OCLogger.WriteInformation(smtpLog);
                this.lblResult.Text = "Success! Please check your mail box and verify that you received the message";
                this.lblResult.Attributes.CssStyle.Add("Color", "Green");
                this.imgErrorMsg.Visible = false;
            }
            else
            {
                OCLogger.WriteError(error);
                OCLogger.WriteError(smtpLog);

                this.lblResult.Text = "Failed";
                this.lblResult.Attributes.CssStyle.Add("Color", "Red");
                this.imgErrorMsg.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
                // The help icon appears only when the log is non-empty, and the OCError tooltip
                // displays the log.
                this.imgErrorMsg.Visible = !string.IsNullOrEmpty(smtpLog);
                this.OCError.Text = smtpLog;
            }

            this.lblResult.Visible = true;
        }

        #endregion

        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            // Cancel and Finish share this redirect to the integrations list and save nothing.
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent is called before base.OnInit, because Page.OnInit raises the Init
        /// event, which Page_Init must already be attached to.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.RadWizard1.CancelButtonClick += new WizardEventHandler(this.RadWizard1_CancelButtonClick);
            this.RadWizard1.FinishButtonClick += new WizardEventHandler(this.RadWizard1_FinishButtonClick);
            this.RadWizard1.NextButtonClick += new WizardEventHandler(this.RadWizard1_NextButtonClick);
            this.btnSend.Click += new EventHandler(this.BtnTest_Click);
        }

        #endregion
    }
}
