/*
 * Stores Stripe gateway settings as JSON on the group's integration record. Outside the enterprise
 * edition, Init deletes any stored record and shows a disabled install button with an error.
 * Without a record only the install button shows. With a record the form is shown and filled from
 * the stored JSON, including the payment capability checklist. Save serializes the form back into
 * the JSON fields that loading reads. Finish and Cancel return to the invoice payment page or to
 * the integrations list, depending on the query string.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.Component.Web.UI;
using Newtonsoft.Json;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Integration.Stripe
{
    public partial class Setup : OCPage
    {
        protected OCResources ocr;
        BusinessLayer.Integration.Integration integration;
        protected UserControl.Notify notifyMsg;
        private DBLayer.Integration.IntegrationDB integrationDb = new DBLayer.Integration.IntegrationDB();
        private DBLayer.Invoice.InvoiceDB invoiceDb;

        protected General.Integration.Integration master;
        protected IntegrationApps app;
        protected string secretKeyValue;

        #region Control declaration
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divStripeContent;
        protected global::System.Web.UI.WebControls.Label lblPublishKey;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtClientId;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqClientId;
        protected global::System.Web.UI.WebControls.Label lblSecretKey;
        protected global::System.Web.UI.WebControls.TextBox txtSecretKey;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqSecretKey;
        protected global::System.Web.UI.WebControls.Label lblPaymentCapability;
        protected global::Telerik.Web.UI.RadComboBox rcbListPayment;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqPaymentList;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcButton btnFinish;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
        #endregion

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.Stripe;
            // A null result means Stripe is not installed for this group, which decides the branch
            // taken below.
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());

            SetupMasterVariables();
            InitializeUI();
            // The content panel is hidden first, so only the installed-record branch shows it
            // again.
            EnableScreenWizard(false);
            if (!IsEnterpriseEdition())
            {
                // Opening the page outside the enterprise edition deletes any stored record for
                // the group.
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

        }

        private void SetupMasterVariables()
        {
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/stripe/introduction.html");
        }

        private void InitializeUI()
        {
            master.Headerlabel("Stripe");
        }
        private void LoadUIValues()
        {
            // Because Init also runs on postbacks, the checklist is rebuilt on every request
            // before posted data is applied. Each item's text is the capability name and its value
            // is the capability's integer.
            invoiceDb = new DBLayer.Invoice.InvoiceDB();
            List<PaymentCapability> paymentCapabilityList = invoiceDb.GetPaymentCapabilities();
            foreach (var paymentCapability in paymentCapabilityList)
            {
                rcbListPayment.Items.Add(new RadComboBoxItem(paymentCapability.ToString(), ((int)paymentCapability).ToString()));
            }

            rcbListPayment.EnableCheckAllItemsCheckBox = true;
            // JsonData is parsed without a type. A null result leaves the text fields empty and no
            // items checked, though the list is still filled.
            dynamic payPalGatewayInstance = JsonConvert.DeserializeObject(integration.JsonData);
            if (payPalGatewayInstance != null)
            {
                txtClientId.Text = payPalGatewayInstance.UserIdName;
                // The secret key is written into the value attribute so the box renders with the
                // stored key.
                secretKeyValue = payPalGatewayInstance["SecretKey"];
                txtSecretKey.Attributes["value"] = secretKeyValue;
                string paymentCapabilityList1 = payPalGatewayInstance.PaymentCapability;
                // Stored names are comma-separated and matched against item text exactly. Names
                // with no matching item are skipped. Example: "A,B" checks the items whose text is
                // A or B.
                string[] p = paymentCapabilityList1.Split(',');

                foreach (var c in p)
                {
                    RadComboBoxItem item = rcbListPayment.Items.FindItemByText(c);
                    if (item != null)
                    {
                        item.Checked = true;
                    }

                }
            }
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
            divStripeContent.Visible = isEnable;
        }

        protected void btnSave_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Without an integration record nothing is saved and no message is shown.
            if (integration != null)
            {
                GatewayInfo payPalGatewayInfo = new GatewayInfo();
                payPalGatewayInfo.BusinessAccount = txtClientId.Text.Trim();
                payPalGatewayInfo.SecretKey = txtSecretKey.Text.Trim();
                var selectedpaymentCapabilityList = new System.Text.StringBuilder();
                // Collects the checked item texts, each followed by a comma, and skips the "Check
                // All" entry that EnableCheckAllItemsCheckBox adds. Example: checking A and B
                // gives "A,B,".
                foreach (RadComboBoxItem item in rcbListPayment.Items)
                {
                    if (item.Checked && item.Text != "Check All")
                    {
                        selectedpaymentCapabilityList.Append(item.Text + ",");
                    }
                }
                payPalGatewayInfo.PaymentCapability = selectedpaymentCapabilityList.ToString().TrimEnd('~');
                // UserIdName, SecretKey and PaymentCapability are the names LoadUIValues reads
                // back, so they must stay the same. WebhookId and the recurring, CVV and ACH flags
                // are not taken from the form; they hold whatever a new GatewayInfo has.
                var payPalGatewayInstance = new
                {
                    UserIdName = payPalGatewayInfo.BusinessAccount,
                    SecretKey = payPalGatewayInfo.SecretKey,
                    WebHookId = payPalGatewayInfo.WebhookId,
                    Provider = app.ToString(),
                    PaymentCapability = payPalGatewayInfo.PaymentCapability,
                    AcceptsRecurring = payPalGatewayInfo.AcceptsRecurring,
                    CvvVerfication = payPalGatewayInfo.CvvVerfication,
                    AcceptACH = payPalGatewayInfo.AcceptACH,
                    AcceptACHRecurring = payPalGatewayInfo.AcceptACHRecurring
                };
                var integrationLastAccessInfoSerialized = JsonConvert.SerializeObject(payPalGatewayInstance);
                // The serialized object replaces the record's whole stored JSON.
                integrationDb.UpdateIntegration(integration.IntegrationId, integrationLastAccessInfoSerialized);
                notifyMsg.Text = ocr["The information is saved successfully"];
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
                txtClientId.Text = payPalGatewayInfo.BusinessAccount;
                // Setting the value attribute again keeps the secret key shown after this
                // postback.
                txtSecretKey.Attributes["value"] = payPalGatewayInfo.SecretKey;
            }
        }

        private void BtnFinish_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            RedirectToListScreen();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            RedirectToListScreen();
        }

        private void RedirectToListScreen()
        {
            // Finish and Cancel share this redirect, so neither saves anything.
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
            // Any isInvoice parameter counts, whatever its value, so "?isInvoice=" also leads to
            // the invoice payment page.
            return Request.QueryString["isInvoice"] != null;
        }

        /// <summary>
        /// InitializeComponent must attach Page_Init and the button handlers before base.OnInit
        /// raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(btnSave_Command);
            btnFinish.Command += new System.Web.UI.WebControls.CommandEventHandler(this.BtnFinish_Command);
            btnCancel.Click += new EventHandler(BtnCancel_Click);
        }
    }
}
