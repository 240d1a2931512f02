/*
 * Builds the order summary shown when an account buys more users, extends its term or adds
 * document storage, and works out the amount due. Page_Init loads the session's account and hides
 * every optional row. Page_Load saves the values the host page set into ViewState on the first
 * request and reads them back on postback. Page_PreRender prices users, prorated days, plan
 * upgrades and discounts, shows the matching rows and saves the results. While PreRender binds the
 * storage repeater, the repeater's item handler adds each storage charge to the shared totalAmount
 * and usersStorageSubtotal, so storage is counted before any discount. GetRenewItems later reads
 * the rendered labels back as invoice lines.
 */
namespace LorriLia.Setup.Site
{
    #region USING DIRECTIVES

	using System;
	using System.Data;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.SessionState;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Web.UI.HtmlControls;
    
    using LorriLia.Utils;
	using LorriLia.General;
	using LorriLia.DBLayer;
    using LorriLia.BusinessLayer;
    using LorriLia.Component;
    using LorriLia.BusinessLayer.Account;
    using LorriLia.DBLayer.Account;
    using LorriLia.BusinessLayer.Framework;

    #endregion USING DIRECTIVES

    #region CLASS - ORDER SUMMARY
    /// <summary>
    /// This class create the Order Summary.
    /// </summary>
    public class OrderSummary : System.Web.UI.UserControl
	{
	    #region CLASS MEMBERS        
        #region USER CONTROLS
        protected Label Label1;
        protected Label Label2;
        #endregion USER CONTROLS

        #region CLASS MEMBERS PUBLIC AND PROTECTED
        /// <summary>
        /// Storage lines set by the host page before Load on the first request. On a postback this
        /// list is read back from ViewState, and PreRender binds it to the repeater.
        /// </summary>
        public ArrayList docStorageList = null;
        public double DiscountAmount = 0.0;
        public double DiscountPercentage = 0.0;
        public double VolumeDiscountPercentage = 0.0;
        protected double ratePackageDifference;
        protected double usersSubTotal = 0.0;
        public DateTime ValidUntil = DateTime.MinValue;
        public int NumberOfUsers;
        public int numberOfDays;
        /// <summary>
        /// Starts at the fixednumber sentinel. While it is still -1000 at PreRender, the first rate
        /// lookup reads ViewState["SelectedPackage"] instead.
        /// </summary>
        public int SelectedPackage = -1000;
        /// <summary>
        /// Starts at the same sentinel. While it is still -1000, the first rate lookup casts
        /// ViewState["SelectedEdition"] to int, so that entry must then hold an int.
        /// </summary>
        public int SelectedEdition = -1000;
        private const int fixednumber = -1000;
        /// <summary>
        /// Package and edition stored for the account. PreRender compares their rate with the
        /// selected plan's rate to decide whether an upgrade charge applies.
        /// </summary>
        public int DBSelectedPackage = -1;
        public int DBSelectedEdition = -1;
        protected double ratePerUser;
        protected double addlUsers = 0.0;
        /// <summary>
        /// Users plus storage subtotal. PreRender adds the user charges to it, the upgrade branch
        /// overwrites it, and the repeater handler then adds each storage line.
        /// </summary>
        protected double usersStorageSubtotal = 0.0;
        protected OCResources ocr;
    	#endregion CLASS MEMBERS PUBLIC AND PROTECTED

		#region CLASS MEMBERS PRIVATE
        private AccountingInfo accountingInfo;
        private AccountDB accountDb;
        private LorriLia.BusinessLayer.Account.AccountInfo accountInfo;
        /// <summary>
        /// Stays empty because it is readonly with no other assignment. PreRender saves it under
        /// "orderDesc", so orderDescription returns an empty string after a postback.
        /// </summary>
        private readonly string orderDesc = string.Empty;
        private string orderDescStr = string.Empty;
        /// <summary>
        /// Running total for this request. PreRender and the repeater handler both add to it, and
        /// the discounts reduce it afterwards.
        /// </summary>
        private double totalAmount = 0.0;
        /// <summary>
        /// Amount restored from ViewState["totalAmount"] on postback and returned by orderAmount.
        /// </summary>
        private double totalAmountValue = 0.0;
        protected double userPricePerMonth;
        #endregion CLASS MEMBERS PRIVATE
	    #endregion CLASS MEMBERS

        #region FUNCTIONS

        #region FUNCTION - PAGE_INIT
        /// <summary>
        /// Raises the Init event.
        /// </summary>
        /// <param name="e">
        /// An <see cref="EventArgs"/> that contains the event data.
        /// </param>
        protected void Page_Init(object sender, EventArgs e)
		{
            // These objects must exist before Load and PreRender run, since both depend on the
            // account and its accounting settings.
            ocr = new OCResources();
            accountingInfo = new AccountingInfo();
            accountDb = new AccountDB();
            // Loads the account for the current session. Its user count, remaining days and expiry
            // drive every prorated amount below.
            accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);
            // All optional rows start hidden, and PreRender shows only those that apply.
            tr1.Visible = false;
            tr2.Visible = false;
            tr3.Visible = false;
            tr11.Visible = false;
            tr5.Visible = false;
            tr6.Visible = false;
            tr7.Visible = false;
            tblOrderSummary.Visible = false;
            trFree.Visible = false;
        }
        #endregion FUNCTION - PAGE_INIT

        #region FUNCTION - PAGE_LOAD
        /// <summary>
        /// Raises the Load event.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                tblOrderSummary.Visible = true;
                // Guarantees that a list, even an empty one, goes into ViewState, so the ArrayList
                // cast on postback gets a list.
                if (docStorageList == null)
                {
                    docStorageList = new ArrayList();
                }
                ViewState["docStorageList"] = docStorageList;
                ViewState["discountAmount"] = DiscountAmount;
                ViewState["discountPercentage"] = DiscountPercentage;
                ViewState["volumeDiscountPercentage"] = VolumeDiscountPercentage;
            }
            else
            {
                tblOrderSummary.Visible = true;
                docStorageList = (ArrayList)ViewState["docStorageList"];
                // Restores the values PreRender saved on the previous request. Convert turns a
                // missing entry into 0 or an empty string.
                numberOfDays = Convert.ToInt32(ViewState["numberOfDays"]);
                NumberOfUsers = Convert.ToInt32(ViewState["numberOfUsers"]);
                DiscountAmount = Convert.ToDouble(ViewState["discountAmount"]);
                DiscountPercentage = Convert.ToDouble(ViewState["discountPercentage"]);
                VolumeDiscountPercentage = Convert.ToDouble(ViewState["volumeDiscountPercentage"]);
                orderDescStr = Convert.ToString(ViewState["orderDesc"]);
                totalAmountValue = Convert.ToDouble(ViewState["totalAmount"]);
            }
        }
        #endregion FUNCTION - PAGE_LOAD

        #region FUNCTION - GET_RATE_PER_USER
        /// <summary>
        /// Starts from the general per-user rate and replaces it with the PerUserHostRate of the
        /// matching edition inside the first package whose Id equals package. If no package or
        /// edition matches, the default rate stays. The package argument must be null or a boxed
        /// int, or the cast throws.
        /// </summary>
        private double GetRatePerUser(Object package, int editionId)
        {
            double ratePerUser = accountingInfo.PerUserRatePerDuration;
            if (package != null)
            {
                foreach (AccountingPackageInfo packageInfo in accountingInfo.AccountingPackages)
                {
                    if (packageInfo.Id == (int)package)
                    {
                        foreach (AccountingEditionInfo editionInfo in packageInfo.EditionList)
                        {
                            // There is no break here, so if several editions share an Id, the last
                            // one wins.
                            if (editionId == editionInfo.EditionId)
                                ratePerUser = editionInfo.PerUserHostRate;
                        }
                        // Stops after the first package with a matching Id, whether or not an
                        // edition matched.
                        break;
                    }
                }
            }
            //Special case for Professional + Edition
            if (LorriLia.BusinessLayer.Framework.Constants.IsProfessionalPlusEdition && Convert.ToInt32(package) == -1)
            {
                // A package of -1 with the Professional Plus flag set always costs 10.0 per user.
                // A null package converts to 0, so it never takes this path.
                ratePerUser = 10.0;
            }
            return ratePerUser;
        }
        #endregion FUNCTION - GET_RATE_PER_USER

        #region FUNCTION - PAGE_PRERENDER
	    /// <summary>
	    /// Raises the PreRender event.
	    /// </summary>
		protected void Page_PreRender(object sender, EventArgs e)
		{
		    AccountingPackageInfo packageInfo;
            AccountingEditionInfo editionInfo;
            double discountAmount = 0.0;
            double extensionAmount, additionalAmount, discountOnFreeDays;
            // The sentinel -1000 makes the lookup fall back to the plan saved in ViewState. The
            // later rate comparisons pass the fields directly.
            ratePerUser = GetRatePerUser(SelectedPackage == fixednumber ? ViewState["SelectedPackage"] : SelectedPackage,
                SelectedEdition == fixednumber ? (int)ViewState["SelectedEdition"] : SelectedEdition);
            // Looks up the edition name for both labels by matching SelectedPackage and
            // SelectedEdition as set, without the ViewState fallback.
            for (int packageIndex = 0; packageIndex < accountingInfo.AccountingPackages.Count; packageIndex++)
            {
                packageInfo = (AccountingPackageInfo)accountingInfo.AccountingPackages[packageIndex];
                if (packageInfo.Id == SelectedPackage)
                {
                    for (int editionIndex = 0; editionIndex < packageInfo.EditionList.Count; editionIndex++)
                    {
                        editionInfo = packageInfo.EditionList[editionIndex];
                        if (editionInfo.EditionId == SelectedEdition)
                        {
                            locEdition.Text = lclEdition1.Text = editionInfo.EditionName;
                            break;
                        }
                    }
                }
            }
            // Saved here so Page_Load can restore them on the next postback.
            ViewState["numberOfDays"] = numberOfDays;
            ViewState["numberOfUsers"] = NumberOfUsers;
            // The division happens before the float cast, so with integer operands 365 days over a
            // 30-day cycle give 12 months, not 12.17.
            float months = (float)(numberOfDays / accountingInfo.AccountingCycleDuration);

            // Billable users are the users above the free count, or all users when there are no
            // more than the free count. For example, 10 users with 3 free give 7, and 2 users with
            // 3 free give 2.
            lblNewNumUsers.Text = (NumberOfUsers > accountingInfo.FreeUsers ? NumberOfUsers - accountingInfo.FreeUsers : NumberOfUsers).ToString();
            //Days order summary area
            loc26.Text = string.Format("{0} - {1}<br/>({2}{3})", accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat), 
                accountInfo.ValidUptoTimestamp.AddDays(numberOfDays).ToString(DateTimeConst.MediumDateFormat), numberOfDays.ToString("n0"), ocr[" Days"]);
            // A free-users row appears only when the accounting settings grant free users.
            // GetRenewItems turns it into a zero-cost line.
            if (accountingInfo.FreeUsers > 0)
            {
                trFree.Visible = true;
                lblNumFreeUsers.Text = accountingInfo.FreeUsers.ToString();
            }
            //New Users row
            if (NumberOfUsers <= accountInfo.NumUsers)
            {                
                tr1.Visible = true;
                tr2.Visible = false;
                tr3.Visible = false;
                tr6.Visible = true;
            }
            else
            {
                tr1.Visible = true;
                tr2.Visible = false;
                // The prorated row for added users appears only when the current term still has
                // days left.
                tr3.Visible = accountInfo.NumDaysRemaining > 0;
                tr6.Visible = true;
            }

            if (NumberOfUsers <= accountInfo.NumUsers)
            {
                // Extension cost is months times billable users times rate. For example, 12 months
                // × 7 users × 5.00 gives 420.00.
                extensionAmount = months * (NumberOfUsers > accountingInfo.FreeUsers ? NumberOfUsers - accountingInfo.FreeUsers : NumberOfUsers) * ratePerUser;
                usersSubTotal = additionalAmount = extensionAmount;
                lblUsersSubtotalAmount.Text = additionalAmount.ToString("n2");
                lblAmt1.Text = extensionAmount.ToString("n2");
                usersStorageSubtotal += additionalAmount;
            }
            else
            {
                extensionAmount = months * (NumberOfUsers > accountingInfo.FreeUsers ? NumberOfUsers - accountingInfo.FreeUsers : NumberOfUsers) * ratePerUser;

                // Prorates the added users over the rest of the current term and adds this to the
                // extension. For example, 15 of 30 days × 4 added users × 5.00 gives 10.00.
                discountOnFreeDays = (double)accountInfo.NumDaysRemaining / accountingInfo.AccountingCycleDuration * (NumberOfUsers - accountInfo.NumUsers) * ratePerUser;

                lblNU.Text = NumberOfUsers.ToString();
                lblND.Text = numberOfDays.ToString();
                lblPRNU.Text = (NumberOfUsers - accountInfo.NumUsers).ToString();
                lblPRND.Text = accountInfo.NumDaysRemaining.ToString();
                lblDat1.Text = DateTime.Now.ToString(DateTimeConst.MediumDateFormat);
                lblDat2.Text = accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat);
                lblAmt1.Text = extensionAmount.ToString("n2");
                lblAmt2.Text = discountOnFreeDays.ToString("n2");
                lblSubTotalAmount.Text = extensionAmount.ToString("n2");
                additionalAmount = extensionAmount + discountOnFreeDays;
                usersStorageSubtotal += additionalAmount;
                lblUsersSubtotalAmount.Text = additionalAmount.ToString("n2");
            }
            // These override the visibility set above. The users subtotal row is hidden when it is
            // zero, and the extension row is hidden when no days are bought.
            tr6.Visible = additionalAmount > 0;
            tr1.Visible = (numberOfDays != 0);

            //later extension plan change..
            if (GetRatePerUser(SelectedPackage, SelectedEdition) > GetRatePerUser(DBSelectedPackage, DBSelectedEdition) && DateTime.Now < accountInfo.ValidUptoTimestamp)
            {
                tr11.Visible = true;
                lblPRNU1.Text = NumberOfUsers.ToString();
                lblPRND1.Text = accountInfo.NumDaysRemaining.ToString();
                lblDat3.Text = DateTime.Now.ToString(DateTimeConst.MediumDateFormat);
                lblDat4.Text = accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat);
                ratePackageDifference = GetRatePerUser(SelectedPackage, SelectedEdition) - GetRatePerUser(DBSelectedPackage, DBSelectedEdition);
                // Rate difference × all users × share of the term left. For example, (8.00 − 5.00)
                // × 10 users × 15/30 gives 15.00.
                discountAmount = ratePackageDifference * NumberOfUsers * (float)accountInfo.NumDaysRemaining / accountingInfo.AccountingCycleDuration;
                lblAmt3.Text = discountAmount.ToString("N2");
                additionalAmount += discountAmount;
                // Replaces the subtotal with the users amount plus the upgrade. Storage is added
                // after this, during DataBind.
                usersStorageSubtotal = additionalAmount;
            }
            else
                tr11.Visible = false;

            totalAmount += additionalAmount;

            //Document Storage List
            if (docStorageList == null || docStorageList.Count == 0)
            {
                rptDocStorageList.Visible = false;
                hdnTr12Visible.Value = "false";
            }
            else
            {
                rptDocStorageList.Visible = true;
                hdnTr12Visible.Value = "true";
                rptDocStorageList.DataSource = docStorageList;
                // DataBind runs OnDocStorageListItemDataBound for each row, and that handler adds
                // storage costs to totalAmount before the discounts below.
                rptDocStorageList.DataBind();
            }

            //Discount
            double discountedAmount = 0.0;
            // A fixed DiscountAmount above zero wins over the percentage. Otherwise the percentage
            // applies.
            if (DiscountAmount == 0 && DiscountPercentage == 0.0)
            {
                tr5.Visible = false;
            }
            else
            {
                tr5.Visible = true;
                if (DiscountAmount > 0)
                {
                    discountedAmount = DiscountAmount;
                    // The fixed discount cannot push the total below zero.
                    totalAmount = totalAmount > DiscountAmount ? (totalAmount - DiscountAmount) : 0;
                }
                else
                {
                    // Values above 1 are read as percents and values up to 1 as fractions, so 15
                    // and 0.15 both become 0.15. The normalized value is what gets saved to
                    // ViewState.
                    DiscountPercentage = DiscountPercentage > 1 ? (DiscountPercentage/100) : DiscountPercentage;
                    discountedAmount = totalAmount * DiscountPercentage;
                    totalAmount -= discountedAmount;
                }

                lblDiscountPercentage.Text = (100.0 * DiscountPercentage).ToString("n1");
                lblDiscount.Text = discountedAmount.ToString("n2");
            }
            // The volume discount depends on the user count and uses a 0–100 scale. It applies to
            // the total left after the fixed or percentage discount, so 400.00 at 5% leaves
            // 380.00.
            VolumeDiscountPercentage = accountingInfo.GetDiscountPercentage(NumberOfUsers);
            if (VolumeDiscountPercentage == 0.0)
            {
                tr7.Visible = false;
            }
            else
            {
                tr7.Visible = true;
                lblVolumeDiscountPercentage.Text = VolumeDiscountPercentage.ToString("n1");

                //Calculate discount on the total before discount so that the discount is absolute value on the plan anad storage listed
                lblVolumeDiscount.Text = (totalAmount * VolumeDiscountPercentage / 100.0).ToString("n2");

                totalAmount -= totalAmount * VolumeDiscountPercentage / 100.0;
            }

            // The time-based discount applies after the volume discount, so the two compound. For
            // example, 380.00 at 10% leaves 342.00.
            double daysDiscountPercentage = accountingInfo.GetTimeBasedDiscount(numberOfDays);
            if (daysDiscountPercentage == 0.0)
            {
                trTimeBasedDiscount.Visible = false;
            }
            else
            {
                trTimeBasedDiscount.Visible = true;
                lblTimeBasedDiscountPercentage.Text = daysDiscountPercentage.ToString("n1");
                lblTimeBasedDiscountAmount.Text = (totalAmount * daysDiscountPercentage / 100.0).ToString("n2");
                totalAmount -= totalAmount * daysDiscountPercentage / 100.0;
            }

            lblUsersStorageSubtotal.Text = usersStorageSubtotal.ToString("n2");
            lblTotalAmount.Text = totalAmount.ToString("n2");
            ViewState["orderDesc"] = orderDesc;
            // Only the fixed or percentage discount is added back here. The volume and time-based
            // reductions stay deducted in the saved value.
            ViewState["totalAmount"] = totalAmount + discountedAmount;
            ViewState["discountAmount"] = DiscountAmount;
            ViewState["discountPercentage"] = DiscountPercentage;
            ViewState["volumeDiscountPercentage"] = VolumeDiscountPercentage;
            // The whole table is hidden when nothing is due, and the host page, which must be the
            // AccountInfo page type for this cast, shows its pay button only for a positive total.
            tblOrderSummary.Style.Add("display", (totalAmount == 0 ? "none" : "block"));
            ((AccountInfo)Page).PayButtonVisible(totalAmount > 0);
		}
        #endregion FUNCTION - PAGE_PRERENDER

        #region FUNCTION - GET_EXTENSION_DATE
        /// <summary>
        /// Adds the days in lblND to the later of today and ValidUntil. lblND must hold an integer,
        /// and PreRender writes it only when users are being added.
        /// </summary>
        protected string GetExtensionDate()
        {
            DateTime extensionDate = ValidUntil < DateTime.Today ? DateTime.Today : ValidUntil;
            extensionDate = extensionDate.AddDays(Convert.ToInt32(lblND.Text));
            return extensionDate.ToString();
        }
        #endregion FUNCTION - GET_EXTENSION_DATE

        #region FUNCTION - ON_DOC_STORAGE_LIST_ITEM_DATABOUND
        protected void OnDocStorageListItemDataBound(Object source, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HtmlTableRow trDocSpace = (HtmlTableRow)e.Item.FindControl("trDocSpace");
                Label storageDesc = (Label)e.Item.FindControl("lblStorageDesc");
                Label storageQuantity = (Label)e.Item.FindControl("lblStorageQuantity");
                Label unitprice = (Label)e.Item.FindControl("lblratePerStorageUnit");
                Localize storageDuration = (Localize)e.Item.FindControl("locStorageDuration");
                Label amount = (Label)e.Item.FindControl("lblStorageAmount");
                HiddenField storageDetails = (HiddenField)e.Item.FindControl("hdnStorageDtls");
                HiddenField hdnNumDays = (HiddenField)e.Item.FindControl("hdnNumDays");
                HiddenField storageType = (HiddenField)e.Item.FindControl("hdnStorageType");

                // Each data item must expose id, documentSpace, name and docStorageType.
                int id = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "id"));
                double spaceInKB = Convert.ToDouble(DataBinder.Eval(e.Item.DataItem, "documentSpace"));
                string name = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "name"));
                var docType = (DocumentStorageType)Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "docStorageType"));
                string storageDescription = string.Empty;
                double amountValue = 0.0;

                // Only UploadedFile is priced. Any other type keeps a zero amount and an empty
                // description, so its row is hidden below.
                switch (docType)
                {
                    case DocumentStorageType.UploadedFile:
                        // Cost per billing cycle is the space in units of Constants.OneKB times
                        // the per-unit rate. The lines below then scale it by the length of time
                        // covered.
                        amountValue = spaceInKB / LorriLia.Utils.Constants.OneKB * accountingInfo.PerUnitAccountDocSpaceRate;
                        // A line named "prorated" runs only until the current expiry. For example,
                        // 3 units × 2.00 × 15/30 days gives 3.00. Any other line covers the newly
                        // bought days.
                        if (name == "prorated")
                        {
                            float months = (float)accountInfo.NumDaysRemaining / (float)accountingInfo.AccountingCycleDuration;
                            storageDescription = ocr["Extra disk space (until current expiration)"];
                            amountValue = amountValue * months;
                            //Days order summary area
                            storageDuration.Text = string.Format("{0} - {1}<br/>({2}{3})", DateTime.Now.ToString(DateTimeConst.MediumDateFormat), 
                                accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat), accountInfo.NumDaysRemaining.ToString("n0"), ocr[" Days"]);
                            // GetRenewItems reads this day count to work out the storage quantity.
                            hdnNumDays.Value = accountInfo.NumDaysRemaining.ToString();
                        }
                        else
                        {
                            float addlMonths = (float)numberOfDays / (float)accountingInfo.AccountingCycleDuration;
                            storageDescription = ocr["Extra disk space (until new expiration)"];
                            amountValue = amountValue * addlMonths;
                            //Days order summary area
                            storageDuration.Text = string.Format("{0} - {1}<br/>({2}{3})", accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat), 
                                accountInfo.ValidUptoTimestamp.AddDays(numberOfDays).ToString(DateTimeConst.MediumDateFormat), numberOfDays.ToString("n0"), ocr[" Days"]);
                            hdnNumDays.Value = numberOfDays.ToString();
                        }
                        break;
                }
                // Adds to the same running totals as PreRender, which is why binding must happen
                // before the discounts are applied.
                totalAmount += amountValue;
                usersStorageSubtotal += amountValue;
                storageDesc.Text = storageDescription;
                // GetRenewItems parses the number before the first space of this text.
                storageQuantity.Text = (spaceInKB / 1024).ToString("n0") + " GB";
                unitprice.Text = accountingInfo.PerUnitAccountDocSpaceRate.ToString("n2");
                amount.Text = amountValue.ToString("n2");
                // Packs id, type and space separated by backticks. The string is passed on
                // unchanged as StorageDetails.
                storageDetails.Value = id.ToString() + "`" + ((int)docType).ToString() + "`" + spaceInKB.ToString();
                trDocSpace.Visible = amountValue > 0;
                storageType.Value = name;
                // Each item overwrites this flag, so the last bound item decides whether
                // GetRenewItems reads the storage lines.
                hdnTr12Visible.Value = (spaceInKB > 0).ToString();
            }
        }
        #endregion FUNCTION - ON_DOC_STORAGE_LIST_ITEM_DATABOUND

        #region PUBLIC PROPERTIES
        /// <summary>
        /// Empty until a postback restores it in Page_Load.
        /// </summary>
        public string orderDescription
        {
            get { return orderDescStr; }
        }

        /// <summary>
        /// Zero until a postback restores it in Page_Load.
        /// </summary>
        public double orderAmount
        {
            get { return totalAmountValue; }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS
        /// <summary>
        /// Return the list of Renew items to be updated
        /// </summary>
        /// <returns>List of Renew items</returns>
        public List<RenewLicenceInfo> GetRenewItems(ref double invoiceDiscount)
        {
            List<RenewLicenceInfo> renewItemList = new List<RenewLicenceInfo>();
            RenewLicenceInfo renewLicenceInfo;
            double subTotal = 0;
            if (tr3.Visible)
            {
                //Later in current billing cycle
                renewLicenceInfo = new RenewLicenceInfo();
                renewLicenceInfo.Name = "User";
                // Quantity is added users × remaining days / 30, using a fixed 30-day month. For
                // example, 4 users and 15 days give 2. The cost is the prorated amount from
                // lblAmt2.
                renewLicenceInfo.Quantity = Convert.ToDouble(lblPRNU.Text) * (Convert.ToDouble(lblPRND.Text) / 30);
                renewLicenceInfo.UnitCost = GetRatePerUser(SelectedPackage, SelectedEdition);
                renewLicenceInfo.Description = string.Format("{0} new {1}{2}{3} - {4})",
                    lblPRNU.Text, loc6.Text.ToLower(), locEdition.Text, loc7.Text.TrimEnd(')'),
                    accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat));
                renewLicenceInfo.ItemCost = Convert.ToDouble(lblAmt2.Text);
                renewItemList.Add(renewLicenceInfo);
            }

            if (tr1.Visible)
            {
                renewLicenceInfo = new RenewLicenceInfo();
                renewLicenceInfo.Name = "User";
                // Quantity is billable users × bought days / 30. For example, 7 users and 365 days
                // give about 85.17. The cost comes from lblAmt1.
                renewLicenceInfo.Quantity = Convert.ToDouble(lblNewNumUsers.Text) * (numberOfDays / 30.0);
                renewLicenceInfo.UnitCost = GetRatePerUser(SelectedPackage, SelectedEdition);
                renewLicenceInfo.Description = string.Format("{0} new {1}{2}{3} - {4})",
                    lblNewNumUsers.Text, loc2.Text.ToLower(), lclEdition1.Text, Localize3.Text.TrimEnd(')'),
                    accountInfo.ValidUptoTimestamp.AddDays(numberOfDays).ToString(DateTimeConst.MediumDateFormat));
                renewLicenceInfo.ItemCost = Convert.ToDouble(lblAmt1.Text);
                renewItemList.Add(renewLicenceInfo);
            }

            if (tr2.Visible)
            {
                renewLicenceInfo = new RenewLicenceInfo();
                renewLicenceInfo.Name = loc4.Text;
                // Quantity is users × days / 30, and the cost is the subtotal label.
                renewLicenceInfo.Quantity = Convert.ToDouble(lblNU.Text) * (Convert.ToDouble(lblND.Text) / 30);
                renewLicenceInfo.UnitCost = GetRatePerUser(SelectedPackage, SelectedEdition);
                renewLicenceInfo.Description = "Requested for " + lblNU.Text + " more new User(s) and " + lblND.Text + " Days";
                renewLicenceInfo.ItemCost = Convert.ToDouble(lblSubTotalAmount.Text);
                renewItemList.Add(renewLicenceInfo);
            }

            // Free users are listed with their count but with zero unit and item cost.
            if (trFree.Visible)
            {
                // trFree
                renewLicenceInfo = new RenewLicenceInfo
                {
                    Name = Localize1.Text,
                    Quantity = Convert.ToDouble(lblNumFreeUsers.Text),
                    UnitCost = 0,
                    Description = string.Empty,
                    ItemCost = 0
                };
                renewItemList.Add(renewLicenceInfo);
            }

            // Convert.ToBoolean accepts both "true" and "True", so both the literal strings and
            // bool.ToString values set in this control parse.
            if (Convert.ToBoolean(hdnTr12Visible.Value))
            {
                if (rptDocStorageList.Items.Count > 0)
                {
                    foreach(RepeaterItem item in rptDocStorageList.Items)
                    {
                        Label storageDescriptionField = (Label)item.FindControl("lblStorageDesc");
                        Label quantityField = (Label)item.FindControl("lblStorageQuantity");
                        Label unitPriceField = (Label)item.FindControl("lblratePerStorageUnit");
                        // The markup control is a Localize, which derives from Literal, so this
                        // cast succeeds.
                        Literal durationField = (Literal)item.FindControl("locStorageDuration");
                        Label amount = (Label)item.FindControl("lblStorageAmount");
                        HiddenField storageDetails = (HiddenField)item.FindControl("hdnStorageDtls");
                        HiddenField hdnNumDays = (HiddenField)item.FindControl("hdnNumDays");
                        HiddenField storageType = (HiddenField)item.FindControl("hdnStorageType");
                        renewLicenceInfo = new RenewLicenceInfo();
                        var drStorageRow = (DataRowView)item.DataItem;

                        renewLicenceInfo.Name = storageDescriptionField.Text;
                        string duration = durationField.Text;
                        // Storage quantity is the whole number shown in the label × covered days /
                        // 30.
                        renewLicenceInfo.Quantity = Convert.ToDouble(quantityField.Text.Split(' ')[0]) * (Convert.ToDouble(hdnNumDays.Value) / 30);
                        renewLicenceInfo.UnitCost = Convert.ToDouble(unitPriceField.Text);
                        renewLicenceInfo.Description = "Requested for " + quantityField.Text + " and " + duration;
                        renewLicenceInfo.ItemCost = Convert.ToDouble(amount.Text);
                        renewLicenceInfo.StorageDetails = storageDetails.Value;
                        renewItemList.Add(renewLicenceInfo);
                    }
                }
            }

            foreach (RenewLicenceInfo item in renewItemList)
            {
                subTotal += item.ItemCost;
            }

            // This local parses the displayed total, after every discount and shadowing the field.
            // It is compared with the sum of line costs.
            double totalAmount = Convert.ToDouble(lblTotalAmount.Text);
            double discount = Math.Round((subTotal - totalAmount), 2);
            // The discount becomes a percent of the subtotal, rounded to a whole number with
            // Math.Round's default round-half-to-even. For example, subtotal 400.00 and total
            // 342.00 give 14.5, which rounds to 14.
            invoiceDiscount = discount == 0 ? 0 : Math.Round(discount * 100 / subTotal);
            return renewItemList;
        }
        #endregion PUBLIC METHODS
        #endregion FUNCTIONS
        #region WEB FORM CONTROLS
        protected Localize loc1;
        /// <summary>
        /// Carries the storage-rows flag that the repeater handler sets and GetRenewItems reads.
        /// </summary>
        protected HiddenField hdnTr12Visible;
        protected System.Web.UI.HtmlControls.HtmlTable tblOrderSummary;
        protected Localize loc21;
        protected Localize loc24;
        protected Localize loc22;
        protected Localize loc23;
        protected Localize loc25;
        protected HtmlTableRow tr3;
        protected Localize loc6;
        protected Localize locEdition;
        protected Localize loc7;
        protected Label lblDat1;
        protected Localize loc8;
        protected Label lblDat2;
        protected Label lblPRND;
        protected Localize loc9;
        protected Label lblPRNU;
        protected Label lblAmt2;
        protected HtmlTableRow tr1;
        protected Localize loc2;
        protected Localize lclEdition1;
        protected Localize Localize3;
        protected Localize loc26;
        protected Label lblNewNumUsers;
        protected Label lblAmt1;
        protected HtmlTableRow tr2;
        protected Localize loc4;
        protected Label lblND;
        protected Localize loc5;
        protected Label lblNU;
        protected Label lblSubTotalAmount;
        protected HtmlTableRow trFree;
        protected Localize Localize1;
        protected Label lblNumFreeUsers;
        protected HtmlTableRow tr6;
        protected Localize loc10;
        protected Label lblUsersSubtotalAmount;
        protected Repeater rptDocStorageList;
        protected HtmlTableRow tr11;
        protected Localize loc11;
        protected Label lblDat3;
        protected Localize loc12;
        protected Label lblDat4;
        protected Label lblPRND1;
        protected Localize loc13;
        protected Label lblPRNU1;
        protected Label lblAmt3;
        protected Localize loc31;
        protected Label lblUsersStorageSubtotal;
        protected HtmlTableRow tr5;
        protected Localize loc14;
        protected Label lblDiscountPercentage;
        protected Label lblDiscount;
        protected HtmlTableRow tr7;
        protected Localize loc15;
        protected Label lblVolumeDiscountPercentage;
        protected Label lblVolumeDiscount;
        protected HtmlTableRow trTimeBasedDiscount;
        protected Localize locTimeBasedDiscount;
        protected Label lblTimeBasedDiscountPercentage;
        protected Label lblTimeBasedDiscountAmount;
        protected Localize loc32;
        protected Label lblTotalAmount;
        #endregion WEB FORM CONTROLS

        #region Web form initialization
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs during this
            // same call.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires the repeater's item handler and the page lifecycle handlers. rptDocStorageList
        /// must already exist as a markup control when this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptDocStorageList.ItemDataBound += new RepeaterItemEventHandler(this.OnDocStorageListItemDataBound);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }
        #endregion Web form init
    }
    #endregion CLASS
}
