/*
 * Drives the license and subscription page for the signed-in account. Page_Init loads the account
 * record and accounting data, shows the expiry status, works out any purchased extra disk space
 * and fills the subscription summary. Page_PreRender fills the selectors on first load, then on
 * every request sets row visibility and footnotes and rebuilds the order summary, which asks
 * Stripe for a prorated invoice when a subscription is active. Pay and change-card hand the data
 * to an external payment page by emitting a hidden form that submits itself. Cancel ends the
 * Stripe subscription, then the stored one. Every later handler reads the fields that Page_Init
 * sets.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Account;
using BizAccount = LorriLia.BusinessLayer.Account;

using Telerik.Web.UI;
using System.Net.Mail;
using LorriLia.Setup.master;
using BizConstants = LorriLia.BusinessLayer.BusinessConstants;
using BizInvoice = LorriLia.BusinessLayer.Invoice;

namespace LorriLia.Setup.Site
{
    public partial class ManageLicense : OCPage
    {
        /// <summary>
        /// Holds the package, edition, discount, user-limit and disk-space data. It is created anew
        /// on each request in Page_Init and handed to the package control in Page_Load.
        /// </summary>
        BizAccount.AccountingInfo accountingInfo;
        AccountDB accountDb;
        /// <summary>
        /// The current account's record, loaded in Page_Init and loaded again through
        /// LoadForm(true) after a cancellation so the status shown is current.
        /// </summary>
        BizAccount.AccountInfo accountInfo;
        protected RadButton btnPayNRenew;
        protected Setting master;
        protected LorriLia.UserControl.Notify notifyMsg; 
        protected OCPackageControl ocPackageCtrl;
        protected OCResources ocr;
        /// <summary>
        /// Megabytes of quota above the edition's allowance, set by InitializeDiskSpace. It stays 0
        /// when the quota does not exceed the allowance or no matching disk-space entry exists.
        /// </summary>
        protected int purchasedSpace;
        private int SelectedMenuItem;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            master = (Setting)this.Master;
            // Subscribed here, before Page_Init runs, which only sets the secondary button's text,
            // icon and visibility.
            master.SecondaryButtonEvent += new EventHandler(btnpreInvoices_Click);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            master = (Setting)this.Master;
            master.Heading = "Manage License";
            master.IsShowBackButton = true;
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.license.html#lorrilia_settings.entire_site.license");
            btnCancelSubscription.SetConfirmAlert("You are about to cancel the subscription, Are you sure?");

            hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            // A non-empty "id" query value puts the page in renew mode and shows Previous
            // Invoices. Otherwise a Login Again handler is attached to the tertiary button, but
            // the button is left hidden.
            if (!string.IsNullOrEmpty(Request.QueryString["id"]))
            {
                master.IsShowPrimaryButton = false;
                master.IsShowSecondaryButton = true;
                master.PrimaryButtonText = "Pay & Renew";
                master.PrimaryButtonIcon = "oc-send buttonIcon";
                master.SecondaryButtonIcon = "invoice";
                master.SecondaryButtonText = "Previous Invoices";
                master.Heading = "Renew Subscription";
            }
            else
            {
                master.IsShowTertiaryButton = false;
                master.TertiaryButtonText = "Login Again";
                master.TertiaryButtonEvent += new EventHandler(btnLogin_Click);
            }

            accountingInfo = new BizAccount.AccountingInfo();
            accountDb = new AccountDB();
            accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);

            // Free edition is always reported active whatever its date. Other editions compare the
            // stored expiry with the current time converted to the user's time zone and show the
            // date as "dd MMM, yyyy".
            if (accountInfo.Edition == (int)BizAccount.Constants.Edition.Free)
            {
                lblValidUptoDate.Text = "Account is active";
                lblValidUptoDate.CssClass = "status-green";
            }
            else if (accountInfo.ValidUptoTimestamp < OCDateTime.ConvertToUserTz(DateTime.Now))
            {
                lblValidUptoDate.Text = "Account expired on " + accountInfo.ValidUptoTimestamp.ToString("dd MMM, yyyy");
                lblValidUptoDate.CssClass = "status-red";
            }
            else
            {
                lblValidUptoDate.Text = "Account active till " + accountInfo.ValidUptoTimestamp.ToString("dd MMM, yyyy");
                lblValidUptoDate.CssClass = "status-green";
            }

            hypAccountUsersList.NavigateUrl = ocr.AppPath("setup/site/deleteusers.aspx");

            // Must follow the account lookup above, since it reads accountInfo.Edition and
            // DiskSpaceQuota.
            InitializeDiskSpace();

            if (accountingInfo.IsAccountingPackagesEmpty)
                ocPackageCtrl.Visible = false;

            // Uses the record already loaded above, so the default false avoids a second database
            // read.
            LoadForm();
        }

        /// <summary>
        /// Subscribed accounts get the summary rows and lose the selection rows; unsubscribed
        /// accounts get the reverse. A cancelled subscription also hides the card, edition, package
        /// and period rows and the cancel button, and relabels the edit button "Subscribe" so it
        /// starts a new subscription.
        /// </summary>
        private void LoadForm(bool isGetAccountInfo = false)
        {
            if (isGetAccountInfo)
            {
                accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);
            }
            if (accountInfo.IsSubscribed)
            {

                litEdition.Text = BizConstants.EditionString(accountInfo.Edition);
                litPackage.Text = BizAccount.Constants.GetPackageString(accountInfo.Package);
                litUsers.Text = accountInfo.NumUsers.ToString();

                litSubscription.Text = accountInfo.SubscriptionPeriod;
                litBrand.Text = GetCardBrandIcon(accountInfo.SubscriptionCardBrand);
                lblCardDetails.Text = "•••• " + accountInfo.SubscriptionCardLast4Digits + " (Expires: " + accountInfo.SubscriptionCardExpiry + ")";
                lblStatus.Text = accountInfo.IsSubscriptionActive ? "Active" : "Cancelled";
                lblStatus.Style.Add("color", accountInfo.IsSubscriptionActive ? "green" : "red");
                trPostSubscription.Visible = true;
                trPreSubscription.Visible = false;
                if (!accountInfo.IsSubscriptionActive)
                {
                    btnCancelSubscription.Visible = false;
                    btnEditSubscription.Text = "Subscribe";
                    trCardDetails.Visible = false;
                    trEdition.Visible = false;
                    trPackage.Visible = false;
                    trSubsciption.Visible = false;
                }
            }
            else
            {
                trPostSubscription.Visible = false;
                trPreSubscription.Visible = true;
            }
        }

        /// <summary>
        /// Matches the brand case-insensitively through ToLower, and any brand not listed gets the
        /// generic credit-card icon. The result is raw markup meant for the litBrand Literal.
        /// </summary>
        private string GetCardBrandIcon(string cardBrand)
        {
            switch (cardBrand.ToLower())
            {
                case "visa":
                    return "<i class=\"icon-oc-visa\"></i>";
                case "mastercard":
                    return "<i class=\"icon-oc-mastercard\"></i>";
                case "american express":
                    return "<i class=\"icon-oc-amex\"></i>";
                case "diners club":
                    return "<i class=\"icon-oc-diners-club\"></i>";
                case "discover":
                    return "<i class=\"icon-oc-discover\"></i>";
                case "jcb":
                    return "<i class=\"icon-oc-jcb\"></i>";
                default:
                    return "<i class=\"icon-oc-credit-card\"></i>";
            }
        }

        protected void btnpreInvoices_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/Site/userInvoices.aspx"));
        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("sessionover.aspx"));
        }

        /// <summary>
        /// Runs on every request, after Init has created accountingInfo, so the package control has
        /// data before PreRender and the selection handlers read it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Package control
            ocPackageCtrl.AccountingInfo = accountingInfo;
        }

        /// <summary>
        /// Builds the notes shown under the selectors for paid editions only; the Free edition
        /// clears them. Each discount tier adds a line, so a tier with NumUsers 10 and Percent 5
        /// reads "10+ users - 5% off".
        /// </summary>
        private void InitializeFootnotes()
        {
            if (ocPackageCtrl.SelectedEdition != (int)BizAccount.Constants.Edition.Free)
            {
                StringBuilder footnoteText = new StringBuilder();
                footnoteText.Append(ocr["* Notes: "]);
                footnoteText.Append("<br />&nbsp;&nbsp;");

                if (accountingInfo.DiscountInfos.Count == 0)
                {
                    footnoteText.Append("Please contact LorriLia for special pricing for 100+ licenses");
                }
                else
                {
                    footnoteText.Append(ocr["1-4 users - Only the full suite is available"]);

                    foreach (BizAccount.UserDiscountInfo discInfo in accountingInfo.DiscountInfos)
                    {
                        footnoteText.Append("<br />&nbsp;&nbsp;");
                        footnoteText.Append(discInfo.NumUsers.ToString());
                        footnoteText.Append("+ ");
                        footnoteText.Append(ocr["users - "]);
                        footnoteText.Append(discInfo.Percent.ToString("N0"));
                        footnoteText.Append(ocr["% off"]);
                    }
                }

                // The storage line joins the unit size, cycle length and rate. For example, 1024
                // MB, 30 days and rate 2.5 give "(per 1024MB per 30 days): $2.50", using N2 for
                // the rate.
                footnoteText.Append(ocr["<br />** Discount rate for additional document space (per "]);
                footnoteText.Append(AppSettings.DocAccountDiskSpace.ToString());
                footnoteText.Append(ocr["MB per "]);
                footnoteText.Append(accountingInfo.AccountingCycleDuration.ToString());
                footnoteText.Append(ocr[" days): $"]);
                footnoteText.Append(accountingInfo.PerUnitAccountDocSpaceRate.ToString("N2"));

                lblFootNote.Text = footnoteText.ToString();
            }
            else
            {
                lblFootNote.Text = String.Empty;
            }
        }

        /// <summary>
        /// The selectors are filled only on the first request, because the Set methods add items
        /// without clearing them, so refilling on a postback would duplicate entries. Visibility
        /// and the summary are recomputed every time, after any selection handler has run, so
        /// PopulateOrderSummary can run twice on one postback.
        /// </summary>
        protected void Page_PreRender(Object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadAccountListGrid();
            }

            SetControlsVisibility();
        }

        public void SetControlsVisibility()
        {
            // Rows for user count, added space and the pay buttons appear only when the package
            // control's selected edition is not Free.
            trUsersNumDays.Visible = trAddSpace.Visible = trButtons.Visible = (ocPackageCtrl.SelectedEdition != (int)BizAccount.Constants.Edition.Free);

            InitializeFootnotes();

            if (ocPackageCtrl.SelectedEdition != (int)BizAccount.Constants.Edition.Free)
            {
                PopulateOrderSummary();
            }
        }

        public void PayButtonVisible(bool visibility)
        {
            trButtons.Visible = visibility;
        }

        /// <summary>
        /// Fills the users, billing period and package selectors in that order. The package-name
        /// lookup loop leaves its result in a local only.
        /// </summary>
        protected void LoadAccountListGrid()
        {
            // Package Name
            string sPackageName = string.Empty;
            foreach (BizAccount.AccountingPackageInfo packInfo in accountingInfo.AccountingPackages)
            {
                if (accountInfo.Package == packInfo.Id)
                {
                    sPackageName = packInfo.Name;
                }
            }

            SetNumberOfUsersDropdown();
            SetNumberOfDaysDropDown();
            SetPackagesDropdown();
        }

        private void SetPackagesDropdown()
        {
            ocPackageCtrl.CurrentEdition = accountInfo.Edition;
            // When the account's package is NotAvailable, the package control is given id 9
            // instead, so LoadPackageCombo never receives the NotAvailable marker.
            ocPackageCtrl.CurrentPackage = accountInfo.Package == LorriLia.Utils.Constants.NotAvailable ? 9 : accountInfo.Package;
            ocPackageCtrl.LoadPackageCombo();
        }

        private void SetNumberOfDaysDropDown()
        {
            // Text and value are both "Monthly" or "Yearly". GetUserPriceId and
            // PopulateOrderSummary compare them without regard to case.
            cmbNumDays.Items.Add(new OCComboBoxItem("Monthly", "Monthly"));
            cmbNumDays.Items.Add(new OCComboBoxItem("Yearly", "Yearly"));
        }

        /// <summary>
        /// A zero time-based discount yields an empty string; 10 yields " - 10% off".
        /// </summary>
        private string GetDiscountString(int numDays)
        {
            double discountPercent = accountingInfo.GetTimeBasedDiscount(numDays);
            string str = (discountPercent == 0) ? "" : string.Format(" - {0}% off", discountPercent);

            return str;
        }

        /// <summary>
        /// Offers every count from the seats already in use up to MaxUsersCount inclusive, so the
        /// list never goes below NumUsersUsed. With NumUsers 5, 3 used and a maximum of 8, the
        /// items are "3 (-2 users)", "4 (-1 user)", "5", "6 (+1 user)", "7 (+2 users)" and "8 (+3
        /// users)". A difference of ±1 takes the singular.
        /// </summary>
        private void SetNumberOfUsersDropdown()
        {
            ArrayList items = new ArrayList();
            for (int i = accountInfo.NumUsersUsed; i <= accountingInfo.MaxUsersCount; ++i)
            {
                var diff = i - accountInfo.NumUsers > 0 ? "+" : "";
                var diffstr = ((i - accountInfo.NumUsers) <= 1 && (i - accountInfo.NumUsers) >= -1) ? "user" : "users";
                var paranthesisStr = (i - accountInfo.NumUsers) == 0 ? "" : $" ({diff}{i - accountInfo.NumUsers} {diffstr})";
                string itemTxt = $"{i}{paranthesisStr}";
                cmbNumUsers.Items.Add(new OCComboBoxItem(itemTxt, (i).ToString()));
            }

            // The current count is preselected only if it falls inside the generated range;
            // otherwise the combo keeps its default selection.
            OCComboBoxItem cmbItem = (OCComboBoxItem)cmbNumUsers.Items.FindItemByValue(accountInfo.NumUsers.ToString());
            if (cmbItem != null)
            {
                cmbItem.Selected = true;
            }
        }

        /// <summary>
        /// Compares the quota with the allowance for the account's own edition. AllowedDiskSpace is
        /// in GB and is scaled by 1024 to MB, so a 2 GB allowance with a 3072 quota gives
        /// purchasedSpace = 3072 - 2048 = 1024.
        /// </summary>
        protected void InitializeDiskSpace()
        {
            if (!accountingInfo.IsAccountingDiskSpaceInfoListEmpty)
            {
                BizAccount.AccountingDiskSpaceInfo acctDiskSpaceInfo = accountingInfo.AccountingDiskSpaceInfoList.Find(
                    delegate(BizAccount.AccountingDiskSpaceInfo info)
                    {
                        return (info.Edition == accountInfo.Edition);
                    });

                if (acctDiskSpaceInfo != null)
                {
                    // convert to MB
                    double allowedDiskSpaceMB = acctDiskSpaceInfo.AllowedDiskSpace * 1024;

                    // check if selected account edition's has any extra disk space in addition to the max allowed space
                    if (accountInfo.DiskSpaceQuota > allowedDiskSpaceMB)
                    {
                        // extra disk space
                        int tempDiskSpace = Convert.ToInt32(accountInfo.DiskSpaceQuota) - Convert.ToInt32(allowedDiskSpaceMB);
                        if (tempDiskSpace > 0)
                        {
                            purchasedSpace = tempDiskSpace;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on the "PayNRenew" command. The account details lookup must return at least
        /// one row, since every contact field is read from Rows[0], and DBNull values become empty
        /// strings.
        /// </summary>
        protected void OnPayNowCommand(Object source, CommandEventArgs e)
        {
            if (e.CommandName == "PayNRenew")
            {
                var dt = new AccountDB().GetAccountDetailsbyId(SessionSettings.AccountId, SessionSettings.UserId);

                double discount = 0;

                NameValueCollection nameValues = new NameValueCollection();
                nameValues.Add("OCAccountMetaId", OCConvert.ReplaceDBNull(dt.Rows[0]["OCAccountMetaId"], String.Empty));
                nameValues.Add("ExtAcctId", SessionSettings.AccountId.ToString());
                nameValues.Add("LoggedInUserId", SessionSettings.UserId.ToString());
                nameValues.Add("accountName", SessionSettings.GroupName);
                nameValues.Add("accountNumber", "Hosted_" + OCConvert.ReplaceDBNull(dt.Rows[0]["accountNumber"], String.Empty));
                nameValues.Add("mainPhone", OCConvert.ReplaceDBNull(dt.Rows[0]["mainPhone"], String.Empty));
                nameValues.Add("otherPhone", OCConvert.ReplaceDBNull(dt.Rows[0]["otherPhone"], String.Empty));
                nameValues.Add("fax", OCConvert.ReplaceDBNull(dt.Rows[0]["fax"], String.Empty));
                nameValues.Add("address1", OCConvert.ReplaceDBNull(dt.Rows[0]["address1"], String.Empty));
                nameValues.Add("address2", OCConvert.ReplaceDBNull(dt.Rows[0]["address2"], String.Empty));
                nameValues.Add("city", OCConvert.ReplaceDBNull(dt.Rows[0]["city"], String.Empty));
                nameValues.Add("zipcode", OCConvert.ReplaceDBNull(dt.Rows[0]["zipcode"], String.Empty));
                nameValues.Add("email_address", OCConvert.ReplaceDBNull(SessionSettings.EmailAddress, String.Empty));
                // The price id and quantity come from the current package, edition, period and
                // user selections. The storage quantity comes from ExtraDiskSpaceRequested, which
                // returns 0.
                nameValues.Add("userPriceId", GetUserPriceId());
                nameValues.Add("userQuantity", cmbNumUsers.SelectedValue);
                nameValues.Add("storagePriceId", accountingInfo.PerUnitDocSpaceStripePriceId);
                nameValues.Add("storageQuantity", ExtraDiskSpaceRequested().ToString());
                nameValues.Add("discount", discount.ToString());
                nameValues.Add("currency", "USD");
                nameValues.Add("", "");
                // The callback URLs are sent Base64 URL-safe encoded rather than as plain text.
                nameValues.Add("notifyUrl", BaseConversion.ToBase64UrlSafeString(AppSettings.LorriLiaWebSite + "/setup/site/paymentNotification.aspx"));
                nameValues.Add("successUrl", BaseConversion.ToBase64UrlSafeString(AppSettings.LorriLiaWebSite + "/setup/site/Success.aspx"));
                nameValues.Add("cancelUrl", BaseConversion.ToBase64UrlSafeString(AppSettings.LorriLiaWebSite + "/setup/site/Cancel.aspx"));
                // In "demo" mode, compared case-insensitively, the configured site URL is used as
                // it is. In any other mode "http:" is rewritten to "https:" before posting.
                if (String.Equals(AppSettings.PaymentProcessingMode, "demo", StringComparison.OrdinalIgnoreCase))
                {
                    RedirectAndPOST(this.Page, AppSettings.LorriLiaWebSite + "/invoice/PaySubscriptionByStripe.aspx", nameValues);
                }
                else
                {
                    RedirectAndPOST(this.Page, AppSettings.LorriLiaWebSite.Replace("http:", "https:") + "/invoice/PaySubscriptionByStripe.aspx", nameValues);
                }
            }
        }

        /// <summary>
        /// Finds the edition matching both package-control selections and returns its monthly price
        /// id when the period is "monthly"; any other period gets the yearly id. If nothing
        /// matches, an empty string is returned and posted as userPriceId.
        /// </summary>
        private string GetUserPriceId()
        {
            foreach (BizAccount.AccountingPackageInfo packInfo1 in accountingInfo.AccountingPackages)
            {
                if ((packInfo1.Id == ocPackageCtrl.SelectedPackage))
                {
                    foreach (BizAccount.AccountingEditionInfo edInfo1 in packInfo1.EditionList)
                    {
                        if (edInfo1.EditionId == ocPackageCtrl.SelectedEdition)
                        {
                            if (String.Equals(cmbNumDays.SelectedValue, "monthly", StringComparison.OrdinalIgnoreCase))
                            {
                                return edInfo1.MonthlyStripePriceId;
                            }
                            return edInfo1.YearlyStripePriceId;
                        }
                    }
                }
            }
            return String.Empty;
        }

        private double ExtraDiskSpaceRequested()
        {
            return 0.0;
        }

        /// <summary>
        /// The client does the redirect. The literal is appended to the end of the page's controls,
        /// so it is written out with the normal response and the browser posts it once the script
        /// runs. It must be called before the page renders.
        /// </summary>
        public static void RedirectAndPOST(Page page, string destinationUrl, NameValueCollection data)
        {
            // Prepare the Posting form
            string strForm = PreparePOSTForm(destinationUrl, data);
            // Add a literal control the specified page holding the Post Form, this is to submit the Posting form with the request.
            page.Controls.Add(new LiteralControl(strForm));
        }

        /// <summary>
        /// Builds a form with one hidden input per key. Double quotes in values become single
        /// quotes so the value attribute stays closed. The script must come after the form because
        /// it looks up document.form1 when it executes, and target '_top' makes the post replace
        /// the whole window.
        /// </summary>
        private static string PreparePOSTForm(string url, NameValueCollection data)
        {
            StringBuilder strForm = new StringBuilder();
            // Add the form tag to the form.
            strForm.Append("<form id=\"form1\" name=\"form1\" action=\"" + url + "\" method=\"POST\">");
            foreach (string key in data)
            {
                strForm.Append("<input type=\"hidden\" name=\"" + key + "\" value=\"" + data[key].Replace("\"", "'") + "\">");
            }
            strForm.Append("</form>");
            // Build the JavaScript which will do the Posting operation.
            StringBuilder strScript = new StringBuilder();
            strScript.Append("<script language='javascript'>");
            strScript.Append("var vform1 = document.form1;");
            strScript.AppendFormat("vform1.target = '_top';", string.Empty);
            strScript.Append("vform1.submit();");
            strScript.Append("</script>");

            // Return the form and the script concatenated. (The order is important, Form then JavaScript)
            return strForm + strScript.ToString();
        }

        /// <summary>
        /// Wired to both the user-count and billing-period combos, so changing either rebuilds the
        /// summary.
        /// </summary>
        private void CmbNumUsers_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            PopulateOrderSummary();
        }

        /// <summary>
        /// Depends on GetSelectedEditionInfo finding the selected edition, and on a disk-space
        /// entry existing for it. Both results are dereferenced without checks.
        /// </summary>
        private void PopulateOrderSummary()
        {
            var int_days = cmbNumDays.SelectedValue;
            BizAccount.AccountingEditionInfo editionInfo = null;
            BizAccount.AccountingPackageInfo packInfo = null;
            GetSelectedEditionInfo(ref editionInfo, ref packInfo);


            // Unlike Page_Init, this compares the expiry with the server's current date, and shows
            // "now" once it has passed.
            var validDate = accountInfo.ValidUptoTimestamp < DateTime.Today ? "now" : accountInfo.ValidUptoTimestamp.ToString("dd MMM, yyyy");
            var changeSubsStr = "";

            var diskMgr = accountingInfo.AccountingDiskSpaceInfoList.Find(delegate(BizAccount.AccountingDiskSpaceInfo dInfo) { return (dInfo.Edition == editionInfo.EditionId); });
            double ald = diskMgr.AllowedDiskSpace;
            lblDiskSpace.Text = ald.ToString() + " GB";

            // For an active subscriber, keeping the current user count hides the summary and
            // returns early, even if the billing period changed.
            if (accountInfo.IsSubscribed && accountInfo.IsSubscriptionActive)
            {
                // when an existing user is changing his package
                if (accountInfo.NumUsers == Convert.ToInt32(cmbNumUsers.SelectedValue))
                {
                    tdOrderSummary.Visible = false;
                    return;
                }
                else
                {
                    tdOrderSummary.Visible = true;
                }
                // The Stripe gateway lookup argument comes from the ExternalInvoiceKey setting.
                // The third dot-separated part seeds Random, and the first Next(10000, 99999) from
                // that seed is subtracted from the second part. The setting must have at least
                // three integer parts, or the split, indexing or conversion throws.
                string invoiceKey = WebConfigurationManager.AppSettings["ExternalInvoiceKey"].ToString();
                string[] decoder = invoiceKey.Split('.');
                int baseValue = Convert.ToInt32(decoder[2]);
                int i = Convert.ToInt32(decoder[1]) - (new Random(baseValue).Next(10000, 99999));
                int j = Convert.ToInt32(decoder[0]) - (new Random(baseValue).Next(10000, 99999));

                var gatewayInfo = new LorriLia.DBLayer.Invoice.InvoiceDB().GetGatewayByProvider(i, BizInvoice.GatewayProvider.stripe, true);
                string stripeApiKey = gatewayInfo.SecretKey;
                DateTime prorateDate = DateTime.UtcNow;
                // The proration time sent to Stripe is also kept in ViewState under "prorateDate".
                ViewState["prorateDate"] = prorateDate;
                var invoiceComponent = new LorriLia.General.Invoice.Stripe();
                // Asks Stripe to preview the subscription's next invoice at the new user count. A
                // positive amount is charged now; otherwise it is shown as credit with the sign
                // flipped, so -12.5 reads "$ 12.5 as credit note" in the "#.##" format.
                double amount = invoiceComponent.GetUpcommingInvoice(stripeApiKey, accountInfo.ExternalSubscriptionId, Convert.ToInt32(cmbNumUsers.SelectedValue), prorateDate);
                if (amount > 0)
                {
                    changeSubsStr += "You will be charged $ " + amount.ToString("#.##") + " immediately.<br/><hr/><br/>";
                }
                else
                {
                    changeSubsStr += "You will be provided $ " + (amount * -1.00).ToString("#.##") + " as credit note.<br/><hr/><br/>";
                }

                // Monthly cost is users times PerUserHostRate, for example 6 × 10 = 60. With a
                // credit of -12.5 the next charge on validDate shows as 47.5, and the recurring 60
                // starts one month after the stored expiry.
                if (String.Equals(int_days, "monthly", StringComparison.OrdinalIgnoreCase))
                {
                    double monthlyAmount = Convert.ToInt32(cmbNumUsers.SelectedValue) * editionInfo.PerUserHostRate;

                    if (amount < 0)
                    {
                        changeSubsStr += "You will be charged $ " + (monthlyAmount + amount).ToString("#.##") + " on " + validDate + "<br/><br/>";
                    }
                    changeSubsStr += "You will be charged $ " + monthlyAmount.ToString("#.##") + "/month from " + accountInfo.ValidUptoTimestamp.AddMonths(1).ToString("dd MMM, yyyy");
                }
                if (String.Equals(int_days, "yearly", StringComparison.OrdinalIgnoreCase))
                {
                    // Yearly cost is users times rate times 12, then 90% of that, so 6 users at 10
                    // give 720 shown struck through and 648 as the charge.
                    double yearlyAmount = Convert.ToInt32(cmbNumUsers.SelectedValue) * editionInfo.PerUserHostRate * 12.00;
                    double newYearlyAmount = yearlyAmount * 90.00 / 100.00;

                    changeSubsStr += "You will be charged <br/><br/>" + "<span style=\"font-size:large; text-decoration: line-through;\">$ " + yearlyAmount.ToString("#.##") + "/year</span> \r\n<br/><br/>" +
                        "<span style=\"font-size:larger; font-weight: bold;\">$ "+ newYearlyAmount.ToString("#.##") + "/year</span> (<span style=\"font-size: smaller\">10% discount</span>)<br/><br/>from " + validDate;
                }

            }
            else
            {
                // when a new user is purchasing a package
                if (String.Equals(int_days, "monthly", StringComparison.OrdinalIgnoreCase))
                {
                    // A new purchase uses the same monthly and yearly figures, starting from
                    // validDate, with no Stripe preview.
                    double monthlyAmount = Convert.ToInt32(cmbNumUsers.SelectedValue) * editionInfo.PerUserHostRate;
                    changeSubsStr += "You will be charged $ " + monthlyAmount.ToString("#.##") + "/month from " + validDate;
                }
                if (String.Equals(int_days, "yearly", StringComparison.OrdinalIgnoreCase))
                {
                    double yearlyAmount = Convert.ToInt32(cmbNumUsers.SelectedValue) * editionInfo.PerUserHostRate * 12.00;
                    double newYearlyAmount = yearlyAmount * 90.00 / 100.00;

                    // Here the struck-through yearly price uses "0.00", so 720 shows as "720.00"
                    // while the discounted price still uses "#.##".
                    changeSubsStr += $"You will be charged <br/><br/><span style=\"font-size:large; text-decoration: line-through;\">$ {yearlyAmount.ToString("0.00")}/year</span> \r\n<br/><br/>" +
                        $"<span style=\"font-size:larger; font-weight: bold;\">$ {newYearlyAmount.ToString("#.##")}/year</span> (<span style=\"font-size: smaller\">10% discount</span>)<br/><br/>from {validDate}";
                }
            }
            // Assigned to a Literal, so the markup built above renders as HTML.
            litCurrentCharge.Text = changeSubsStr;
        }

        /// <summary>
        /// Reads the packages through the package control's AccountingInfo, which Page_Load sets.
        /// The refs stay null when no package or edition matches, and if several match, the last
        /// one wins.
        /// </summary>
        private void GetSelectedEditionInfo(ref BizAccount.AccountingEditionInfo editionInfo, ref BizAccount.AccountingPackageInfo packageInfo)
        {
            foreach (BizAccount.AccountingPackageInfo packInfo in ocPackageCtrl.AccountingInfo.AccountingPackages)
            {
                if (packInfo.Id == ocPackageCtrl.SelectedPackage)
                {
                    packageInfo = packInfo;
                    foreach (BizAccount.AccountingEditionInfo edInfo in packInfo.EditionList)
                    {
                        if (edInfo.EditionId == ocPackageCtrl.SelectedEdition)
                        {
                            editionInfo = edInfo;
                        }
                    }
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Must run before base.OnInit, because base.OnInit raises the Init event and Page_Init
            // is attached to it only inside InitializeComponent.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.cmbNumUsers.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.CmbNumUsers_SelectedIndexChanged);
            this.cmbNumDays.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.CmbNumUsers_SelectedIndexChanged);
            this.btnPayNRenew.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPayNowCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnEditSubscription.Click += new System.EventHandler(this.BtnEditSubscription_Click);
            this.btnCancelSubscription.Click += new System.EventHandler(this.BtnCancelSubscription_Click);
            this.btnChangeCard.Click += new System.EventHandler(this.BtnChangeCard_Click);
        }


        /// <summary>
        /// Uses the same gateway lookup as the order summary and sets Stripe's static ApiKey before
        /// cancelling the remote subscription. The local record is marked cancelled only after that
        /// call returns, and then LoadForm(true) reloads the account so the status shows the
        /// cancellation.
        /// </summary>
        private void BtnCancelSubscription_Click(object sender, EventArgs e)
        {
            string invoiceKey = WebConfigurationManager.AppSettings["ExternalInvoiceKey"].ToString();
            string[] decoder = invoiceKey.Split('.');
            int baseValue = Convert.ToInt32(decoder[2]);
            int i = Convert.ToInt32(decoder[1]) - (new Random(baseValue).Next(10000, 99999));
            int j = Convert.ToInt32(decoder[0]) - (new Random(baseValue).Next(10000, 99999));

            var gatewayInfo = new LorriLia.DBLayer.Invoice.InvoiceDB().GetGatewayByProvider(i, BizInvoice.GatewayProvider.stripe, true);
            Stripe.StripeConfiguration.ApiKey = gatewayInfo.SecretKey;
            var service = new Stripe.SubscriptionService();
            service.Cancel(accountInfo.ExternalSubscriptionId);

            new LorriLia.DBLayer.Invoice.InvoiceDB().CancelSubscription(accountInfo.MasterInvoiceId);

            LoadForm(true);
        }

        /// <summary>
        /// Switches to the selection rows. For an active subscription it pins the package control
        /// to the current edition and package and disables it and the period combo, leaving only
        /// the user count to change. PopulateOrderSummary prices that change.
        /// </summary>
        private void BtnEditSubscription_Click(object sender, EventArgs e)
        {
            trPostSubscription.Visible = false;
            trPreSubscription.Visible = true;
            if (accountInfo.IsSubscriptionActive)
            {
                ocPackageCtrl.CurrentEdition = accountInfo.Edition;
                ocPackageCtrl.CurrentPackage = accountInfo.Package;
                ocPackageCtrl.Enabled = false;
                cmbNumDays.Enabled = false;
            }
        }

        /// <summary>
        /// Posts a change-card flag with the customer, subscription, account meta and current card
        /// ids to the payment page. The configured site URL is used as it is, with no demo or https
        /// handling.
        /// </summary>
        private void BtnChangeCard_Click(object sender, EventArgs e)
        {
            NameValueCollection nameValues = new NameValueCollection();
            nameValues.Add("isChangeCard", "true");
            nameValues.Add("customerId", accountInfo.ExternalCustomerId);
            nameValues.Add("subscriptionId", accountInfo.ExternalSubscriptionId);
            nameValues.Add("OCAccountMetaId", accountInfo.OCAccountMetaId.ToString());
            nameValues.Add("oldCardId", accountInfo.SubscriptionCardId.ToString());

            RedirectAndPOST(this.Page, AppSettings.LorriLiaWebSite + "/invoice/PaySubscriptionByStripe.aspx", nameValues);

        }
    }
}
