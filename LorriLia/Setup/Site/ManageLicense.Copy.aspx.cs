/*
 * Drives a page for viewing and changing a subscription's user count and billing period. On first
 * load it binds both combos from the account package's available prices, then reads back any
 * PayPal session object left in Session to restore the paid-for choices and report the outcome. It
 * also rolls lapsed account dates forward. Edit, Pay & Renew, Change Card and Cancel handlers
 * either redirect to the PayPal helper page or update the account and recurring-payment records.
 * State is shared through Session (PayPal session, expiration date), ViewState (the selection
 * baseline) and the AccountID field.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SubSonic;
using System.Drawing;

namespace LorriLia.Setup.Site
{
    public partial class ManageLicense : LorriLia.UserControl.ManagePage
    {
        /// <summary>
        /// Set on every request in Page_Load, before the click handlers run, and used by every
        /// account and recurring-payment lookup below.
        /// </summary>
        private string AccountID;

        /// <summary>
        /// Hides the base Profile and casts the request's profile to VirtualProfile, so UserID and
        /// trial checks read from that type.
        /// </summary>
        protected new VirtualProfile Profile
        {
            get { return (VirtualProfile)(this.Context.Profile); }
        }

        protected new void Page_Load(object sender, EventArgs e)
        {
            // Takes both combos out of the keyboard tab order.
            cmbNumDays.TabIndex = cmbNumUsers.TabIndex = -1;

            // Recomputed on postbacks too, because the field is not kept between requests and the
            // handlers need it.
            AccountID = Helper.GetIDOnServer(Profile.UserID);

            if(!IsPostBack)
            {
                Session["InvoiceItems"] = null;

                // Combos must be bound before softReset runs, because softReset assigns
                // SelectedValue from the returned PayPal session and then snapshots the
                // selections.
                populateCombos();
                softReset();
            }
        }

        /// <summary>
        /// Packs the current combo choices into a PayPal session object in Session and redirects to
        /// the helper page. Passing true marks a card change, which isChangingCard and softReset
        /// read after the user returns.
        /// </summary>
        private void tryPaypal(bool changeCard)
        {
            PaypalSession paypalSession = new PaypalSession();
            paypalSession.NumDays = cmbNumDays.SelectedValue;
            paypalSession.HasStorage = false;
            paypalSession.NumUsers = cmbNumUsers.SelectedValue;
                    //Needed for return checkouts, this happens when the User goes to paypal for changing his payment profile
            paypalSession.ReturnTabId = TabID;
            paypalSession.HasDetailsChanged = changeCard;
            // softReset reads this object back on the next first load and clears it once the
            // checkout is validated.
            Session["PaypalSessionKey"] = paypalSession;

            // The query string repeats the same two combo values that the session object holds.
            Response.Redirect("~/AdminWebServices/Paypal-Helper.aspx?cmd=initPayment&NumUsers=" + cmbNumUsers.SelectedValue + "&NumDays=" + cmbNumDays.SelectedValue);
        }

        /// <summary>
        /// Runs the same available-price query for the user's package twice. The users combo shows
        /// NumUsers with PackagePriceID as its value. The days combo is bound through NumDaysModel,
        /// which words each period using the localized "Days" term.
        /// </summary>
        private void populateCombos()
        {
            LorriLia.DataAccess.DataService.GetLogic<Logic.PackagePrice>()
                .CreateBuilder()
                .IsAvailable()
                .Package(Helper.GetPackageOnServer(Profile.UserID))
                .ApplyLogic()
                .Execute(cmbNumUsers, "NumUsers", "PackagePriceID");

            var cmbNumDaysModel = LorriLia.DataAccess.DataService.GetLogic<Logic.PackagePrice>()
                .CreateBuilder()
                .IsAvailable()
                .Package(Helper.GetPackageOnServer(Profile.UserID))
                .ApplyLogic()
                .ExecuteAsCollection();
            INumDaysModel numDaysModel = cmbNumDaysModel.NumDaysModel(LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Days"));
            cmbNumDays.DataSource = numDaysModel;
            cmbNumDays.DataTextField = "NumDaysInWord";
            cmbNumDays.DataValueField = "NumDays";
            cmbNumDays.DataBind();

            //Select the monthly subscription as a default
            cmbNumDays.SelectedValue = "30"; 
        }

        private void updateValidUptoDates()
        {
            // Session must hold a DateTime under this key; otherwise the unboxing cast throws.
            DateTime dtExiSt = (DateTime)Session[Helper.ACCOUNT_EXPIRATION_DATE];
            // The two branches differ only in the label term, and both format the stored
            // expiration as MM/dd/yyyy.
            if (Helper.IsTrialAccount(Profile))
            {
                lblValidUptoDate.Text = LorriLia.TranslationService.GeneralTermsHelper.GetTerm("AccountUsersListActiveOn") + ": ";
                lblValidUptoDate.Text += dtExiSt.ToString("MM/dd/yyyy");
                styleValidUptoDate(dtExiSt);
            }
            else
            {
                lblValidUptoDate.Text = LorriLia.TranslationService.GeneralTermsHelper.GetTerm("AccountValidUntil") + ": ";
                lblValidUptoDate.Text += dtExiSt.ToString("MM/dd/yyyy");
                styleValidUptoDate(dtExiSt);
            }
        }

        private void styleValidUptoDate(DateTime expirationDate)
        {
            // The colour shows whether the date passed to this method has passed. Callers pass the
            // stored expiration, not a projected date.
            if ((expirationDate) < System.DateTime.Now)
            {
                lblValidUptoDate.ForeColor = Color.Red;
            }
            else
            {
                lblValidUptoDate.ForeColor = Color.Blue;
            }
        }

        protected void btnEditSubscription_Click(object sender, EventArgs e)
        {
            // Enabling cmbNumUsers is what isEditting reports, so the next switchViewMode shows
            // the edit layout.
            cmbNumUsers.Enabled = true;
            cmbNumDays.Enabled = true;
            btnChangeCard.Visible = true;
            btnPayNRenew.Text = LorriLia.TranslationService.GeneralTermsHelper.GetTerm("PayAndRenew");
        }

        /// <summary>
        /// Cancel the subscription by setting the users to stay until the validity runs out and resetting the view
        /// </summary>
        /// The subscription with Paypal will still be maintained, this simply stops paypal from renewing the subscription after it runs out
        protected void btnCancelSubscription_Click(object sender, EventArgs e)
        {
            AccountsLogic accountLogic = DataService.GetLogic<AccountsLogic>();
            Accounts account = accountLogic.GetByAccountID(AccountID);
            //Move to the maximum user
            PackagePrice packagePrice = DataService.GetLogic<PackagePricesLogic>().CreateBuilder()
                .Package(Helper.GetPackageOnServer(Profile.UserID))
                .ApplyLogic()
                .ExecuteAsCollection()
                .OrderByDesc(PackagePrices.Columns.NumUsers)
                .First<PackagePrice>();

            // The recurring record is changed only if one exists. Its amount is stored as text,
            // for example a price of 49 becomes "49.00" under N2 formatting.
            RecurringPayments rp = new RecurringPaymentsController().FetchByAccountID(AccountID);
            if (rp != null)
            {
                rp.RegularBillingAmount = packagePrice.Price.ToString("N2");
                rp.NumUsers = packagePrice.NumUsers;
                new RecurringPaymentsController().Save(rp);
            }

            // The round trip through a string gives a DateTime of unspecified kind, which
            // ToUniversalTime treats as local time.
            account.BecomesValidNextDate = DateTime.Parse(account.ExpirationDate.ToString()).ToUniversalTime();
            account.Save();
            notifyMsg.ShowMessage(LorriLia.TranslationService.GeneralTermsHelper.GetTerm("SubscriptionCanceled"),
                MessageTitle.Information, MessageIcon.Information);
            // setStatus writes a projected date into lblValidUptoDate, but initCurrentTrail then
            // overwrites it with the stored expiration.
            setStatus(PaypalHelper.SubscriptionStatus.Canceled);

            initCurrentTrail();
        }

        /// <summary>
        /// Change the card.
        /// 1. Create an invoice item in the next period i.e Delay the expiration of this item
        /// 2. Set the old recurring account to reproduce the current user count
        /// This causes the new subscription to not be activated
        /// 3. Open up the URL to paypal indicating that the return URL should close the popup not reload or trigger an update to the logs
        /// </summary>
        protected void btnChangeCard_Click(object sender, EventArgs e)
        {
            // Moves the expiration forward by the days left until the next renewal before the
            // record is reset and the user leaves for PayPal.
            extendExpireTime();

            RecurringPayments rp = new RecurringPaymentsController().FetchByAccountID(AccountID);
            // ViewState must hold CurrentUsersCost and an int under CurrentNumOfUsers. Otherwise
            // ToString or the unboxing cast throws.
            rp.RegularBillingAmount = ViewState["CurrentUsersCost"].ToString();
            rp.NumUsers = (int)ViewState["CurrentNumOfUsers"];
            new RecurringPaymentsController().Save(rp);

            tryPaypal(true);
        }

        /// <summary>
        /// Either
        /// a) Change the subscription (users or days) or
        /// b) Change the card.
        /// </summary>
        protected void btnPayNRenew_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // While a PayPal session object is still in Session, edits are refused. softReset
                // removes it only after a validated return.
                if (Session[PaypalHelper.PaypalSessionKey] != null)
                {
                    notifyMsg.ShowMessage(LorriLia.TranslationService.GeneralTermsHelper.GetTerm("SubscriptionUneditable"), MessageTitle.Exclamation, MessageIcon.Warning);
                }
                else
                {
                    // Redirects only when a combo differs from the baseline saved by
                    // initOrderSummary; otherwise it just reports no change.
                    if (isSubscriptionChanged())
                    {
                        tryPaypal(false);
                    }
                    else
                    {
                        setStatus(PaypalHelper.SubscriptionStatus.NoChange);
                    }
                }
            }
        }

        /// <summary>
        /// The user has returned and we need to set the cost of the users etc based on the response of paypal
        /// </summary>
        protected void softReset()
        {
            PaypalSession pps = (PaypalSession)Session[PaypalHelper.PaypalSessionKey];
            // Acts only when a session object exists, carries at least one count and was
            // validated. Any other state falls through to the refresh below without touching the
            // combos.
            if (pps != null && (pps.NumDays != null || pps.NumUsers != null))
            {
                if (pps.ValidationStatus == PaypalCheckout.VALIDATED)
                {
                    if (pps.NumDays != null)
                    {
                        cmbNumDays.SelectedValue = pps.NumDays;
                    }

                    if (pps.NumUsers != null)
                    {
                        cmbNumUsers.SelectedValue = pps.NumUsers;
                    }

                    // A card change takes priority over the price comparison, so a return from a
                    // card update never reports an upgrade or downgrade.
                    if (isChangingCard())
                    {
                        setStatus(PaypalHelper.SubscriptionStatus.CardChanged);
                    }
                    else
                    {   //The following assumes that the acquiredUserCount is bigger than the currentUserCount
                        // This runs while the session object is still present, so getLocalizedCost
                        // can use its exchange-rate prefix.
                        if(isPaymentUpdateOrNew(cmbNumDays.SelectedValue, pps.ISOPrefix))
                        {
                            setStatus(PaypalHelper.SubscriptionStatus.SubscriptionChangedAndPaidFor);
                        }
                        else
                        {
                            setStatus(PaypalHelper.SubscriptionStatus.SubscriptionDowngraded);
                        }
                    }

                    //We have signalled to the user that he has completed the paypal transaction
                    Session["PaypalSessionKey"] = null;
                }
            }
            
            // Runs on every first load, PayPal return or not. The baseline is taken after the
            // selections are restored, so a just-paid plan does not count as a change.
            initCurrentTrail();
            initOrderSummary();
        }

        protected void initOrderSummary()
        {
            // Baseline that isSubscriptionChanged and switchViewMode compare the combos against on
            // later postbacks.
            ViewState[LorriLia.General.Enumeration.ParamID.NoOfDays] = cmbNumDays.SelectedValue;
            ViewState[LorriLia.General.Enumeration.ParamID.NoOfUsers] = cmbNumUsers.SelectedValue;
        }

        protected void initCurrentTrail()
        {
            AccountsLogic accountLogic = DataService.GetLogic<AccountsLogic>();
            Accounts account = accountLogic.GetByAccountID(AccountID);

            // Single throws unless exactly one price row matches the account's PackagePriceID.
            PackagePrice packagePriceObj = LorriLia.DataAccess.DataService.GetLogic<Logic.PackagePrice>()
                .CreateBuilder()
                .PackagePriceId(LorriLia.General.Util.ListHelper.GetInt(account.PackagePriceID))
                .ApplyLogic()
                .ExecuteAsCollection()
                .Single<PackagePrice>();
            hdnPackagePriceId.Value = account.PackagePriceID;
            hdnStoragePriceId.Value = account.StoragePackagePriceID;
            // A lapsed account is renewed from now for the package's period. For example, with
            // NumDays 30 and an expiration of yesterday, both dates become now plus 30 days.
            if (account.ExpirationDate <= DateTime.UtcNow)
            {
                account.ExpirationDate = DateTime.UtcNow.AddDays(packagePriceObj.NumDays);
                account.BecomesValidNextDate = DateTime.UtcNow.AddDays(packagePriceObj.NumDays);
            }

            // A past renewal date is moved forward the same way, independently of the expiration
            // check.
            if (account.NextRenewalDate < DateTime.UtcNow)
            {
                account.NextRenewalDate = DateTime.UtcNow.AddDays(packagePriceObj.NumDays);
            }

            // Saved even when neither date changed.
            account.Save();
            updateValidUptoDates();

            //Indicate that the db context needs refreshing
            Context.Items[Helper.RECREATE_DB_CONTEXT_KEY] = true;
        }

        /// <summary>
        /// Extend the expire date of the current account to reflect additional payment
        /// </summary>
        protected DateTime extendExpireTime()
        {
            AccountsLogic accountLogic = DataService.GetLogic<AccountsLogic>();
            Accounts account = accountLogic.GetByAccountID(AccountID);

            // TimeSpan.Days is the whole-day part, truncated toward zero. A renewal 10 days 5
            // hours away adds 10 days. A renewal date in the past gives a negative count and pulls
            // the expiration back.
            TimeSpan timeSpan = account.NextRenewalDate - DateTime.UtcNow;
            account.ExpirationDate = account.ExpirationDate.AddDays(timeSpan.Days);
            account.Save();

            return account.ExpirationDate;
        }

        protected void setStatus(PaypalHelper.SubscriptionStatus status)
        {
            // Int32.Parse throws if the days combo has no numeric selection.
            int days = Int32.Parse(cmbNumDays.SelectedValue);
            string sMessage = LorriLia.TranslationService.GeneralTermsHelper.GetTerm("AccountSubscriptionStatus") + ": ";

            DateTime now = DateTime.UtcNow;
            DateTime dtExiSt = (DateTime)Session[Helper.ACCOUNT_EXPIRATION_DATE];
            if (Helper.IsTrialAccount(Profile))
            {
                lblValidUptoDate.Text = LorriLia.TranslationService.GeneralTermsHelper.GetTerm("AccountUsersListActiveOn") + ": ";
                // Projects the new end date from the later of now and the stored expiration. With
                // 30 days, an expiration 5 days away shows 35 days from now, and a lapsed one
                // shows 30 days from now.
                lblValidUptoDate.Text += ((dtExiSt <= now) ? now : dtExiSt).AddDays(days).ToString("MM/dd/yyyy");
                styleValidUptoDate(dtExiSt);
            }
            else
            {
                lblValidUptoDate.Text = LorriLia.TranslationService.GeneralTermsHelper.GetTerm("AccountValidUntil") + ": ";
                lblValidUptoDate.Text += ((dtExiSt <= now) ? now : dtExiSt).AddDays(days).ToString("MM/dd/yyyy");
                styleValidUptoDate(dtExiSt);
            }

            // Each case adds its localized term to the status label. NoChange writes its message
            // to the footnote, and the others show a notification. Any other status leaves only
            // the prefix.
            switch (status)
            {
                case PaypalHelper.SubscriptionStatus.CardChanged:
                    sMessage += LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Paypal.CardChanged.Full");
                    notifyMsg.ShowMessage(PaypalHelper.GetSubscriptionMessage((PaypalHelper.SubscriptionStatus.CardChanged)), MessageTitle.Information, MessageIcon.Information);
                    break;
                case PaypalHelper.SubscriptionStatus.NoChange:
                    sMessage += LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Paypal.NoChanges.Full");
                    lblFootNote.Text = PaypalHelper.GetSubscriptionMessage((PaypalHelper.SubscriptionStatus.NoChange));
                    break;
                case PaypalHelper.SubscriptionStatus.SubscriptionChangedAndPaidFor:
                    sMessage += LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Paypal.Changes.Full");
                    notifyMsg.ShowMessage(PaypalHelper.GetSubscriptionMessage((PaypalHelper.SubscriptionStatus.SubscriptionChangedAndPaidFor)), MessageTitle.Information, MessageIcon.Information);
                    break;
                case PaypalHelper.SubscriptionStatus.SubscriptionDowngraded:
                    sMessage += LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Subscriptions.Downgrade");
                    notifyMsg.ShowMessage(PaypalHelper.GetSubscriptionMessage((PaypalHelper.SubscriptionStatus.SubscriptionDowngraded)), MessageTitle.Information, MessageIcon.Information);
                    break;
                case PaypalHelper.SubscriptionStatus.Canceled:
                    sMessage += LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Paypal.Canceled.Full");
                    notifyMsg.ShowMessage(PaypalHelper.GetSubscriptionMessage((PaypalHelper.SubscriptionStatus.Canceled)), MessageTitle.Information, MessageIcon.Information);
                    break;
                case PaypalHelper.SubscriptionStatus.TrialUpgraded:
                    sMessage += LorriLia.TranslationService.GeneralTermsHelper.GetTerm("Paypal.Subscription.Full");
                    notifyMsg.ShowMessage(PaypalHelper.GetSubscriptionMessage((PaypalHelper.SubscriptionStatus.TrialUpgraded)), MessageTitle.Information, MessageIcon.Information);
                    break;
                default:
            break;
            }
            lblStatus.Text = sMessage;

            //Decide what should be displayed when the page is in subscription mode or edit mode
            switchViewMode();
        }

        /// <summary>
        /// Determine if the subscription plan has been changed by the user i.e number of users or number of days.
        /// When the page is postback the current package and paypal info are saved in viewstate.
        /// When the user returns from buying from paypal, the saved view state has been reloaded
        /// </summary>
        protected bool isSubscriptionChanged()
        {
            // A missing ViewState entry casts to null, so any selected value then counts as a
            // change.
            if (cmbNumDays.SelectedValue !=  (string)ViewState[LorriLia.General.Enumeration.ParamID.NoOfDays]
                || cmbNumUsers.SelectedValue != (string)ViewState[LorriLia.General.Enumeration.ParamID.NoOfUsers])
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determine whether the current view state is in edit mode or in subscription mode
        /// </summary>
        protected bool isEditting()
        {
            // Edit mode is inferred from the users combo's Enabled state, which
            // btnEditSubscription_Click sets to true.
            return cmbNumUsers.Enabled;
        }

        /// <summary>
        /// Determine whether the user has gone to paypal to change his/her card details
        /// </summary>
        protected bool isChangingCard()
        {
            // True only when a stored PayPal session exists and was created by tryPaypal(true).
            PaypalSession pps = (PaypalSession)Session[PaypalHelper.PaypalSessionKey];
            if (pps != null && pps.HasDetailsChanged)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected bool isPaymentUpdateOrNew(string daysSelection, string ISOPrefix)
        {
            AccountsLogic accountLogic = DataService.GetLogic<AccountsLogic>();
            Accounts account = accountLogic.GetByAccountID(AccountID);

            var packageExistingCollection = DataService.GetLogic<PackagePricesLogic>()
                .CreateBuilder()
                .PackagePriceId(LorriLia.General.Util.ListHelper.GetInt(account.PackagePriceID))
                .ApplyLogic()
                .ExecuteAsCollection();

            // Narrows the rows matching the account's price id to the user's current package.
            // Single throws if none or several remain.
            var packageExistingCombo = (from PackagePrice p in packageExistingCollection
                           where p.Package == Helper.GetPackageOnServer(Profile.UserID)
                           select p).Single();

            int existingPriceInUSD = packageExistingCombo.Price;
            // Both prices go through the same conversion, so they are compared in one currency.
            int existingPriceInLocal = getLocalizedCost(existingPriceInUSD);

            int selectedPriceInUSD = Convert.ToInt32(((DataRowView)cmbNumDays.SelectedItem.DataItem)["Price"]);
            int selectedPriceInLocal = getLocalizedCost(selectedPriceInUSD);
            // Only a strictly higher price counts as a paid upgrade. For example, 20 against 20
            // returns false, and softReset then reports a downgrade.
            if (selectedPriceInLocal > existingPriceInLocal)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Calculate the exchange rate cost of the original cost in USD
        /// </summary>
        protected int getLocalizedCost(int costInUSD)
        {
            PaypalSession pps = (PaypalSession)Session["PaypalSessionKey"];
            // Converts only when a validated PayPal session with both counts is in Session;
            // otherwise the USD amount is returned unchanged.
            if (pps != null && pps.NumDays != null && pps.NumUsers != null)
            {
                if (pps.ValidationStatus == PaypalCheckout.VALIDATED)
                {
                    return Converter.ExchangeRateConverter(costInUSD, pps.ISOPrefix);
                }
            }
            return costInUSD;
        }

        /// <summary>
        /// Show or hide the appropriate sections and buttons based on the current subscription state
        /// </summary>
        protected void switchViewMode()
        {
            // Shows either the current-subscription view or the edit row, based on isEditting.
            tblCurrentSubscription.Visible = !isEditting();
            // The edit row also stays visible during a card change so the user can confirm it.
            trPreSubscription.Visible = isEditting() || isChangingCard();
            // The order summary appears only for a real plan change, not for a card change.
            tblOrderSummary.Visible = isSubscriptionChanged() && !isChangingCard();
            btnChangeCard.Visible = tdOrderSummary.Visible = isEditting();

            // The card-change caption is fixed text, while the other caption is localized.
            btnPayNRenew.Text = isChangingCard() ?
                "Validate Changes": LorriLia.TranslationService.GeneralTermsHelper.GetTerm("PayAndRenew");
        }
    }
}
