/*
 * Lets a group store PayPal credentials as JSON on its integration record. Page_Init loads the
 * group's PayPal record, hands it to the Integration master page and picks one of three states. A
 * non-enterprise edition deletes any existing record and shows a disabled install button; an
 * enterprise edition without a record shows only the install button; and a group with a record
 * gets the credential form, filled from the stored JSON. Save rewrites that JSON, and Finish and
 * Cancel return to the invoice payment admin page or to the integrations list, depending on the
 * query string.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Integration;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Component;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Integration.Paypal
{
    public class Setup : OCPage
    {
        protected OCResources ocr;
        /// <summary>
        /// Shared by Page_Init, RemoveIntegrationIfPresent and btnSave_Command to read, delete and
        /// update the record.
        /// </summary>
        private IntegrationDB integrationDb = new IntegrationDB();
        /// <summary>
        /// Null when the group has no PayPal record; the methods that read its members either check
        /// for null or run only in the branch where it exists.
        /// </summary>
        private BusinessLayer.Integration.Integration integration;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Integration master;
        protected IntegrationApps app;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divPaypalContent;
        protected System.Web.UI.WebControls.Label lblClientId;
        protected System.Web.UI.WebControls.TextBox txtClientId;
        protected System.Web.UI.WebControls.RequiredFieldValidator reqClientId;
        protected System.Web.UI.WebControls.Label lblSecretKey;
        protected System.Web.UI.WebControls.TextBox txtSecretKey;
        protected System.Web.UI.WebControls.RequiredFieldValidator reqSecretKey;
        protected OCTextBox txtWebhookUrl;
        protected System.Web.UI.WebControls.Label lblWebhookId;
        protected System.Web.UI.WebControls.TextBox txtWebhookId;
        protected OcButton btnSave;
        protected OcButton btnFinish;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.Paypal;

            // Reloaded on every request, including postbacks, so btnSave_Command works with the
            // record as it is currently stored.
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());

            // Must run before InitializeUI and the branches below, because they all call through
            // master, which is assigned here.
            SetupMasterVariables();
            InitializeUI();
            EnableScreenWizard(false);
            // Example: on an enterprise edition with a saved record the third branch runs. Without
            // a record only the install button shows, and the form stays hidden by the
            // EnableScreenWizard(false) call above.
            if (!IsEnterpriseEdition())
            {
                // On a non-enterprise edition any existing record is deleted each time the page
                // initializes, before the error is shown.
                RemoveIntegrationIfPresent();

                master.ShowEnterpriseEditionError(app);
                master.ShowInstallButton(true);
                master.EnableInstallButton(false);
            }
            else if (!IsIntegrationEnabled())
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
            // Runs on every request so the secret input always renders as a password field, which
            // masks the value that LoadUIValues puts in its value attribute.
            txtSecretKey.Attributes["type"] = "password";
        }

        private void SetupMasterVariables()
        {
            // Casts to the Integration master page; it throws InvalidCastException if the page is
            // given a different master.
            master = (Integration) Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/paypal/introduction.html");
        }

        private void LoadUIValues()
        {
            // The keys read below match the anonymous object written by btnSave_Command, where the
            // client ID is stored under UserIdName.
            dynamic values = JsonConvert.DeserializeObject(integration.JsonData);

            if (values != null)
            {
                txtClientId.Text = values.UserIdName;
                // The secret goes into the value attribute rather than Text. Together with the
                // password type set in Page_Load, the browser shows it masked.
                txtSecretKey.Attributes["value"] = values["SecretKey"];
                txtWebhookId.Text = values.WebhookId;
            }

            // Set even when no stored values were found, so the form always shows the payment
            // status URL.
            txtWebhookUrl.Text = AppSettings.ExternalSiteRoot + "invoice/payment/status.aspx";
        }

        #region screen painting
        private void InitializeUI()
        {
            master.Headerlabel("Paypal");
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
            return BusinessLayer.Framework.Constants.IsEnterpriseEdition;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            divPaypalContent.Visible = isEnable;
        }
        #endregion

        /// <summary>
        /// Does nothing when the group has no record, so Save cannot create one. The whole JSON is
        /// replaced: the three form fields are trimmed and stored, and the remaining flags come
        /// from a newly constructed GatewayInfo, which overwrites values previously stored under
        /// those keys. Example: a client ID typed as "  abc " is saved as UserIdName "abc".
        /// </summary>
        protected void btnSave_Command(object sender, CommandEventArgs e)
        {
            if (integration != null)
            {
                GatewayInfo gatewayInfo = new GatewayInfo();
                gatewayInfo.BusinessAccount = txtClientId.Text.Trim();
                gatewayInfo.SecretKey = txtSecretKey.Text.Trim();
                gatewayInfo.WebhookId = txtWebhookId.Text.Trim();

                var jsonObject = new
                {
                    UserIdName = gatewayInfo.BusinessAccount,
                    SecretKey = gatewayInfo.SecretKey,
                    WebhookId = gatewayInfo.WebhookId,
                    Provider = app.ToString(),
                    PaymentCapability = gatewayInfo.PaymentCapability,
                    AcceptsRecurring = gatewayInfo.AcceptsRecurring,
                    CvvVerfication = gatewayInfo.CvvVerfication,
                    AcceptACH = gatewayInfo.AcceptACH,
                    AcceptACHRecurring = gatewayInfo.AcceptACHRecurring,
                };

                string output = JsonConvert.SerializeObject(jsonObject);

                integrationDb.UpdateIntegration(integration.IntegrationId, output);
                notifyMsg.Text = ocr["The information is saved successfully"];
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }
        }

        private void BtnFinish_Command(object sender, CommandEventArgs e)
        {
            RedirectToListScreen();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            RedirectToListScreen();
        }

        /// <summary>
        /// Any isInvoice value, even an empty one, sends the user to the invoice payment admin
        /// page; without the parameter they return to the integrations list.
        /// </summary>
        private void RedirectToListScreen()
        {
            if (IsComingFromInvoice())
            {
                Response.Redirect(ocr.AppPath("invoice/admin/payment.aspx"));
            }
            else
            {
                Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
            }
        }

        private bool IsComingFromInvoice()
        {
            return Request.QueryString["isInvoice"] != null;
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Attached from OnInit before base.OnInit, so the Init handler is in place when the base
        /// call raises Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Command += new CommandEventHandler(this.btnSave_Command);
            this.btnFinish.Command += new CommandEventHandler(this.BtnFinish_Command);
            this.btnCancel.Click += new EventHandler(BtnCancel_Click);

        }
    }
}
