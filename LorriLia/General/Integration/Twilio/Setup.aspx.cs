/*
 * Twilio SMS setup screen running inside the integration master page. During Init it loads the
 * group's stored Twilio integration, hands it to the master and chooses a view. Outside the
 * enterprise edition, any stored integration is deleted and a disabled Install button is shown
 * with the edition warning. In the enterprise edition with no integration, only Install is shown;
 * with one, the wizard appears filled from the saved JSON. Leaving the first wizard step saves the
 * credentials, and a send button fires a test message through TwilioDB.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using Integrations = LorriLia.BusinessLayer.Integration;

namespace LorriLia.General.Integration.Twilio
{
    public class Setup : OCPage
    {
        #region event declarations and procedures

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // app must be set before the lookup and before SetupMasterVariables, since both use
            // it.
            app = IntegrationApps.TwilioSms;
            //first thing is to find out if an install and configuration exist
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            SetupMasterVariables();
            InitializeUI();
            //immediately disable the steps, you will enable it only if ent and inted
            EnableScreenWizard(false);
            if (!IsEnterpriseEdition())
            {
                //enable install button for enterprise users, stops looping.
                //Normal users should not see any sign of integration options.
                if (integration != null)
                {
                    //Normal users should not have any integration
                    //This is a good point to remove the integration and make 
                    //sure normal users are fine.
                    RemoveIntegrationIfPresent();
                }
                master.ShowEnterpriseEditionError(app);
                master.ShowInstallButton(true);
                // Install is shown but disabled, so non-enterprise users cannot create the record.
                master.EnableInstallButton(false);
                //exit method
            }
            else
            {
                //EE user
                //check if it is an installation or a configuration(upgrade, delete, viewing)
                if (!IsIntegrationEnabled())
                {
                    //Installing a new integration
                    master.ShowInstallButton(true);

                }
                else
                {
                    //It's a variation. 
                    //Now that it is EE and Integration Enabled, show the wizard and hide the install button
                    EnableScreenWizard(true);
                    master.ShowInstallButton(false);
                    // Values are loaded during Init, before ASP.NET applies posted form data. On a
                    // postback the user's typed values therefore still replace them.
                    LoadUIValues();
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion //event declarations and procedures

        #region private functions, methods and special implementation
        private void SetupMasterVariables()
        {
            // The cast requires this page to use the Integration master. The three values set here
            // are what the master's Page_Load reads.
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/twilio/introduction.html");
        }

        private void InitializeUI()
        {
            master.Headerlabel("Twilio Sms");
        }

        private void LoadUIValues()
        {
            // The stored JSON is read dynamically and is expected to hold the keys accountSid,
            // authToken and phoneNumber. A JSON null yields null, which leaves the boxes empty.
            dynamic twilio = JsonConvert.DeserializeObject(integration.JsonData);
            if (twilio != null)
            {
                txtAccountSid.Text = twilio.accountSid;
                txtAuthToken.Text = twilio.authToken;
                txtPhoneNumber.Text = twilio.phoneNumber;
            }
        }
        /// <summary>
        /// Return true to load wizard, else false
        /// </summary>
        /// <returns></returns>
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
        /// <summary>
        /// Change visibility of screen wizard(s)
        /// </summary>
        /// <param name="isEnable"></param>
        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        }

        private void RadWizard1_NextButtonClick(object sender, WizardEventArgs e)
        {
            string txt;
            // Only leaving the step titled exactly "Initial Setup" saves anything; other steps
            // pass through untouched.
            if (e.CurrentStep.Title == "Initial Setup")
            {
                if (GetJsonFromUI(out txt))
                {
                    // Data is written only when a record already exists; this handler never
                    // inserts one.
                    if (IsUpdateMode)
                    {
                        integrationDb.UpdateIntegration(integration.IntegrationId, txt);
                    }
                }
            }
        }

        private bool GetJsonFromUI(out string jsonString)
        {
            // Values are trimmed, so input made only of spaces becomes empty before IsValid checks
            // it.
            Integrations.Twilio twilio = new Integrations.Twilio()
            {
                AccountSid = txtAccountSid.Text.Trim(),
                AuthToken = txtAuthToken.Text.Trim(),
                PhoneNumber = txtPhoneNumber.Text.Trim()
            };
            if (!twilio.IsValid())
            {
                // On failure the out value is null, the message goes to the notify control and
                // nothing is saved.
                notifyMsg.Text = "Error: All values are required";
                jsonString = null;
                return false;
            }
            // The serialized Twilio object becomes the integration's whole JSON payload through
            // UpdateIntegration.
            jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(twilio);
            return true;
        }

        /// <summary>
        /// Same test as IsIntegrationEnabled: a loaded record means edits update that record.
        /// </summary>
        private bool IsUpdateMode => integration != null;

        private void BtnTest_Click(object sender, EventArgs e)
        {
            Integrations.Integration item = integrationDb.GetIntegration(integration.IntegrationId);
            Integrations.Twilio twilio = Integrations.Twilio.FromJson(item.JsonData);
            
            TwilioDB db = new TwilioDB();
            // The test message goes to the trimmed number in txtSendNumber for the session's
            // group. The outcome comes back only through errorMessage.
            db.SendMessage(SessionSettings.GroupId, txtSendNumber.Text.Trim(), -1, "Testing Twilio from LorriLia Integration", out string errorMessage);
            // Any non-empty errorMessage counts as failure and is shown in red. An empty one shows
            // the green success text.
            if (errorMessage.Length > 0)
            {
                lblResult.Text = "Error: " + errorMessage;
                lblResult.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblResult.Text = "Success! Please check your mobile and verify that you received the message";
                lblResult.ForeColor = System.Drawing.Color.Green;
            }

        }
        
        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            // Cancel and Finish both return to the integrations list. Finish saves nothing itself,
            // so saving depends on the Next handler above.
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        #endregion //private functions, methods and special implementation

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // As in the master, handlers must be attached before base.OnInit raises Init, or
            // Page_Init would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.RadWizard1.CancelButtonClick += new WizardEventHandler(this.RadWizard1_CancelButtonClick);
            this.RadWizard1.FinishButtonClick += new WizardEventHandler(this.RadWizard1_FinishButtonClick);
            this.RadWizard1.NextButtonClick += new WizardEventHandler(this.RadWizard1_NextButtonClick);
            this.btnSend.Click += new System.EventHandler(this.BtnTest_Click);
            this.Load += new EventHandler(Page_Load);

        }

        #endregion //Web Form Designer generated code

        #region private members
        /// <summary>
        /// One data-access object per page instance, shared by Init and the handlers that read or
        /// write integrations.
        /// </summary>
        private IntegrationDB integrationDb = new IntegrationDB();
        /// <summary>
        /// Loaded in Page_Init; null when the group has no Twilio integration.
        /// </summary>
        private Integrations.Integration integration;
        #endregion //private members
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Integration master;
        protected IntegrationApps app;
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep2;
        protected OCTextBox txtAccountSid;
        protected RequiredFieldValidator requiredAccountSid;
        protected OCTextBox txtAuthToken;
        protected RequiredFieldValidator requiredAuthToken;
        protected OCTextBox txtPhoneNumber;
        protected RequiredFieldValidator requiredPhoneNum;
        protected RadWizardStep radWizardStep4;
        protected TextBox txtSendNumber;
        protected RequiredFieldValidator requiredSendNum;
        protected OcButton btnSend;
        protected Label lblResult;
    }

}
