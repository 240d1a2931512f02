/*
 * Handles the return from a payment gateway. Page_Load picks the path: a PayerID value runs the
 * PayPal payment with the group's gateway settings, and an isBluePay flag builds the transaction
 * from query values. Either way genericTransactionInfo and invoiceObj are filled, and
 * WriteTransactionValues stores the transaction and a history entry, sends the payment email and,
 * for a successful payment with custom data, parses the transaction notes. The status control then
 * shows genericTransactionInfo; when neither path runs it gets null.
 */
using System;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using LorriLia.General.Invoice;

namespace LorriLia.Extranet.Users
{
    public class Success : System.Web.UI.Page
    {

        protected Notify notifyMsg;

        /// <summary>
        /// Filled by one of the two payment paths and shared with WriteTransactionValues and the
        /// status control.
        /// </summary>
        private GenericTransactionInfo genericTransactionInfo;
        private LorriLia.DBLayer.Invoice.InvoiceDB invoiceDb;
        private LorriLia.BusinessLayer.Invoice.Invoice invoiceObj;

        protected LorriLia.UserControl.Invoice.TransactionResult statusCtrl;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Telerik.Web.UI.RadScriptManager radScriptManager;

        #region event

        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.invoiceDb = new LorriLia.DBLayer.Invoice.InvoiceDB();
            // Request.Params looks in the query string, form, cookies and server variables, so
            // PayerID may come from any of them.
            if (!string.IsNullOrEmpty(Request.Params["PayerID"]))
            {
                ExecutePaypalPayment();
                WriteTransactionValues("PayPal");
            }
            else if (Request.QueryString["isBluePay"] != null)
            {
                ExecuteBluePayPayment();
                WriteTransactionValues("BluePay");
            }

            this.statusCtrl.genericTransactionInfo = this.genericTransactionInfo;
            this.statusCtrl.LoadValues();
        }

        #endregion

        #region methods
        private void ExecutePaypalPayment()
        {
            string payerId = Request.Params["PayerID"];
            string paymentId = Request.Params["paymentId"];

            // The group id arrives base64 URL-safe encoded; a decoded value that isn't a number
            // makes Convert.ToInt32 throw FormatException.
            int groupId = Convert.ToInt32(BaseConversion.FromBase64UrlSafeString(Request.Params["groupId"]));
            LorriLia.BusinessLayer.Invoice.GatewayProvider provider = LorriLia.BusinessLayer.Invoice.GatewayProvider.Paypal;
            LorriLia.BusinessLayer.Invoice.GatewayInfo gatewayInfo = new InvoiceDB().GetGatewayByProvider(groupId, provider, true);
            this.genericTransactionInfo = Paypal.ExecutePayment(paymentId, payerId, gatewayInfo);
            // The invoice is looked up from the id in the executed payment's result.
            this.invoiceObj = this.invoiceDb.GetInvoiceObject(this.genericTransactionInfo.InvoiceID, false);
        }

        private void ExecuteBluePayPayment()
        {
            // A missing invId gives 0, since Convert.ToInt32 returns 0 for a null string.
            int invoiceId = Convert.ToInt32(Request.QueryString["invId"]);
            this.invoiceObj = this.invoiceDb.GetInvoiceObject(invoiceId, false);

            // Values are copied from the gateway's query string: Result "APPROVED" or "approved"
            // gives Success and any other value Failed (a missing Result throws on ToLower);
            // AMOUNT "12.5" becomes "12.50" under the current culture; a non-empty REBID sets
            // IsRecurring; PAYMENT_TYPE "CREDIT" gives "Credit Card" and anything else "ACH"; the
            // whole raw URL is kept as the notes.
            this.genericTransactionInfo = new LorriLia.BusinessLayer.Invoice.GenericTransactionInfo
            {
                // false or "failed" will set to failed
                PaymentStatus = Request.QueryString["Result"].ToLower() == "approved" ? LorriLia.BusinessLayer.Invoice.Helper.TransactionStatus.Success : LorriLia.BusinessLayer.Invoice.Helper.TransactionStatus.Failed,
                InvoiceID = invoiceId,
                PaymentDate = DateTime.Now,
                Amount = this.invoiceObj.GrandTotal,
                AmountPaid = Convert.ToDouble(Request.QueryString["AMOUNT"]).ToString("N2"),
                Currency = "USD",
                TransactionID = Request.QueryString["ORDER_ID"],
                BuyerEmail = this.invoiceObj.BuyerInfo.Email,
                SellerEmail = this.invoiceObj.SellerInfo.InvoiceEmail,
                CustomDataId = Convert.ToInt32(Request.QueryString["customId"]),
                IsRecurring = (string.IsNullOrEmpty(Request.QueryString["REBID"]) ? 0 : 1) == 0 ? false : true,
                TransactionType = Request.QueryString["PAYMENT_TYPE"] == "CREDIT" ? "Credit Card" : "ACH",
                TransactionNotes = Request.RawUrl
            };

            // CARD_EXPIRE gives the month from its first two characters and the year from the
            // rest: "0927" yields month 9 and year 27; a value shorter than two characters makes
            // Substring throw.
            if (this.genericTransactionInfo.TransactionType == "Credit Card")
            {
                string cardExp = Request.QueryString["CARD_EXPIRE"];
                string expMonth = cardExp.Substring(0, 2);
                string expYear = cardExp.Substring(2);
                // Letters x or X are stripped from PAYMENT_ACCOUNT, so "XXXXXXXX1234" becomes
                // "1234".
                this.genericTransactionInfo.CardDetails = new CardInfo
                {
                    CardLast4Digits = Request.QueryString["PAYMENT_ACCOUNT"].ToLower().Replace("x", string.Empty),
                    CardBrand = Request.QueryString["CARD_TYPE"],
                    ExpirationMonth = Convert.ToInt32(expMonth),
                    ExpirationYear = Convert.ToInt32(expYear)
                };
            }
        }

        /// <summary>
        /// Stores the transaction first, then a history entry that holds the notes as raw data,
        /// then sends the payment email with the status and amount; provider is used only as label
        /// text.
        /// </summary>
        private void WriteTransactionValues(string provider)
        {
            this.invoiceDb.InsertOrUpdateTransaction(this.genericTransactionInfo);

            this.invoiceDb.InsertInvoiceTransactionHistory(
                    this.invoiceObj.InvoiceId,
                    this.invoiceObj.Organization,
                    Constants.NotAvailable,
                    "Information",
                    provider + " Gateway",
                    "Raw Data from " + provider,
                    this.genericTransactionInfo.TransactionNotes);

            System.Collections.ArrayList attachemnetPaths = new System.Collections.ArrayList();

            BusinessLayer.Invoice.InvoiceTransactionInfo infoObj = new InvoiceTransactionInfo
            {
                InvoiceObj = this.invoiceObj,
                Amount = this.genericTransactionInfo.Amount,
                Status = this.genericTransactionInfo.PaymentStatus
            };
            new DBLayer.Template.TemplateDB().SendInvoiceTemplateEmail(
                 LorriLia.BusinessLayer.Template.TemplateNameId.InvoicePayment,
                 infoObj.Status, infoObj.Amount, infoObj.InvoiceObj, string.Empty, string.Empty, DateTime.Now,
                 LorriLia.Utils.AppSettings.AdminEmailAddress, new LorriLia.Utils.OCResources().IsMediumOrLowTrust(),
                 null);
            // The custom-data step runs only for a successful payment that carries a non-zero
            // CustomDataId.
            if (this.genericTransactionInfo.PaymentStatus == LorriLia.BusinessLayer.Invoice.Helper.TransactionStatus.Success
                && this.genericTransactionInfo.CustomDataId != 0)
            {
                System.Data.DataSet dsCustomData = invoiceDb.GetCustomData(this.invoiceObj.InvoiceId,
                    this.genericTransactionInfo.CustomDataId);
                // Rows[0] throws when no custom data row exists for the invoice and id.
                System.Data.DataRow drCustom = dsCustomData.Tables[0].Rows[0];
                // The notes are split on '^' and need at least four parts: part 0 is the external
                // account id, part 1 the external invoice id, part 2 a base64 URL-safe custom
                // value. Example: "A^B^Qw^D" gives extAcctId A and extInvId B.
                string[] splitArray = this.genericTransactionInfo.TransactionNotes.Split('^');
                if (splitArray.Length > 3)
                {
                    string custom = BaseConversion.FromBase64UrlSafeString(splitArray[2]);
                    string qrystr = string.Format("OCAccountMetaId={0}&extAcctId={1}&extInvId={2}&OCInvoiceId={3}&TransactionStatus={4}&Amount={5}&customData={6}&Provider={7}",
                            this.invoiceObj.Account,
                            splitArray[0],
                            splitArray[1],
                            this.invoiceObj.InvoiceId,
                            this.genericTransactionInfo.PaymentStatus,
                            this.genericTransactionInfo.AmountPaid,
                            drCustom["custom_data"].ToString(),
                            provider);
                }
            }
        }

        /// <summary>
        /// Session["backURL"] must already be set; a missing value makes ToString throw
        /// NullReferenceException.
        /// </summary>
        protected void btnBack_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(Session["backURL"].ToString());
        }

        #endregion



        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {

            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion

    }
}
