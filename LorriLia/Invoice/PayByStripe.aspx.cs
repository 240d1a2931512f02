/*
 * Takes a Stripe card payment for one invoice, with the page parameters carried in a single
 * encrypted "queryStr" value. On every request, LoadValues decrypts those parameters, resolves the
 * organization, loads the invoice and that organization's Stripe gateway, and fills in the display
 * fields. A later request that posts a "stripeToken" copies the billing address and token onto the
 * invoice buyer and builds a transaction from the same encrypted amount and custom id. It passes
 * the transaction to the Stripe helper and redirects to the URL that helper returns.
 */
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Invoice;
using Constants = LorriLia.Utils.Constants;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.General.Invoice;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Invoice
{
    public class PayByStripe : OCBase
    {
        /// <summary>
        /// Left null when no Stripe gateway is found for orgId.
        /// </summary>
        protected string StripePublicKey;
        private BusinessLayer.Invoice.Invoice invoiceObj;
        private int orgId;
        private GatewayInfo gateWayInfo;

        protected HtmlGenericControl Body;
        protected HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Literal litSellerName;
        protected Literal litAmount;
        protected HiddenField hdnInvoiceId;
        protected TextBox txtAddress1;
        protected HiddenField hdnAddressId;
        protected TextBox txtAddress2;
        protected TextBox txtCity;
        protected TextBox txtState;
        protected TextBox txtZip;
        protected LorriLia.Component.Web.UI.OCCombobox ddlCountry;

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadValues();
            // The account comes from the encrypted "actId" value when present, otherwise from the
            // session. A non-numeric value makes Convert.ToInt32 throw.
            string accountid = GetQueryStringValue(Request.QueryString["queryStr"], "actId");
            int sAccId = string.IsNullOrEmpty(accountid) ? SessionSettings.AccountId : Convert.ToInt32(accountid);
            AccountInfo aInfo = new AccountDB().GetAccountInfo(sAccId, false);

            Capability capability = new Capability(aInfo, CapabilityName.Invoices);

            // Only a post carrying a Stripe token triggers a charge; without one, the page just
            // shows the invoice details and the address form.
            if (Request.Form["stripeToken"] != null)
            {
                invoiceObj.BuyerInfo.Address1 = txtAddress1.Text;
                invoiceObj.BuyerInfo.Address2 = txtAddress2.Text;
                invoiceObj.BuyerInfo.City = txtCity.Text;
                invoiceObj.BuyerInfo.State = txtState.Text;
                invoiceObj.BuyerInfo.ZipCode = txtZip.Text;
                // SelectedItem is the item chosen on the previous render, because the country list
                // is bound only on the first request.
                invoiceObj.BuyerInfo.Country = ddlCountry.SelectedItem.Text;
                // The card token travels to the Stripe helper in the buyer's AccessKey field.
                invoiceObj.BuyerInfo.AccessKey = Request.Form["stripeToken"];
                var invoiceTransactionInfo = new InvoiceTransactionInfo()
                {
                    InvoiceObj = invoiceObj,
                    Amount = Convert.ToDouble(GetQueryStringValue(Request.QueryString["queryStr"], "amount")),
                    Currency = invoiceObj.Currency,
                    CustomDataId = Convert.ToInt32(GetQueryStringValue(Request.QueryString["queryStr"], "customId")),
                    Gateway = gateWayInfo
                };
                var stripe = new General.Invoice.Stripe();
                var result = stripe.ProcessNewCard(invoiceTransactionInfo);
                Response.Redirect(result);
            }
        }

        /// <summary>
        /// Each call decrypts the whole string again. The first pair whose name matches exactly,
        /// case-sensitively, wins. Only the first '=' splits a pair, so "k=a=b" yields "a=b". Pairs
        /// without '=' are skipped, and an empty string is returned when the name is absent.
        /// </summary>
        private static string GetQueryStringValue(string queryString, string name)
        {
            string decryptString = OCSecurity.DecryptUrlSafeString(queryString);
            string[] keyValues = decryptString.Split('&');
            foreach (string keyValue in keyValues)
            {
                int equalPos = keyValue.IndexOf('=');
                if (equalPos == -1)
                    continue;

                string sName = keyValue.Substring(0, equalPos);
                string sValue = keyValue.Substring(equalPos + 1);

                if (sName == name)
                {
                    return sValue;
                }
            }
            return string.Empty;
        }

        private void LoadValues()
        {
            // The organization is resolved in this order: an explicit "orgId", then the group of
            // the ExSecurity object built from "id", then the session group.
            if (orgId == 0)
            {
                string organizationId = GetQueryStringValue(Request.QueryString["queryStr"], "orgId");
                if (!string.IsNullOrEmpty(organizationId))
                {
                    orgId = Convert.ToInt32(organizationId);
                }
                else
                    if(!string.IsNullOrEmpty(GetQueryStringValue(Request.QueryString["queryStr"], "id")))
                    {
                        var security = new BusinessLayer.Extranet.Utility.ExSecurity(GetQueryStringValue(Request.QueryString["queryStr"], "id"));
                        orgId = security.GroupId;
                    }
                        else
                    orgId = SessionSettings.GroupId;
            }

            litSellerName.Text = GetQueryStringValue(Request.QueryString["queryStr"], "seller");
            // For example, currency "USD" with amount "1234.5" shows as "USD 1,234.50"; the
            // separators follow the current culture.
            litAmount.Text = GetQueryStringValue(Request.QueryString["queryStr"], "currency") + " " + Convert.ToDouble(GetQueryStringValue(Request.QueryString["queryStr"], "amount")).ToString("N2");
            hdnInvoiceId.Value = GetQueryStringValue(Request.QueryString["queryStr"], "invId");
            // The invoice id is stored in the hidden field first and then parsed from it, so a
            // missing "invId" fails at this conversion.
            invoiceObj = new DBLayer.Invoice.InvoiceDB().GetInvoiceObject(Convert.ToInt32(hdnInvoiceId.Value), false);

            gateWayInfo = new DBLayer.Invoice.InvoiceDB().GetGatewayByProvider(orgId, GatewayProvider.Stripe, true);
            if (gateWayInfo != null)
                StripePublicKey = gateWayInfo.BusinessAccount;


            // Binding only on the first request keeps the user's country choice across the
            // postback instead of resetting the list.
            if (!IsPostBack)
            {
                ddlCountry.Items.Clear();
                var ds = new DBLayer.Framework.GeneralDB().GetCountries(false, false);
                ddlCountry.DataSource = ds;
                ddlCountry.DataTextField = "name";
                ddlCountry.DataValueField = "id";
                ddlCountry.DataBind();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // The Load handler must be attached before base.OnInit, so that Page_Load is
            // registered before the page lifecycle raises Load.
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
