/*
 * Shows a buyer an invoice and charges it through whichever payment gateway the PayInvoices
 * control offers. Page_Init runs first: it resolves the organization and prepares the Stripe
 * public key, plus the BluePay account and its MD5 digest. Page_Load, which needs that orgId,
 * loads the invoice and hands it to the control. PreRenderComplete hides the Pay button when the
 * control found no gateway. On Pay, the control's data becomes a transaction that the chosen
 * provider processes. The provider's raw data is logged to the invoice history and then used
 * either as a redirect target or, failing that, left in place while the transaction status is
 * reported.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Setup.Json;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.General;
using LorriLia.General.Invoice;
using LorriLia.UserControl;
using LorriLia.UserControl.Invoice;
using Newtonsoft.Json;
using LorriLia.Utils;

namespace LorriLia.Invoice
{
    public class PayInvoice : OCPage
    {
        /// <summary>
        /// Zero until Page_Load reads "invId". A missing parameter also leaves it at zero, because
        /// Convert.ToInt32 of a null string returns 0.
        /// </summary>
        int invoiceId = 0;
        int orgId;

        #region Controls
        protected PayInvoices payInvoice;
        protected Notify notifyMsg;
        protected TransactionResult statusCtrl;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl menuup;
        protected LorriLia.Component.Web.UI.OcButton btnPay;
        protected LinkButton btnCancel;
        #endregion

        MetaQueryString metaQueryString;
        protected string StripePublicKey;
        protected string BluePayAccount;
        protected string BluePayMD5;

        OCResources ocr = null;

        #region EventHandlers


        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Read in Init so the gateway fields and the MetaQueryString built in Page_Load all
            // use the same organization.
            orgId = Request.QueryString["orgId"] != null ? Convert.ToInt32(Request.QueryString["orgId"]) : SessionSettings.GroupId;
               
            GatewayInfo gateway = new InvoiceDB().GetGatewayByProvider(orgId, GatewayProvider.Stripe, true);
            if (gateway != null)
                StripePublicKey = gateway.BusinessAccount;

            GatewayInfo bluePayGateway = new InvoiceDB().GetGatewayByProvider(orgId, GatewayProvider.BluePay, true);
            if (bluePayGateway != null)
            {
                BluePayAccount = bluePayGateway.BusinessAccount;
                // The digest is taken over the secret key followed by the account, in that order;
                // swapping them changes the value.
                BluePayMD5 = GetMD5(bluePayGateway.SecretKey + bluePayGateway.BusinessAccount);
            }
        }

        /// <summary>
        /// Hashes the ASCII bytes and writes each of the 16 digest bytes as two lowercase hex
        /// digits, giving a 32-character string.
        /// </summary>
        private string GetMD5(string content)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] contentBytes = System.Text.Encoding.ASCII.GetBytes(content);
            byte[] hash = md5.ComputeHash(contentBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        protected void Page_PreRenderComplete(object sender, EventArgs e)
        {
            // This check runs after Load, so payInvoice already has its invoice. It runs only on
            // the first request, so the error is not repeated after a postback.
            if (!IsPostBack && payInvoice.GatewaysCount == 0)
            {
                btnPay.Visible = false;
                // The English sentence is the key that ocr uses to look up the displayed text.
                string errorMessage = ocr["No Payment Gateway is configured to pay with specified currency... please contact Seller for more details"];
                SetNotifyError(errorMessage);
            }
        }
                
        protected void Page_Load(object sender, EventArgs e)
        {
            // A "custom_Id" parameter hides the menu and the Cancel link here, and further down it
            // also stops SetFramework from being called.
            if (Request.QueryString["custom_Id"] != null)
            {
                menuup.Visible = false;
                btnCancel.Visible = false;  
            }

            metaQueryString = new MetaQueryString(this.Page, orgId);

            invoiceId = Convert.ToInt32(Request.QueryString["invId"]);

            if (metaQueryString.Me == MetaConstants.MetaEntity.Opportunity)
            {
                menuup.Visible = false;
            }            

            InvoiceDB invoiceDB = new InvoiceDB();
            BusinessLayer.Invoice.Invoice invoiceObj = invoiceDB.GetInvoiceObject(invoiceId, false);
            // The currency culture is set from the invoice before the control receives it.
            invoiceDB.SetCurrencyCulture(invoiceObj);

            payInvoice.InvoiceObject = invoiceObj;

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("invoices.using_invoices.buyer_invoice_portal.html#invoices.using_invoices.buyer_invoice_portal");
            if (SessionSettings.IsSessionExists()&&Request.QueryString["custom_Id"] == null )
            {
                
                SetFramework(false, (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Invoice, "Pay Invoice", helpUrl, "");
            }

            // If ErrFlag equals LicenseValidErrFlag it is stored as 0; any other value is kept
            // unchanged.
            SessionSettings.GetConfigureInfo().ErrFlag = (SessionSettings.ErrFlag == Utils.Constants.LicenseValidErrFlag) ? 0 : SessionSettings.ErrFlag;
        }

        private void SetNotifyError(string errorMessage)
        {
            notifyMsg.Text = errorMessage;
            notifyMsg.IsError = true;
            notifyMsg.Visible = true;

        }


        protected void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                string failMessage = String.Empty;
                // A non-empty failMessage is checked before a null transaction, so a message from
                // the control takes priority.
                InvoiceTransactionInfo transaction = this.payInvoice.GetData(ref failMessage);

                if (failMessage != String.Empty)
                {
                    SetNotifyError(failMessage);
                    return;
                }

                if (transaction == null)
                {
                    SetNotifyError("No Gateway Information is available.");
                    return;
                }

                // The provider implementation is chosen from the gateway that the control attached
                // to the transaction.
                GatewayBase gatewayProvider = GatewayBase.GetProvider(transaction.Gateway.Provider);

                if(Request.QueryString["custom_Id"] != null)
                {
                    // "custom_Id" and "LoggedInUserId" come from the plain query string and, when
                    // present, overwrite the values the control set.
                    transaction.CustomDataId = Convert.ToInt32(Request.QueryString["custom_Id"]);
                }

                if(Request.QueryString["LoggedInUserId"] != null)
                {
                    transaction.LoggedInUserId= Convert.ToInt32(Request.QueryString["LoggedInUserId"]);
                }


                // The return address is stored before processing starts.
                Session["backURL"] = ocr.AppPath(@"invoice/InvoiceList.aspx?invId=" + invoiceId.ToString());
                string rawXml = string.Empty;
                GenericTransactionInfo transactionInfo = gatewayProvider.ProcessTransaction(transaction, ref rawXml);
                
                BusinessLayer.Invoice.Invoice invoice = transaction.InvoiceObj;
                GatewayInfo gateway = transaction.Gateway;
                InvoiceDB iDB = new InvoiceDB();
                // A history row holding the raw provider data is written after every processed
                // transaction, before the outcome is checked.
                iDB.InsertInvoiceTransactionHistory(invoice.InvoiceId, invoice.Organization, invoice.CreatedUser, "Information", String.Format("{0} Gateway", gateway.Provider), String.Format("Raw Data to {0}",gateway.Provider), rawXml);
  
                if (rawXml != string.Empty)
                {
                    string js;
                    // Stripe's raw data is used directly as a server-side redirect target. For
                    // other providers it becomes script that moves the parent window.
                    if (transaction.Gateway.Provider == GatewayProvider.Stripe)
                    {
                        Response.Redirect(rawXml);
                    }
                    else
                    {
                        js = String.Format("parent.document.location.href='{0}';scroll(0,0);", rawXml);
                        if (!Page.ClientScript.IsStartupScriptRegistered("redir"))
                        {
                            // The script is registered once under the key "redir", and the method
                            // then returns. If that key is already registered, execution falls
                            // through to the status check below.
                            Page.ClientScript.RegisterStartupScript(Page.GetType(), "redir", js, true);
                            return;
                        }
                    }
                }

                // Reached when there was no raw data to redirect with; only a Failed status
                // produces a message here.
                if (transactionInfo.PaymentStatus == TransactionStatus.Failed)
                {
                    SetNotifyError("Transaction Failed. Error: " + transactionInfo.TransactionError);
                }

            }
            catch (Exception ex)
            {
                notifyMsg.Text = ocr["Payment failed. Error: " + ex.Message];
                notifyMsg.Visible = true;
            }
            finally
            {
                // The button is re-enabled on every path, including returns and exceptions.
                btnPay.Enabled = true;
            }
        }

        public CustomData GetCustomData(DataRow dataRow)
        {

				// Single quotes are turned into double quotes so that text stored as {'a':'b'}
				// parses as the JSON {"a":"b"}.
				string json = dataRow["custom_data"].ToString().Replace("'", "\"");
				CustomData data = JsonConvert.DeserializeObject<CustomData>(json);
				return data;
         }

         protected void btnCancel_Click(object sender, EventArgs e)
         {
            if (metaQueryString.Me == MetaConstants.MetaEntity.Opportunity)
            {

                Response.Redirect(ocr.AppPath(metaQueryString.ToString(MetaConstants.GetReadUrl(metaQueryString.Me))));

            }
            else
            {
                Response.Redirect(ocr.AppPath(@"Invoice/InvoiceList.aspx?pgNo=" + Request.QueryString["pgNo"]));
            }
         }


         private void SaveCardDetails(BusinessLayer.Invoice.Invoice invoiceObject,string  provider)
         {
             BuyerInfo buyerInfo = invoiceObject.BuyerInfo;
             CardInfo card = buyerInfo.CardInfo;

             // Nothing is stored when the buyer has no card details. The two name parts are joined
             // with one space.
             if (card != null)
             {
                 InvoiceDB invDB = new InvoiceDB();
                 invDB.InsertInvoiceSaveCard(invoiceObject.Account, null, card.CardId, buyerInfo.Id, provider, card.CardLast4Digits, card.ExpirationMonth.ToString(), card.ExpirationYear.ToString(), card.CreditCardType.ToString(),
                             buyerInfo.Name1 + " "+buyerInfo.Name2 , buyerInfo.Address1, buyerInfo.Address2, buyerInfo.City, buyerInfo.State,
                             buyerInfo.ZipCode, buyerInfo.Country, invoiceObject.BuyerInfo.Email);
             }
         }

         /// <summary>
         /// A static page method, called with a saved card id as text; it returns that card's
         /// address as a JSON string. A null id converts to 0.
         /// </summary>
         [WebMethod]
         public static string GetAddress(string cardId)
         {

             BusinessLayer.Account.AddressInfo address = new InvoiceDB().GetInvoiceSavedCardAddress(Convert.ToInt32(cardId));

             return JsonConvert.SerializeObject(address);
         }

        protected override void OnInit(EventArgs e)
        {
            // The handlers, including the Init handler, are attached before base.OnInit raises
            // Init, so Page_Init runs on this request.
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRenderComplete += new System.EventHandler(this.Page_PreRenderComplete);
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        }
        #endregion
    }
}
