/*
 * Lets a buyer pay an invoice by choosing a gateway, an amount mode and a billing address.
 * Page_Load resolves the organization, account and gateway capability, handles saved-card deletion
 * postbacks, and shows the Stripe or BluePay card panel that matches the chosen gateway. On the
 * first render, Page_Prerender builds the gateway list and the address form from InvoiceObject, so
 * the host must set InvoiceObject before then. It also works out the discounted total and stores
 * both values in ViewState. On a later postback GetData reads those ViewState values and builds
 * the InvoiceTransactionInfo to charge.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.General.Invoice;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using InvoiceBL = LorriLia.BusinessLayer.Invoice;

namespace LorriLia.General.Invoice
{
    public partial class PayInvoices : System.Web.UI.UserControl
    {
        /// <summary>
        /// Supplies the localized messages and the image paths used in list items.
        /// </summary>
        private OCResources ocr = new OCResources();
        /// <summary>
        /// Set by the hosting page; read directly on the first render and reloaded from ViewState
        /// in GetData.
        /// </summary>
        public InvoiceBL.Invoice InvoiceObject;
        public int OrgId;
        public int AcctId;
        private double grandTotal;
        /// <summary>
        /// Number of payment options listed, filled in when Page_Prerender builds the list.
        /// </summary>
        public int GatewaysCount = 0;
        /// <summary>
        /// Built in Page_Load from the account info; its IsAllowed flag is passed to each
        /// GetGatewayByProvider lookup.
        /// </summary>
        Capability capability;

        /// <summary>
        /// Get the Organization Id from Query String or SessionSettings.
        /// If Organization Id exists in Query String, override the default Organization Id.
        /// </summary>
        /// <returns>Organization Id.</returns>
        private int GetOrgId()
        {
            // Precedence is orgId query value, then the group from the id query value, then the
            // extranet organization, then the session group. Convert.ToInt32 throws
            // FormatException on a non-numeric orgId.
            int orgId;

            if (Request.QueryString["orgId"] != null)
            {
                orgId = Convert.ToInt32(Request.QueryString["orgId"]);
            }
            else if (Request.QueryString["id"] != null)
            {
                var exSecurity = new ExSecurity(Request.QueryString["id"]);
                orgId = exSecurity.GroupId;
            }
            else if(SessionSettings.IsExtranetUser)
            {
                orgId = SessionSettings.ExtranetOrgId;

            }
            else
            {
                orgId = SessionSettings.GroupId;
            }
            return orgId;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            OrgId = GetOrgId();
            // The account comes from the organization unless actId in the query overrides it.
            AcctId = new AccountDB().GetAccountIdFromOrganizationId(OrgId);
            if (Request.QueryString["actId"] != null)
            {
                AcctId = Convert.ToInt32(Request.QueryString["actId"]);
            }
            var accInfo=new AccountDB().GetAccountInfo(AcctId, SessionSettings.IsExtranetUser);
            capability = new Capability(accInfo, CapabilityName.Gateways);


            // When nUrl is present, only the invoice-amount option stays visible.
            if (Request.QueryString["nUrl"]!=null)
            {
                rbPartialAmount.Visible = false;
                txtPartialAmount.Visible = false;
                rbAllOutStanding.Visible = false;
                txtAllOutstanding.Visible = false;
            }
            

            if (Request["__EVENTTARGET"] == "deleteSavedCard")
            {
                // __EVENTTARGET and __EVENTARGUMENT carry the postback target and argument from
                // __doPostBack. Parsing the argument as an int means the later Select filter
                // always gets a plain number.
                int arg = Convert.ToInt32(Request["__EVENTARGUMENT"]);
                // Only a card in the buyer's lists, as LoadCards below lists them, is deleted.
                var buyerInvoice = InvoiceObject ?? (InvoiceBL.Invoice)ViewState["invObj"];
                int? cardUserId = Request.QueryString["LoggedInUserId"] != null ? Convert.ToInt32(Request.QueryString["LoggedInUserId"]) : (int?)null;
                if (buyerInvoice != null && (new InvoiceDB().GetSavedCards(buyerInvoice.Account, GatewayProvider.Stripe.ToString(), cardUserId).Tables[0].Select("id = " + arg).Length > 0
                    || new InvoiceDB().GetSavedCards(buyerInvoice.Account, GatewayProvider.BluePay.ToString(), cardUserId).Tables[0].Select("id = " + arg).Length > 0))
                    DeleteCard(arg);
            }

            if (InvoiceObject != null)
            {
                // A LoggedInUserId in the query narrows the saved cards to that user and hides the
                // partial-amount option.
                int? loginId = null;
                if (Request.QueryString["LoggedInUserId"] != null)
                {
                    loginId = Convert.ToInt32(Request.QueryString["LoggedInUserId"]);
                    rbPartialAmount.Visible = txtPartialAmount.Visible = false;
                }
                ctrlStripe.LoadCards(InvoiceObject.Account, loginId);
                ctrlBluePay.LoadCards(InvoiceObject.Account, loginId);
            }

            // Values are the provider's enum number, with ".1" added for the ACH option. "2" and
            // "2.1" show the BluePay card row, "3" shows the Stripe row, and "1" hides both. Any
            // other value leaves the styles unchanged.
            switch (rblPaymentList.SelectedValue)
            {
                case "1":
                    tblBluepayCtrl.Style.Add("display", "none");
                    tblStripeCtrl.Style.Add("display", "none");
                    break;
                case "2":
                case "2.1":
                    tblBluepayCtrl.Style.Add("display", "table-row");
                    tblStripeCtrl.Style.Add("display", "none");
                    break;
                case "3":
                    tblBluepayCtrl.Style.Add("display", "none");
                    tblStripeCtrl.Style.Add("display", "table-row");
                    break;
            }
        }

        /// <summary>
        /// Deletes by id without any ownership check, so callers must first confirm that the card
        /// belongs to the buyer, as Page_Load does.
        /// </summary>
        public void DeleteCard(int id)
        {
            var invoiceDb=new InvoiceDB();
            invoiceDb.DeleteInvoiceSavedCard(id);
        }
        protected void Page_Prerender(object sender, EventArgs e)
        {
            // isFirstTime is set at the end of this block, so the block runs once and is then
            // skipped on postbacks for as long as ViewState is kept.
            if (IsPostBack == false || ViewState["isFirstTime"] == null)
            {
                // for getting  OrgId
                ViewState["OrgId"] = OrgId;
                // this is for Payment gateway
                var list = new InvoiceDB().GetGateWays(AcctId);
                rblPaymentList.Items.Clear();
                foreach (var provider in list)
                {
                    var li = new ListItem();
                    var gateway = GatewayBase.GetProvider(provider);
                    // Item text is HTML: an icon chosen by provider name, then the display name,
                    // which IsItemPresent later searches for.
                    li.Text = string.Format("<img src='{0}.gif' alt='{1}' class='p-l-8' /><span class='p-l-4 p-r-8'>{1}</span>",ocr.ImagePath("icons/medium/" + provider), gateway.DisplayName);
                    li.Value = ((int)provider).ToString();
                    li.Attributes.Add("style","font-weight:bold; ");
                    li.Attributes.Add("class", "p-r-16");
                    // A null result means the organization has no setup for this provider under
                    // the current capability, so the provider is left out.
                    var gatewayInfo = new InvoiceDB().GetGatewayByProvider(OrgId, provider, capability.IsAllowed);
                    if(gatewayInfo!=null)
                    {
                        // Substring test on the gateway's currency string; for example "USD,EUR"
                        // accepts an invoice in "USD".
                        if (gateway.CurrencyTypes.Contains(InvoiceObject.Currency))
                        {
                            if (!IsItemPresent(gateway.DisplayName))
                            {
                                rblPaymentList.Items.Add(li);
                            }
                            // The extra option needs AcceptACH and a Key2Name such as
                            // "Key:Acct~ACH". That example splits to ["Acct","ACH"], so the option
                            // label is "ACH", the ACH icon is added because the match ignores
                            // case, and the value becomes the provider number followed by ".1".
                            if (gateway.Key2Name.Split(':').Length > 1 && gatewayInfo.AcceptACH)
                            {
                                string[] str = gateway.Key2Name.Split(':')[1].Split('~');
                                if (str.Length > 1)
                                {
                                    string img = "";
                                    if (string.Equals(str[1], "ach", StringComparison.CurrentCultureIgnoreCase))
                                        img = "<img src='" + ocr.ImagePath("icons/medium/ach.png") + "' class='p-l-8 p-r-4' />&nbsp;";
                                    var li1 = new ListItem(img + str[1], ((int) provider) + ".1");
                                    if (!IsItemPresent(str[1].ToLower()))
                                    {
                                        rblPaymentList.Items.Add(li1);
                                    }
                                }
                            }
                        }
                    }
                }
                // Counts the items actually added, after duplicates and unsupported currencies
                // were skipped.
                GatewaysCount =  rblPaymentList.Items.Count;


                // Address
                txtAddress1.Text = InvoiceObject.BuyerInfo.Address1;
                txtAddress2.Text = InvoiceObject.BuyerInfo.Address2;
                txtCity.Text = InvoiceObject.BuyerInfo.City;
                txtState.Text = InvoiceObject.BuyerInfo.State;
                txtZip.Text = InvoiceObject.BuyerInfo.ZipCode;

                ddlCountry.Items.Clear();
                var dtCountry = new GeneralDB().GetCountries(false, false);
                ddlCountry.DataSource = dtCountry;
                ddlCountry.DataTextField = "name";
                ddlCountry.DataValueField = "id";
                ddlCountry.DataBind();

                // Saving the invoice in ViewState lets postbacks reuse it, which requires the
                // invoice type to be serializable.
                ViewState["invObj"] = InvoiceObject;
                grandTotal = InvoiceObject.Total;

                lblDiscounts.Text = string.Empty;
                // Ensures at most one percentage discount is applied.
                bool applySingle = false;

                //Apply terms discount first
                if (DateTime.Today.Date <= InvoiceObject.Date.AddDays(InvoiceObject.TermDays).Date)
                {
                    if (InvoiceObject.TermsDiscount > 0)
                    {
                        // Example: a total of 200 with TermsDiscount 5 gives 190.
                        grandTotal = grandTotal - (grandTotal * InvoiceObject.TermsDiscount / 100);
                        lblDiscounts.Text = "(Terms Discount :" + InvoiceObject.TermsDiscount.ToString() + " %";
                        applySingle = true;
                    }
                }

                if (InvoiceObject.Discount > 0 && !applySingle) //Applying discount if there is no terms discount
                {
                    grandTotal = grandTotal - (grandTotal * InvoiceObject.Discount / 100);
                    string disStr = string.Format("Invoice Discount : {0}%", InvoiceObject.Discount);

                    // The label is opened with "(" here and closed after the amounts are worked
                    // out.
                    lblDiscounts.Text = string.Format("{0}{1}", lblDiscounts.Text.Length > 0 ? lblDiscounts.Text + ", " : "(", disStr);

                }


                // Payments already made are subtracted after the discount, so the discount applies
                // to the full total: 200 less 10% is 180, and with AmountPaid 50 the result is
                // 130.
                grandTotal = grandTotal - InvoiceObject.AmountPaid;

                lblDiscounts.Text = lblDiscounts.Text.Length > 0 ? lblDiscounts.Text + ")" : string.Empty;

                // Comes straight from the invoice's OutStandingAmount rather than from the
                // calculation above, so the two displayed amounts can differ.
                string outStandingStr = GetCurrencyFormat(InvoiceObject.OutStandingAmount);

                // GetData reads this value back when the full invoice amount is chosen.
                ViewState["grandTotal"] = grandTotal;
                string grandTotalStr = GetCurrencyFormat(grandTotal);

                txtAllOutstanding.Text = outStandingStr;
                txtInvoiceAmount.Text = grandTotalStr;

                // Address Selected
                RadComboBoxItem itemCountry = ddlCountry.Items.FindItemByValue(InvoiceObject.BuyerInfo.Country.ToString());
                if (itemCountry != null) itemCountry.Selected = true;

                ViewState["isFirstTime"] = true;
            }
        }

        /// <summary>
        /// Returns true if any item's text, including its HTML markup, contains the given string.
        /// </summary>
        private bool IsItemPresent(string displayName)
        {
            bool flag = false;
            foreach (ListItem li in rblPaymentList.Items)
            {
                if (li.Text.Contains(displayName))
                {
                    flag = true;
                }
                  
            }
            return flag;
        }
        private string GetCurrencyFormat(double val)
        {
            // Uses the "c" currency format with the invoice's culture; 130 under en-US becomes
            // "$130.00".
            return val.ToString("c", InvoiceObject.FinalCulture);
        }

        /// <summary>
        /// Returns null for a missing gateway, an error already in errorMsg, or an organization
        /// without that gateway set up. Amount errors are only appended to errorMsg, so callers
        /// must check errorMsg even when an object is returned.
        /// </summary>
        public InvoiceTransactionInfo GetData(ref string errorMsg)
        {
            // A RadioButtonList with nothing selected gives an empty string.
            if (rblPaymentList.SelectedValue?.Length == 0)
            {

                errorMsg = ocr["Please select payment gateway"];
                return null;
            }
            // Parsing as a float with the invariant culture and then converting to int maps an ACH
            // value such as "2.1" to provider 2.
            var selectedPayment = (GatewayProvider) Convert.ToInt32(Convert.ToSingle(rblPaymentList.SelectedValue, System.Globalization.CultureInfo.InvariantCulture));
            var gateway = GatewayBase.GetProvider(selectedPayment);
            


            // Callers must pass string.Empty; any other value, null included, makes the method
            // return null here.
            if (errorMsg != string.Empty)
                return null;

            InvoiceObject = (InvoiceBL.Invoice)ViewState["invObj"];

            var transInfo = new InvoiceTransactionInfo();


            // Exactly one of three amount modes applies, and AmountPaid records which one as text.
            if (rbAllOutStanding.Checked)
            {
                transInfo.Amount = InvoiceObject.OutStandingAmount;
                transInfo.AmountPaid = "OutStanding";
            }
            else if (rbInvoiceAmount.Checked)
            {
                grandTotal = (double) ViewState["grandTotal"];
                transInfo.Amount = grandTotal;
                transInfo.AmountPaid = "Full";
            }
            else
            {
                // partial
                double pAmount;
                // Parsing follows the current culture; if it fails, no amount is set on the
                // result.
                if (!double.TryParse(txtPartialAmount.Text, out pAmount))
                {
                    if (errorMsg?.Length == 0)
                        errorMsg = ocr["Amount should not be empty."];
                    else
                        errorMsg = errorMsg + "<br />" + ocr["Amount should not be empty."];
                }
                else
                {
                    // An amount above the outstanding balance adds an error but is still stored on
                    // the result.
                    if (pAmount > InvoiceObject.OutStandingAmount)
                    {
                        if (errorMsg?.Length == 0)
                            errorMsg = ocr["Payment is not possible, if the amount is more than outstanding amount."];
                        else
                            errorMsg = errorMsg + "<br />" + ocr["Payment is not possible, if the amount is more than outstanding amount."];
                    }
                    transInfo.Amount = pAmount;
                    transInfo.AmountPaid = "Partial";
                }

            }

            // Country takes the selected item's text, which is the country name rather than its
            // id. Company repeats Name1.
            var bInfo = new BuyerInfo()
            {
                Address1 = txtAddress1.Text,
                Address2 = txtAddress2.Text,
                City = txtCity.Text,
                State = txtState.Text,
                ZipCode = txtZip.Text,
                Country = ddlCountry.SelectedItem.Text,
                Email = InvoiceObject.BuyerInfo.Email,

                Name1 = InvoiceObject.BuyerInfo.Name1,
                Company = InvoiceObject.BuyerInfo.Name1
            };

            // "1" means PayPal, "2" and "3" mean a card from the BluePay or Stripe control, and
            // anything else, such as an ACH ".1" value, is treated as ACH.
            if (rblPaymentList.SelectedValue== "1") // Paypal type is 1
            {
                bInfo.PaymentType = IntegrationApps.Paypal.ToString();
            }
            else if (rblPaymentList.SelectedValue == "2" || rblPaymentList.SelectedValue == "3")
            {
                    bInfo.PaymentType = "CREDIT";
                if (rblPaymentList.SelectedValue == "2")
                {
                    bInfo.InternalCardId = ctrlBluePay.SelectedCard;
                }
                else if (rblPaymentList.SelectedValue == "3")
                {
                    bInfo.InternalCardId = ctrlStripe.SelectedCard;
                }

                // Only a card in the buyer's list for the charging gateway, as LoadCards lists it, is charged.
                int? cardUserId = Request.QueryString["LoggedInUserId"] != null ? Convert.ToInt32(Request.QueryString["LoggedInUserId"]) : (int?)null;
                if (bInfo.InternalCardId > 0 && new InvoiceDB().GetSavedCards(InvoiceObject.Account, selectedPayment.ToString(), cardUserId).Tables[0].Select("id = " + bInfo.InternalCardId).Length > 0)
                {
                    var invDb = new InvoiceDB();
                    // Both card_id and customer_id are read from the first row, and DBNull becomes
                    // an empty string.
                    var ds = invDb.GetSavedCardById(bInfo.InternalCardId);
                    bInfo.CardInfo = new CardInfo
                    {
                        CardId = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["card_id"], string.Empty),
                    };
                    bInfo.Id = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["customer_id"], string.Empty);
                }
            }
            else
            {
                bInfo.PaymentType = "ACH";
            }
            
            transInfo.Currency = InvoiceObject.Currency;
            //Modified for logged in payment
            InvoiceObject.BuyerInfo = bInfo;
            transInfo.InvoiceObj = InvoiceObject;
            // The gateway lookup uses the invoice's own organization rather than the one found in
            // Page_Load.
            OrgId = InvoiceObject.Organization;
            // Get particular selected gateway
            var gat = new InvoiceDB().GetGatewayByProvider(OrgId, selectedPayment, capability.IsAllowed);
            // A missing gateway setup returns null without adding a message to errorMsg.
            if(gat==null)
            {
                return null;

            }
            if (Request.QueryString["custom_Id"] != null)
            {
                transInfo.CustomDataId = Convert.ToInt32(Request.QueryString["custom_Id"]);
            }
            transInfo.Gateway = gat;
            // Uses the server's local time.
            transInfo.TransactionDate = DateTime.Now;

            return transInfo;
        }

        ///<summary>
        ///This method is to disable pay control after payment is done 
        ///</summary>
        public void DisablePayInvoice()
        {
            // Disabling the panel also disables every control inside it.
            tblPayInvoice.Enabled = false;
        }
        

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent wires Page_Load and Page_Prerender before base.OnInit runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_Prerender);
        }
        #endregion
    }  
}
