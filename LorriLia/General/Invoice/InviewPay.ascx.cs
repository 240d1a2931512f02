/*
 * Renders an invoice for viewing and then for online payment, switching between the two through a
 * mode kept in ViewState. SetMode drives the flow: View mode saves the invoice, tax list and
 * organization id to ViewState and loads the preview, and a later Pay click switches to the
 * payment panel. A second Pay click sends the entered data to the chosen gateway and redirects to
 * the URL it returns. Page_Load hides or disables the pay buttons when the group has no gateways,
 * the request is not HTTPS while the SSL check is on, or the invoice currency is not supported. It
 * also loads the Stripe public key and the BluePay account and hash.
 */
using System;
using System.Web.UI;
using System.Data;
using LorriLia.BusinessLayer.Account;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Extranet.Utility;
using System.Text;
using System.Security.Cryptography;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Invoice
{
    public partial class InvoiceViewPayCtrl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Starts as Constants.NotAvailable and is replaced by the decrypted "invId" query value
        /// whenever that value is present.
        /// </summary>
        public int InvoiceId = Constants.NotAvailable;

        /// <summary>
        /// Backing field for InvoiceObj; it is filled only through that setter or through
        /// GetViewState.
        /// </summary>
        LorriLia.BusinessLayer.Invoice.Invoice invObj;
        public List<TaxInfo> dtTaxes;
        public int orgId;

        /// <summary>
        /// Set only when the group has an enabled gateway for the provider, and otherwise left
        /// null.
        /// </summary>
        protected string StripePublicKey;
        protected string BluePayAccount;
        protected string BluePayMD5;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Extranet users are resolved by their organization and other users by their group;
            // this id picks the gateways below.
            int gid = SessionSettings.IsExtranetUser ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;

            InvoiceDB invoice = new InvoiceDB();
            if (invoice.GetGatewaysByGroup(gid) == null)
            {
                btnPayTop.Visible = btnPay.Visible = false;
            }

            if (AppSettings.CheckForSsl)
            {
                if (!Request.IsSecureConnection)
                {
                    notifyMsg.Text = "This invoice cannot be paid directly from this screen because the url used is not secured (https).";
                    notifyMsg.Visible = true;
                    btnPayTop.Visible = btnPay.Visible = false;
                }
            }

            DataTable dt = GetSupportedCurrencies();
            // invObj is null unless it was set before Page_Load, and in that case the currency
            // check is skipped.
            if (invObj != null)
            {
                // DataTable.Select filter on the code column; an empty result means no configured
                // gateway handles the invoice currency.
                if (dt.Select("code = '" + invObj.Currency + "'").Length == 0)
                {
                    btnPayTop.Enabled = btnPay.Enabled = false;
                    btnPayTop.ToolTip = btnPay.ToolTip = "You can not pay the invoice, because the currency is not supported";
                }
            }

            GatewayInfo gatewayInfo = invoice.GetGatewayByProvider(gid, GatewayProvider.Stripe, true);

            if (gatewayInfo != null)
                StripePublicKey = gatewayInfo.BusinessAccount;

            gatewayInfo = invoice.GetGatewayByProvider(gid, GatewayProvider.BluePay, true);

            if (gatewayInfo != null)
            {
                BluePayAccount = gatewayInfo.BusinessAccount;
                // Secret key followed by business account, hashed by GetMD5 into 32 lowercase hex
                // characters.
                BluePayMD5 = GetMD5(gatewayInfo.SecretKey + gatewayInfo.BusinessAccount);
            }
        }

        /// <summary>
        /// Hashes the ASCII bytes of content and writes each of the 16 result bytes as two
        /// lowercase hex digits, so 0x0A becomes "0a".
        /// </summary>
        private string GetMD5(string content)
        {
            MD5 md5 = MD5.Create();

            byte[] dataToHash = Encoding.ASCII.GetBytes(content);

            byte[] dataHashed = md5.ComputeHash(dataToHash);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dataHashed.Length; i++)
            {
                sb.Append(dataHashed[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gathers the currency lists of every gateway configured for orgId into a quoted list and
        /// asks the database for the matching currencies; with no gateways it returns an empty
        /// table with name and code columns.
        /// </summary>
        private DataTable GetSupportedCurrencies()
        {
            string currencyTypes = string.Empty;

            int accountId = new AccountDB().GetAccountIdFromOrganizationId(orgId);
            ConfigureInfo configureInfo = SessionSettings.IsExtranetUser ? SessionSettings.GetExtranetConfigureInfo() : SessionSettings.GetConfigureInfo();
            List<GatewayProvider> gwProviders = new InvoiceDB().GetGateWays(accountId);
            if (accountId > 0)
            {
                AccountInfo acInfo = new AccountDB().GetAccountInfo(accountId, true);
                // Uses the account's edition so that the online billing capability is checked
                // against that account, not the session's.
                configureInfo.Edition = acInfo.Edition;
            }
            Capability cap = new Capability(configureInfo, CapabilityName.Isp_SupportOnlineBilling);
            foreach (GatewayProvider prov in gwProviders)
            {
                GatewayInfo gateWayInfo = new InvoiceDB().GetGatewayByProvider(orgId, prov, cap.IsAllowed);
                if (gateWayInfo != null)
                {
                    GatewayBase gateWayBase = GatewayBase.GetProvider(prov);
                    // The first list gets the opening quote and later ones are joined with "~".
                    // For lists A and B this gives "'A~B", which the next two steps turn into
                    // "'A','B'".
                    if (currencyTypes == string.Empty)
                    {
                        currencyTypes = "'" + gateWayBase.CurrencyTypes;
                    }
                    else
                    {
                        currencyTypes = currencyTypes + "~" + gateWayBase.CurrencyTypes;
                    }
                }
            }

            // Any "~" inside a provider's own CurrencyTypes value also becomes a separator here.
            currencyTypes = currencyTypes.Replace("~", "','");
            currencyTypes += "'";

            DataTable dt;
            // With no gateways the string is just "'" (length 1), so the database query is
            // skipped.
            if (currencyTypes.Length > 1)
                dt = new InvoiceDB().GetSupportedCurrencies(currencyTypes);
            else
            {
                dt = new DataTable();
                dt.Columns.Add("name", Type.GetType("System.String"));
                dt.Columns.Add("code", Type.GetType("System.String"));
            }

            return dt;
        }

        /// <summary>
        /// Modes other than View and Pay fall through the switch and change nothing.
        /// </summary>
        public void SetMode(InvoiceInputMode mode)
        {
            switch (mode)
            {
                case InvoiceInputMode.View:
                    ViewState["mode"] = InvoiceInputMode.View;
                    SetViewState();
                    ShowViewInvoice();
                    break;
                case InvoiceInputMode.Pay:
                    ViewState["mode"] = InvoiceInputMode.Pay;
                    ShowPayInvoice();
                    break;
            }
        }

        /// <summary>
        /// Keeps the values passed in by the host so that later postbacks can restore them;
        /// ViewState serializes these objects.
        /// </summary>
        private void SetViewState()
        {
            ViewState["invObj"] = invObj;
            ViewState["dtTaxes"] = dtTaxes;
            ViewState["orgId"] = orgId;
            ViewState["InvId"] = InvoiceId;
        }

        /// <summary>
        /// The int unboxing throws if "orgId" was never stored, so SetViewState must have run in
        /// this or an earlier request first. "InvId" is stored but not read back here.
        /// </summary>
        private void GetViewState()
        {
            invObj = (LorriLia.BusinessLayer.Invoice.Invoice)ViewState["invObj"];
            dtTaxes = (List<TaxInfo>)ViewState["dtTaxes"];
            orgId = (int)ViewState["orgId"];
        }

        private void ShowViewInvoice()
        {
            GetViewState();
            invoicePreview.Visible = true;

            if (Request.QueryString["invId"] != null)
            {
                // The query value is decoded from base32/64 and then decrypted, and it must yield
                // an integer string or Convert.ToInt32 throws.
                String desCryptedCode = OCSecurity.DecryptString(BaseConversion.FromBase32Or64String(Request.QueryString["invId"]));
                InvoiceId = Convert.ToInt32(desCryptedCode);
            }

            InvoiceDB inv = new InvoiceDB();
            invObj = inv.GetInvoiceObject(InvoiceId, true);
            inv.SetCurrencyCulture(invObj);
            payInvoice.Visible = false;

            // Void invoices call SetMode with New, which has no case in SetMode.
            if (invObj.Status == InvoiceStatus.Void)
            {
                SetMode(InvoiceInputMode.New);
            }

            // Paid invoices hide both pay buttons and the HTTPS warning.
            if (invObj.Status == InvoiceStatus.Paid)
            {
                btnPayTop.Visible = btnPay.Visible = false;
                notifyMsg.Visible = false;
            }

            invoicePreview.InvOriginal = invObj;
            invoicePreview.IsExtranet = true;
            invoicePreview.DtTaxes = dtTaxes;
            invoicePreview.OrgId = orgId;
            invoicePreview.LoadInvoice();
        }

        private void ShowPayInvoice()
        {
            // Runs before GetViewState and before the preview is hidden.
            invoicePreview.AddNote(false);

            GetViewState();
            payInvoice.Visible = true;
            invoicePreview.Visible = false;

            if (Request.QueryString["invId"] != null)
            {
                String desCryptedCode = OCSecurity.DecryptString(BaseConversion.FromBase32Or64String(Request.QueryString["invId"]));
                InvoiceId = Convert.ToInt32(desCryptedCode);
            }
            
            // The setter updates both ViewState and invObj, so the payment control and later
            // postbacks see the same invoice.
            InvoiceObj = new InvoiceDB().GetInvoiceObject(InvoiceId, false); 

            payInvoice.InvoiceObject = InvoiceObj;
        }

        /// <summary>
        /// Shared by both pay buttons. The first click in View mode opens the payment panel, and a
        /// click in Pay mode submits the payment.
        /// </summary>
        protected void btnPay_Click(object sender, EventArgs e)
        {
            InvoiceInputMode mode = (InvoiceInputMode)ViewState["mode"];
            switch (mode)
            {
                case InvoiceInputMode.View:
                    SetMode(InvoiceInputMode.Pay);
                    break;
                case InvoiceInputMode.Pay:
                    PayInvoice();
                    break;
            }
        }

        public void PayInvoice()
        {
            string notes = string.Empty;
            // GetData reports validation messages through notes, so any text in notes stops the
            // payment before the gateway is contacted.
            InvoiceTransactionInfo transInfo = payInvoice.GetData(ref notes);

            LorriLia.BusinessLayer.Invoice.Helper.TransactionStatus status = LorriLia.BusinessLayer.Invoice.Helper.TransactionStatus.Fail;

            if (notes != string.Empty)
            {
                notifyMsg.Text = notes;
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                return;
            }

            if (transInfo == null)
            {
                notifyMsg.Text = "No Gateway Information is available.";
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                return;
            }

            GatewayBase gateWay = GatewayBase.GetProvider(transInfo.Gateway.Provider);

            string rawTransactionContent = string.Empty;
            GenericTransactionInfo genericTransInfo = null;

            // ProcessTransaction fills rawTransactionContent, which is used below as the redirect
            // target.
            genericTransInfo = gateWay.ProcessTransaction(transInfo, ref rawTransactionContent);

            status = genericTransInfo.PaymentStatus;

            // Saves the invoice list URL, rebuilt from the path and the "id" query value. The raw
            // URL needs a "?", since IndexOf returns -1 without one and Substring then throws.
            Session["backURL"] = Request.RawUrl.Substring(0, Request.RawUrl.IndexOf('?')) + "?id=" + Request.QueryString["id"];

            // The raw content is logged to the invoice history before the redirect, because
            // Response.Redirect ends the response. With no content, no history row is written and
            // no redirect happens.
            if (rawTransactionContent != string.Empty)
            {
                LorriLia.BusinessLayer.Invoice.Invoice invoice = transInfo.InvoiceObj;
                GatewayInfo gateWayInfo = transInfo.Gateway;
                new InvoiceDB().InsertInvoiceTransactionHistory(invoice.InvoiceId, invoice.Organization, invoice.CreatedUser, "Information",
                    string.Format("{0} Gateway", gateWayInfo.Provider), string.Format("Raw Data to {0}", gateWayInfo.Provider), rawTransactionContent);

                Response.Redirect(rawTransactionContent);
            }
        }

        public LorriLia.BusinessLayer.Invoice.Invoice InvoiceObj
        {
            get
            {
                return (LorriLia.BusinessLayer.Invoice.Invoice)ViewState["invObj"];
            }
            set
            {
                ViewState["invObj"] = value;
                invObj = value;
            }
        }

        /// <summary>
        /// View mode goes back to the path with only the "id" query value, and Pay mode reloads the
        /// current URL, which returns the control to its starting state.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            InvoiceInputMode mode = (InvoiceInputMode)ViewState["mode"];
            switch (mode)
            {
                case InvoiceInputMode.View:
                    Response.Redirect(Request.RawUrl.Substring(0, Request.RawUrl.IndexOf('?')) + "?id=" + Request.QueryString["id"]);
                    break;
                case InvoiceInputMode.Pay:
                    Response.Redirect(Request.RawUrl);
                    break;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit runs, so they are in place before any
            // postback events are raised.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnPay.Click += new EventHandler(btnPay_Click);
            btnPayTop.Click += new EventHandler(btnPay_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
