/*
 * Shows the outcome of an invoice payment and lets the payer save the card used. The host sets
 * genericTransactionInfo, invoiceObj and Provider, then calls LoadValues. LoadValues creates the
 * database helper, fills the labels and decides whether the save-card button stays visible. A
 * click on that button inserts a saved-card record once, using a hidden field to remember across
 * postbacks that this was done. UpdateSavedCardAddress updates an existing saved card instead of
 * inserting one.
 */
using System;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Integration;
using LorriLia.CustomControl.Framework.UI;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.UserControl.Invoice
{
    public partial class TransactionResult : System.Web.UI.UserControl
    {
        #region Properties

        /// <summary>
        /// Set by the host before LoadValues and read by all three methods; its Address is read
        /// without a null check in the save paths, so it must be present there.
        /// </summary>
        public GenericTransactionInfo genericTransactionInfo;
        public BusinessLayer.Invoice.Invoice invoiceObj;
        public string Provider;
        /// <summary>
        /// Created only in LoadValues, so LoadValues must run in the same request before
        /// UpdateSavedCardAddress or the save-card click handler.
        /// </summary>
        InvoiceDB invoiceDB;

        #endregion

        #region Page Events

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnSaveCard.Click += BtnSaveCard_Click;
        }

        #endregion

        #region General Methods and Functions

        public void LoadValues()
        {
            invoiceDB = new InvoiceDB();

            // The header is left out only for Paymate, matched without regard to case.
            if (!string.Equals(Provider, IntegrationApps.Paymate.ToString(), StringComparison.CurrentCultureIgnoreCase))
                litSiteHeader.Text = OCHtmlControls.EvaluationSiteHeader(DateTime.Today, true);
            if (genericTransactionInfo.PaymentStatus == TransactionStatus.Succeed)
            {
                tdMsg.Style.Add("background-color", "lightgreen");
                lblTq.Text = "Thank you";
                lblTqMsg.Visible = true;
                lblSorryMsg.Visible = false;

                // Recurring payments that succeed never offer to save the card.
                if (genericTransactionInfo.IsRecurring)
                {
                    btnSaveCard.Visible = false;
                }
            }
            else
            {
                tdMsg.Style.Add("background-color", "lightsalmon");
                lblTq.Text = "Sorry!";
                lblTqMsg.Visible = false;
                lblSorryMsg.Visible = true;
                btnSaveCard.Visible = false;
            }
            // Success shows the status alone; any other status S with error E shows "S (Error:
            // E)".
            lblStatus.Text = genericTransactionInfo.PaymentStatus + (genericTransactionInfo.PaymentStatus == TransactionStatus.Succeed
                                    ? string.Empty
                                    : " (Error: " + genericTransactionInfo.TransactionError + ")");

            lblInvoiceId.Text = genericTransactionInfo.InvoiceID.ToString();
            // Converted to UTC and formatted as day, short month, year and 12-hour time, followed
            // by "(UTC)".
            lblDate.Text = genericTransactionInfo.PaymentDate.ToUniversalTime().ToString("dd MMM, yyyy hh:mm tt") +" (UTC)";
            lblAmount.Text = genericTransactionInfo.AmountPaid;
            lblRefNo.Text = genericTransactionInfo.TransactionID;
            // Shows the card type and last four digits, e.g. "Credit Card ending 4242", only when
            // the query string has no oldCardId. Every other case hides the button, so saving is
            // offered only for a new card payment that succeeded and is not recurring.
            if (string.IsNullOrEmpty(Request.QueryString["oldCardId"]) && genericTransactionInfo.TransactionType == "Credit Card")
            {
                lblPaymentMode.Text = string.Format("{0} ending {1}", genericTransactionInfo.TransactionType, genericTransactionInfo.CardDetails?.CardLast4Digits);
            }
            else
            {
                lblPaymentMode.Text = genericTransactionInfo.TransactionType;
                btnSaveCard.Visible = false;
            }

            hypCancel.NavigateUrl = (new OCResources()).AppPath("default.aspx");
        }

        public void UpdateSavedCardAddress(string oldCardId)
        {
            // Overwrites the saved card identified by oldCardId with this payment's card and
            // address details.
            invoiceDB.UpdateInvoiceSaveCard(
                oldCardId,
                genericTransactionInfo.CardDetails?.CardId,
                genericTransactionInfo.CardDetails?.NameOnCard,
                genericTransactionInfo.CardDetails?.CardLast4Digits,
                genericTransactionInfo.CardDetails?.ExpirationMonth.ToString(),
                genericTransactionInfo.CardDetails?.ExpirationYear.ToString(),
                genericTransactionInfo.CardDetails?.CardBrand,
                genericTransactionInfo.Address.Line1,
                genericTransactionInfo.Address.Line2,
                genericTransactionInfo.Address.City,
                genericTransactionInfo.Address.State,
                genericTransactionInfo.Address.Zip,
                genericTransactionInfo.Address.Country );
            // Hidden afterwards so the same card is not offered for saving again on this page.
            btnSaveCard.Visible = false;
        }

        #endregion

        #region Control Events

        private void BtnSaveCard_Click(object sender, EventArgs e)
        {
            // hdnIsInfoSaved posts back with the form, so after one save, later clicks on the same
            // page show "already saved" instead of inserting again.
            if (hdnIsInfoSaved.Value == String.Empty)
            {
                invoiceDB.InsertInvoiceSaveCard(
                    invoiceObj.Account,
                    genericTransactionInfo.LoggedInUserId,
                    genericTransactionInfo.CardDetails?.CardId,
                    genericTransactionInfo.customerId,
                    Provider,
                    genericTransactionInfo.CardDetails?.CardLast4Digits,
                    genericTransactionInfo.CardDetails?.ExpirationMonth.ToString(),
                    genericTransactionInfo.CardDetails?.ExpirationYear.ToString(),
                    genericTransactionInfo.CardDetails?.CardBrand, 
                    string.Empty, 
                    genericTransactionInfo.Address.Line1, 
                    genericTransactionInfo.Address.Line2,
                    genericTransactionInfo.Address.City, 
                    genericTransactionInfo.Address.State, 
                    genericTransactionInfo.Address.Zip, 
                    genericTransactionInfo.Address.Country,
                    string.Empty);

                NotifyMsg.Text = "Card details saved successfully.";
                NotifyMsg.IsError = false;
                NotifyMsg.Visible = true;
                hdnIsInfoSaved.Value = "details saved";
            }
            else
            {
                NotifyMsg.Text = "Card details already saved.";
                NotifyMsg.IsError = false;
                NotifyMsg.Visible = true;
            }
        }

        #endregion
    }
}
