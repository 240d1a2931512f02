/*
 * Shows the account's subscription state and lets the user pick a user count, a renewal period, a
 * package and extra document space, then hands the order to an external payment page. Page_Init
 * reloads the account record and pricing data on every request and builds the disk-space choices.
 * Page_PreRender fills the user, day and package lists on the first request only. Each combo
 * change, and each render with a chosen edition, runs DocumentSpaceApply, which rewrites the
 * storage lines of the OrderSummary control and copies the current choices into it. Paying builds
 * a hidden form from the account's details, the order items and a JSON blob, and the browser posts
 * that form itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Setup;
using LorriLia.BusinessLayer.Setup.Json;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.Utils;
using LorriLia.UserControl;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Setup.Site
{
	/// <summary>
	/// Renewal page under the Setting master; its account and pricing fields are rebuilt in
	/// Page_Init on each request, so no method below may use them before Init has run.
	/// </summary>
	public class AccountInfo : OCPage
	{
		/// <summary>
		/// Source of the packages, user-count discount tiers, coupons, per-edition disk allowances
		/// and the user and space limits read below.
		/// </summary>
		private LorriLia.BusinessLayer.Account.AccountingInfo accountingInfo;
		/// <summary>
		/// Used only in Page_Init; OnPayNowCommand declares a local of the same name that hides
		/// this field.
		/// </summary>
		LorriLia.DBLayer.Account.AccountDB accountDb;
		/// <summary>
		/// The current account's record for SessionSettings.AccountId, read for expiry, quota, user
		/// counts, package and edition.
		/// </summary>
		LorriLia.BusinessLayer.Account.AccountInfo accountInfo;

		#region Control Declarations

		protected RadButton btnPayNRenew;
		protected LorriLia.Setup.master.Setting master;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected OCResources ocr;
		protected OCPackageControl ocPackageCtrl;
		protected OrderSummary orderDetails;
		/// <summary>
		/// Megabytes of quota above the edition's allowance, set by InitializeDiskSpace and added
		/// to the storage sent with the payment; stays 0 when the quota is within the allowance or
		/// no allowance entry matches the edition.
		/// </summary>
		protected int purchasedSpace = 0;
		private int SelectedMenuItem = 0;
		
		
		#endregion

		
		
		/// <summary>
		/// Subscribes in PreInit, before Page_Init decides whether the secondary button is shown,
		/// so the invoices handler is attached in both page modes.
		/// </summary>
		override protected void OnPreInit(EventArgs e)
		{
			base.OnPreInit(e);

			// The cast throws InvalidCastException if this page runs under a master of another
			// type.
			master = (Setting)Master;
			
			//Attach secondary button event handling method to the user control from parent's master page
			master.SecondaryButtonEvent += new EventHandler(btnpreInvoices_Click);
			
		}
		/// <summary>
		/// Runs on postbacks too, so the account data and the disk-space items are rebuilt on every
		/// request.
		/// </summary>
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();

			master = (Setting)Master;
			string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.license.html#lorrilia_settings.entire_site.license");
			imgHelp.Attributes.Add("href", helpUrl);
			imgHelp.Attributes.Add("target", "_blank");

			// A non-empty id query value switches to renewal mode, where the secondary button
			// opens previous invoices and a back button is shown; without it the master only
			// offers a Login Again button leading to sessionover.aspx.
			if (!String.IsNullOrEmpty(Request.QueryString["id"]))
			{
				master.IsShowPrimaryButton = false;
				master.IsShowSecondaryButton = true;
				master.IsShowBackButton = true;
				master.PrimaryButtonText = "Pay & Renew";
				master.PrimaryButtonIcon = "oc-send buttonIcon";
				master.SecondaryButtonIcon = "invoice";
				master.SecondaryButtonText = "Previous Invoices";
				master.Heading = "Renew Subscription";
			}
			else
			{
				master.IsShowBackButton = false;
				master.IsShowTertiaryButton = true;
				master.TertiaryButtonText = "Login Again";
				master.TertiaryButtonEvent += new EventHandler(btnLogin_Click);
			}

			accountingInfo = new LorriLia.BusinessLayer.Account.AccountingInfo();
			accountDb = new LorriLia.DBLayer.Account.AccountDB();
			accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);

			// Expiry is compared with the current time converted to the user's time zone, so the
			// red or green label follows the user's clock and not the server's.
			if (accountInfo.ValidUptoTimestamp < OCDateTime.ConvertToUserTz(DateTime.Now))
			{
				lblValidUptoDate.Text = "Account expired on " + accountInfo.ValidUptoTimestamp.ToString("dd MMM, yyyy");
				lblValidUptoDate.ForeColor = Color.Red;
			}
			else
			{
				lblValidUptoDate.Text = "Account active till " + accountInfo.ValidUptoTimestamp.ToString("dd MMM, yyyy");
                lblValidUptoDate.ForeColor = Color.ForestGreen;
			}
			hypAccountUsersList.NavigateUrl = ocr.AppPath("setup/site/deleteusers.aspx");
			imgHelp.Text = "<i class=\"icon-oc-help link-button-icon\"></i>";

			// Offers quota steps of 5 GB, from 0 up to but not including MaxAccountDocumentSpace;
			// each value is the new total quota in MB. Example: quota 10240 MB and max 20 give "10
			// GB"=10240, "15GB (+5 GB)"=15360, "20GB (+10 GB)"=20480, "25GB (+15 GB)"=25600.
			for (int i = 0; i < accountingInfo.MaxAccountDocumentSpace; i += 5)
			{
				ListItem item = new ListItem(string.Format("{0} GB", i), (i * 1024).ToString());
				string labelText = ((accountInfo.DiskSpaceQuota / 1024d + i).ToString()) + ((i == 0) ? " GB" : string.Format("GB (+{0} GB)", i));
				OCComboBoxItem itemComboBox = new OCComboBoxItem(labelText,
						(accountInfo.DiskSpaceQuota + (i * 1024)).ToString());
				cmbDiskSpace.Items.Add(itemComboBox);
			}
			// Must run after accountInfo is loaded, because purchasedSpace is derived from its
			// quota and edition.
			InitializeDiskSpace();
			if (accountingInfo.IsAccountingPackagesEmpty)
			{
				ocPackageCtrl.Visible = false;
			}
		}
		
		protected void btnpreInvoices_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath("setup/Site/userInvoices.aspx"));
		}

		protected void btnLogin_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath("sessionover.aspx"));
		}
		/// <summary>
		/// Runs after Page_Init has created accountingInfo; the package control gets the pricing
		/// data again on every request.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			ocPackageCtrl.AccountingInfo = accountingInfo;
			
		}
		/// <summary>
		/// Builds the HTML notes under the order only while an edition is selected. With tiers,
		/// each one adds a line such as "5+ users - 10% off". With no tiers, it shows a contact
		/// line. The last line gives the document space rate per DocAccountDiskSpace MB per
		/// AccountingCycleDuration days, formatted to two decimals.
		/// </summary>
		private void InitializeFootnotes()
		{
			if (ocPackageCtrl.SelectedEdition != 0)
			{
				StringBuilder footerText = new StringBuilder();
				footerText.Append(ocr["* Notes: "]);
				footerText.Append("<br />&nbsp;&nbsp;");
		
                if (accountingInfo.DiscountInfos.Count == 0)
                {
                    footerText.Append("Please contact LorriLia for special pricing for 100+ licenses");
                }
                else
                {
                    footerText.Append(ocr["1-4 users - Only the full suite is available"]);
                    foreach (UserDiscountInfo discountInfo in accountingInfo.DiscountInfos)
                    {
                        footerText.Append("<br />&nbsp;&nbsp;");
                        footerText.Append(discountInfo.NumUsers.ToString());
                        footerText.Append("+ ");
                        footerText.Append(ocr["users - "]);
                        footerText.Append(discountInfo.Percent.ToString("N0"));
                        footerText.Append(ocr["% off"]);
                    }
                }

                footerText.Append(ocr["<br />** Discount rate for additional document space (per "]);
				footerText.Append(AppSettings.DocAccountDiskSpace.ToString());
				footerText.Append(ocr["MB per "]);
				footerText.Append(accountingInfo.AccountingCycleDuration.ToString());
				footerText.Append(ocr[" days): $"]);
				footerText.Append(accountingInfo.PerUnitAccountDocSpaceRate.ToString("N2"));
				lblFootNote.Text = footerText.ToString();
			}
			else
			{
				lblFootNote.Text = string.Empty;
			}
		}
		/// <summary>
		/// PreRender comes after postback event handlers, so the visibility and notes set here
		/// reflect amounts those handlers changed.
		/// </summary>
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				LoadAccountListGrid();
				// The "30" item always exists, because SetNumberOfDaysDropDown has just added it.
				cmbNumDays.Items.FindItemByValue("30").Selected = true;
				CalculateFirst();
			}

			SetControlsVisibility();
		}
		
		/// <summary>
		/// The detail rows are shown only when an edition is selected.
		/// </summary>
		public void SetControlsVisibility()
		{

			trUsersNumDays.Visible = trAddSpace.Visible = trOrderSummary.Visible = trButtons.Visible = trDiscount.Visible =
				(ocPackageCtrl.SelectedEdition != 0);
			// Overrides the value set just above, so the pay row depends only on a positive order
			// amount, whatever the edition.
			trButtons.Visible = orderDetails.orderAmount > 0;
			InitializeFootnotes();
			if (ocPackageCtrl.SelectedEdition != 0)
			{
				DocumentSpaceApply();
			}
		}
		
		public void PayButtonVisible(bool visibility)
		{
			trButtons.Visible = visibility;
		}

		/// <summary>
		/// Fills the users list, then the days list, then the package list; the amounts are copied
		/// only on a postback.
		/// </summary>
		protected void LoadAccountListGrid()
		{
			string selectedPackage = string.Empty;

			foreach (AccountingPackageInfo packageInfo in accountingInfo.AccountingPackages)
			{
				if (accountInfo.Package == packageInfo.Id)
				{
					selectedPackage = packageInfo.Name;
				}
			}

			SetNumberOfUsersDropdown();
			SetNumberOfDaysDropDown();
			SetPackagesDropdown();

			if (IsPostBack)
			{
				initializeAmounts();
			}
		}

		private void SetPackagesDropdown()
		{
			ocPackageCtrl.CurrentEdition = accountInfo.Edition;
			// An account with no package (Constants.NotAvailable) is loaded into the control as
			// package id 9.
			ocPackageCtrl.CurrentPackage = accountInfo.Package == Constants.NotAvailable ? 9 : accountInfo.Package;
			ocPackageCtrl.LoadPackageCombo();
		}

		/// <summary>
		/// Each label shows the new expiry counted from the current expiry date, not from today,
		/// plus any time-based discount; the item value is the number of days added.
		/// </summary>
		private void SetNumberOfDaysDropDown()
		{
			string licenceLabel;

			licenceLabel = accountInfo.ValidUptoTimestamp.ToString("dd MMM, yyyy") + " (Current Expiration)";
			// Value "0" means no extension; the current expiry is shown as is.
			cmbNumDays.Items.Add(new OCComboBoxItem(licenceLabel, "0"));

            licenceLabel = accountInfo.ValidUptoTimestamp.AddDays(30).ToString("dd MMM, yyyy") + " (+30 days)" + GetDiscountString(30);
			OCComboBoxItem thirtyDayItem = new OCComboBoxItem(licenceLabel, "30");
			cmbNumDays.Items.Add(thirtyDayItem);

			licenceLabel = accountInfo.ValidUptoTimestamp.AddDays(60).ToString("dd MMM, yyyy") + " (+60 days)" + GetDiscountString(60);
			cmbNumDays.Items.Add(new OCComboBoxItem(licenceLabel, "60"));

			licenceLabel = accountInfo.ValidUptoTimestamp.AddDays(90).ToString("dd MMM, yyyy") + " (+90 days)" + GetDiscountString(90);
			cmbNumDays.Items.Add(new OCComboBoxItem(licenceLabel, "90"));

			licenceLabel = accountInfo.ValidUptoTimestamp.AddDays(180).ToString("dd MMM, yyyy") + " (+180 days)" + GetDiscountString(180);
			cmbNumDays.Items.Add(new OCComboBoxItem(licenceLabel, "180"));

			licenceLabel = accountInfo.ValidUptoTimestamp.AddDays(360).ToString("dd MMM, yyyy") + " (+360 days)" + GetDiscountString(360);
			cmbNumDays.Items.Add(new OCComboBoxItem(licenceLabel, "360"));

			licenceLabel = accountInfo.ValidUptoTimestamp.AddDays(720).ToString("dd MMM, yyyy") + " (+720 days)" + GetDiscountString(720);
			cmbNumDays.Items.Add(new OCComboBoxItem(licenceLabel, "720"));

		}

		/// <summary>
		/// Returns an empty string for a zero discount; otherwise, for example, 15 becomes " - 15%
		/// off" and 12.5 becomes " - 12.5% off".
		/// </summary>
		private string GetDiscountString(int numDays)
		{
			double discountPercentage = accountingInfo.GetTimeBasedDiscount(numDays);
			string result = discountPercentage == 0 ? "" : string.Format(" - {0}% off", discountPercentage);
			return result;
		}

		/// <summary>
		/// Lists every count from NumUsersUsed up to MaxUsersCount inclusive, labelled by the
		/// change from the licensed NumUsers. Example: NumUsers 5, used 3, max 7 give "3 (-2
		/// users)", "4 (-1 user)", "5", "6 (+1 user)", "7 (+2 users)". If used exceeds max, the
		/// list stays empty.
		/// </summary>
		private void SetNumberOfUsersDropdown()
		{
			System.Collections.ArrayList hierarchyNumUsersList = new System.Collections.ArrayList();
			for (int i = accountInfo.NumUsersUsed; i <= accountingInfo.MaxUsersCount; i++)
			{
				string signPart = (i - accountInfo.NumUsers) > 0 ? "+" : "";
				string numUsersPart = (i - accountInfo.NumUsers) == 1 || (i - accountInfo.NumUsers) == -1 ? "user" : "users";
				string numbersPart = (i - accountInfo.NumUsers) == 0 ? "" : string.Format(" ({0}{1} {2})", signPart, (i - accountInfo.NumUsers), numUsersPart);
				string text = string.Format("{0}{1}", i, numbersPart);
				cmbNumUsers.Items.Add(new OCComboBoxItem(text, i.ToString()));
			}

			// If the licensed count falls outside the listed range, no item is selected.
			OCComboBoxItem selectedItem = (OCComboBoxItem)cmbNumUsers.Items.FindItemByValue(accountInfo.NumUsers.ToString());
			if (selectedItem != null)
			{
				selectedItem.Selected = true;
			}
		}
		
		/// <summary>
		/// Seeds the summary on first load with the smallest listed user count (NumUsersUsed), not
		/// the selected one; initializeAmounts later uses the selection instead.
		/// </summary>
		protected void CalculateFirst()
		{
			orderDetails.numberOfDays = Convert.ToInt32(cmbNumDays.SelectedValue);
			//Calculating for minimum Number of Users
			orderDetails.NumberOfUsers =
				(cmbNumUsers.Items.Count > 0) ? Convert.ToInt32(cmbNumUsers.Items[0].Value) : 0;
		}
		
		/// <summary>
		/// Example: an allowance of 5 GB gives 5120 MB; with a quota of 8192 MB, purchasedSpace
		/// becomes 3072.
		/// </summary>
		protected void InitializeDiskSpace()
		{
			
			if (!accountingInfo.IsAccountingDiskSpaceInfoListEmpty)
			{
				AccountingDiskSpaceInfo objAccountingDiskSpaceInfo = accountingInfo.AccountingDiskSpaceInfoList.Find(delegate(AccountingDiskSpaceInfo info) { return info.Edition == accountInfo.Edition; });
				if (objAccountingDiskSpaceInfo != null)
				{
					double allowedddiskSpace = objAccountingDiskSpaceInfo.AllowedDiskSpace * 1024;
					if (accountInfo.DiskSpaceQuota > allowedddiskSpace)
					{
						// Convert.ToInt32 rounds both doubles to the nearest whole MB before
						// subtracting.
						int val = Convert.ToInt32(accountInfo.DiskSpaceQuota) - Convert.ToInt32(allowedddiskSpace);
						if (val > 0)
						{
							purchasedSpace = val;
						}

					}

				}

			}
		}
		
		/// <summary>
		/// Copies the current choices into the summary, holding both the selected package and
		/// edition and the ones stored for the account, so the summary can compare them.
		/// </summary>
		protected void initializeAmounts()
		{
			orderDetails.numberOfDays = Convert.ToInt32(cmbNumDays.SelectedValue);
			//Calculating for minimum Number of Users
			orderDetails.NumberOfUsers = (cmbNumUsers.Items.Count > 0) ? Convert.ToInt32(cmbNumUsers.SelectedValue) : 0;

			orderDetails.ValidUntil = accountInfo.ValidUptoTimestamp;
			orderDetails.SelectedPackage = ocPackageCtrl.SelectedPackage;
			orderDetails.SelectedEdition = ocPackageCtrl.SelectedEdition;
			orderDetails.DBSelectedPackage = accountInfo.Package;
			orderDetails.DBSelectedEdition = accountInfo.Edition;
		}
		
		/// <summary>
		/// This handler and the two below differ only in name; each reruns DocumentSpaceApply.
		/// </summary>
		protected void OnApplyCommand(object source, CommandEventArgs e)
		{
			DocumentSpaceApply();
		}
		
		protected void OnPackageApplyCommand(object source, CommandEventArgs e)
		{
			DocumentSpaceApply();
		}
		
		protected void OnDocumentSpaceApplyCommand(object source, CommandEventArgs e)
		{
			DocumentSpaceApply();
		}

		/// <summary>
		/// Keeps two storage lines in the summary for this account, both typed LOANED. The
		/// "prorated" line is the chosen total minus the current quota; the other is the chosen
		/// total minus the edition allowance; each is floored at 0. Example: allowance 5120, quota
		/// 8192, choice 13312 give 5120 and 8192. The first call adds both lines; later calls
		/// update them in place. It expects an allowance entry for accountInfo.Edition.
		/// </summary>
		protected void DocumentSpaceApply()
		{
			orderDetails.Visible = true;
			
			int accountId = Constants.NotAvailable;
			string name = string.Empty;
			double quantity = 0;
			accountId = accountInfo.AccountId;
			DocumentStorageType type = DocumentStorageType.LOANED;
			// The combo value is the new total quota in MB, as built in Page_Init.
			quantity = Convert.ToDouble(cmbDiskSpace.SelectedValue);

			System.Collections.ArrayList storageList = orderDetails.docStorageList;
			bool isProratedUpdated = false;
			// Lines are matched by account id and told apart only by their name.
			foreach (DocumentStorageInfo documentStorageInfo in storageList)
			{
				if (documentStorageInfo.id == accountId)
				{
					documentStorageInfo.DocumentSpace = quantity;
					double val = 0;
					if (documentStorageInfo.name != "prorated")
					{
						AccountingDiskSpaceInfo objAccountingDiskSpaceInfo = accountingInfo.AccountingDiskSpaceInfoList.Find(delegate(AccountingDiskSpaceInfo info) { return info.Edition == accountInfo.Edition; });
						double allowedddiskSpace = objAccountingDiskSpaceInfo.AllowedDiskSpace * 1024;
						val = quantity - Convert.ToInt32(allowedddiskSpace);
						documentStorageInfo.DocumentSpace = val >= 0 ? val : 0;
					}
					else
					{
						val = quantity - Convert.ToInt32(accountInfo.DiskSpaceQuota);
						documentStorageInfo.DocumentSpace = val >= 0 ? val : 0;
					}
					isProratedUpdated = true;
				}
			}
			if (!isProratedUpdated)
			{
				AccountingDiskSpaceInfo objAccountingDiskSpaceInfo = accountingInfo.AccountingDiskSpaceInfoList.Find(delegate(AccountingDiskSpaceInfo info) { return info.Edition == accountInfo.Edition; });
				double allowedddiskSpace = objAccountingDiskSpaceInfo.AllowedDiskSpace * 1024;
				double val1 = quantity - Convert.ToInt32(accountInfo.DiskSpaceQuota);
				storageList.Add(new DocumentStorageInfo()
				{
					id = accountId,
					name = "prorated",
					DocStorageType = type,
					DocumentSpace = val1 >= 0 ? val1 : 0
				});
				val1 = quantity - Convert.ToInt32(allowedddiskSpace);
				storageList.Add(new DocumentStorageInfo()
				{
					id = accountId,
					name = name,
					DocStorageType = type,
					DocumentSpace = val1 >= 0 ? val1 : 0
				});

			}

			// The changed list is written back through the summary's property before the amounts
			// are refreshed.
			orderDetails.docStorageList = storageList;

			initializeAmounts();
			return;
		}
		
		protected void OnDiscountApplyCommand(object source, CommandEventArgs e)
		{
			// Any earlier coupon is cleared first, so a code that does not match leaves no
			// discount.
			orderDetails.DiscountAmount = orderDetails.DiscountPercentage = 0;
            foreach (LorriLia.BusinessLayer.Account.AccountingInfo.CouponInfo coupon in accountingInfo.Coupons)
			{
				// Exact, case-sensitive match of the typed code; the first matching coupon wins.
				if (coupon.Id == txtDiscountCode.Text)
				{
					orderDetails.DiscountAmount = coupon.DiscountAmount;
					orderDetails.DiscountPercentage = coupon.DiscountPercentage;
					return;
				}
			}
		}
		
		/// <summary>
		/// Acts only for the PayNRenew command. It refreshes the storage lines first, so the order
		/// items reflect the current disk-space choice.
		/// </summary>
		protected void OnPayNowCommand(object source, CommandEventArgs e)
		{
			if (e.CommandName == "PayNRenew")
			{
				DocumentSpaceApply();

				AccountDB accountDb = new AccountDB();
				// Only the first row of the result is read below.
				DataTable dtAccount = accountDb.GetAccountDetailsbyId(SessionSettings.AccountId, SessionSettings.UserId);
				Double totalDiscount = 0.0;

				// GetRenewItems returns the order items and returns the total discount through the
				// ref argument.
				List<RenewLicenceInfo> renewLicInfos = orderDetails.GetRenewItems(ref totalDiscount);

				// Database nulls become empty strings; the account number is sent with a "Hosted_"
				// prefix.
				NameValueCollection formData = new NameValueCollection
				{
					{"POnumber", ""},
					{"InternalMemo", ""},
					{"OCAccountMetaId", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["OCAccountMetaId"], string.Empty)},
					{"LoggedInUserId", SessionSettings.UserId.ToString()},
					{"accountName", SessionSettings.GroupName},
					{"accountNumber", "Hosted_" + OCConvert.ReplaceDBNull(dtAccount.Rows[0]["accountNumber"], string.Empty)},
					{"mainPhone", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["mainPhone"], string.Empty)},
					{"otherPhone", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["otherPhone"], string.Empty)},
					{"fax", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["fax"], string.Empty)},
					{"address1", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["address1"], string.Empty)},
					{"address2", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["address2"], string.Empty)},
					{"city", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["city"], string.Empty)},
					{"zipcode", OCConvert.ReplaceDBNull(dtAccount.Rows[0]["zipcode"], string.Empty)},
					{"email_address", OCConvert.ReplaceDBNull(SessionSettings.EmailAddress, string.Empty)},
					{"description", orderDetails.orderDescription},
					{"amount", orderDetails.orderAmount.ToString()},
					{"discount", totalDiscount.ToString()},
					{"currency", "USD"}
				};



				// Besides returning the JSON, this appends item0_, item1_ and further item fields
				// to formData, so they come before the URL keys added next.
				string customData = CreateCustomData(renewLicInfos, formData);

				// The callback URLs and the custom data are sent Base64 URL-safe encoded; double
				// quotes in the JSON become single quotes before encoding.
				formData.Add("notifyUrl", BaseConversion.ToBase64UrlSafeString(AppSettings.LorriLiaWebSite + "/setup/site/paymentNotification.aspx"));
				formData.Add("successUrl", BaseConversion.ToBase64UrlSafeString(AppSettings.LorriLiaWebSite + "/setup/site/Success.aspx"));
				formData.Add("cancelUrl", BaseConversion.ToBase64UrlSafeString(AppSettings.LorriLiaWebSite + "/setup/site/Cancel.aspx"));
				formData.Add("customData", BaseConversion.ToBase64UrlSafeString(customData.Replace("\"", "'")));

				// In demo mode the configured site address is used as is; otherwise "http:" is
				// replaced with "https:".
				if (AppSettings.PaymentProcessingMode.ToLower() == "demo")
				{
					RedirectAndPOST(this.Page, AppSettings.LorriLiaWebSite + "/invoice/externalProcess.aspx", formData);
				}
				else
				{
					RedirectAndPOST(this.Page, AppSettings.LorriLiaWebSite.Replace("http:", "https:") + "/invoice/externalProcess.aspx", formData);
				}

			}
		}

		/// <summary>
		/// Amount is orderAmount × (1 − DiscountPercentage), formatted with N; for example 200 with
		/// 0.1 gives "180.00". AcctId and ExtAcctId both carry the session account id, and ExtInvId
		/// is 0.
		/// </summary>
		private string CreateCustomData(List<RenewLicenceInfo> renewLicInfos, NameValueCollection data)
		{
			string amount = string.Format("{0:N}", orderDetails.orderAmount * (1 - orderDetails.DiscountPercentage));
			var customData = new CustomData
			{
				NumOfDays = orderDetails.numberOfDays,
				NumOfUsers = orderDetails.NumberOfUsers,
				Edition = orderDetails.SelectedEdition,
				Package = orderDetails.SelectedPackage,
				Email = SessionSettings.EmailAddress,
				AcctId = SessionSettings.AccountId,
				ExtAcctId = SessionSettings.AccountId,
				ExtInvId = 0,
				Amount = amount
			};
			if (renewLicInfos.Count > 0)
			{
				bool hasStorageInfo = false;
				for (int i = 0; i < renewLicInfos.Count; i++)
				{
					data.Add(string.Format("item{0}_ItemName", i), renewLicInfos[i].Name);
					data.Add(string.Format("item{0}_UnitCost", i), renewLicInfos[i].UnitCost.ToString());
					data.Add(string.Format("item{0}_Quantity", i), renewLicInfos[i].Quantity.ToString());
					data.Add(string.Format("item{0}_ItemDescription", i), renewLicInfos[i].Description);
					data.Add(string.Format("item{0}_ItemTotal", i), renewLicInfos[i].ItemCost.ToString());

					// StorageDetails holds backtick-separated id, storage type number and space.
					// Only the first item that has details sets StorageInfo. Example: "12`1`2048"
					// with purchasedSpace 3072 gives id 12, type 1 and space 5120.
					if (renewLicInfos[i].StorageDetails != string.Empty)
					{
						string[] storageArr = renewLicInfos[i].StorageDetails.Split(new char[] {'`'});
						if (!hasStorageInfo)
						{
							hasStorageInfo = true;
							customData.StorageInfo = new DocumentStorageInfo
							{
								id = Convert.ToInt32(storageArr[0]), DocStorageType = (DocumentStorageType)Convert.ToInt32(storageArr[1]), DocumentSpace = purchasedSpace + Convert.ToDouble(storageArr[2])
							};
						}
					}
				}
			}

			return Newtonsoft.Json.JsonConvert.SerializeObject(customData);
		}

		/// <summary>
		/// The post happens in the browser when the rendered page runs the appended script, not on
		/// the server; the rest of the page still renders.
		/// </summary>
		public static void RedirectAndPOST(Page page, string destinationUrl, NameValueCollection data)
		{
			//Prepare the Post form
			string strForm = PreparePOSTForm(destinationUrl, data);
			//Add the Javascript to the end of the web page.  At this point, the web page textbox, etc.,
			//would not have been created/rendered.  Thus, if can't do any javascript operations during this time on those
			//controls.
			page.Controls.Add(new LiteralControl(strForm));
		}

		/// <summary>
		/// Keys are written as given; in values, double quotes become single quotes so they cannot
		/// end the value attribute.
		/// </summary>
		private static String PreparePOSTForm(string url, NameValueCollection data)
		{
			//Set a name for the form
			string formID = "form1";
			//Build the form using the specified data to be posted.
			StringBuilder strForm = new StringBuilder();

			strForm.Append("<form id=\"" + formID + "\" name=\"" + formID + "\" action=\"" + url + "\" method=\"POST\">");

			foreach (String key in data)
			{
				strForm.Append("<input type=\"hidden\" name=\"" + key + "\" value=\"" + data[key].Replace("\"", "'") + "\">");
			}

			strForm.Append("</form>");

			//Build the JavaScript which will do the Posting operation.
			StringBuilder strScript = new StringBuilder();
			// The script finds the form through document.form1, which exists only because the form
			// markup comes first; target _top makes the post replace the whole browser window,
			// even from inside a frame.
			strScript.Append("<script language='javascript'>");
			strScript.Append("var v" + formID + " = document." + formID + ";");
			strScript.AppendFormat("v{0}.target = '_top';", formID);
			strScript.Append("v" + formID + ".submit();");
			strScript.Append("</script>");

			//Return the form and the script concatenated. (The order is important, Form then JavaScript)
			return strForm + strScript.ToString();
		}
		
		
		private void ddlNumUsers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DocumentSpaceApply();
		}
		
		/// <summary>
		/// InitializeComponent runs before base.OnInit, because base.OnInit raises Init; Page_Init
		/// must already be attached by then.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbNumUsers.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.CmbNumUsers_SelectedIndexChanged);
			this.cmbNumDays.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.CmbNumUsers_SelectedIndexChanged);
			this.cmbDiskSpace.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.CmbNumUsers_SelectedIndexChanged);
			this.btnDiscountApply.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnDiscountApplyCommand);
			this.btnPayNRenew.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPayNowCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new EventHandler(Page_PreRender);

		}

		/// <summary>
		/// These fields are bound to the controls with matching IDs in the page markup.
		/// </summary>
		protected Label lblValidUptoDate;
		protected HtmlTableRow trUsersNumDays;
		protected Localize loc8;
		protected HyperLink hypAccountUsersList;
		protected HtmlTableRow trAddSpace;
		protected Localize loc25;
		protected OCCombobox cmbDiskSpace;
		protected HyperLink hypSeeDetails;
		protected LinkButton imgHelp;
		protected RadToolTip rttDiskSpace;
		protected System.Web.UI.UserControl dsBar;
		protected Localize loc10;
		protected OCCombobox cmbNumDays;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected OCCombobox cmbNumUsers;
		protected HtmlTableRow trDiscount;
		protected Localize loc14;
		protected TextBox txtDiscountCode;
		protected LinkButton btnDiscountApply;
		protected HtmlTableRow trOrderSummary;

		/// <summary>
		/// Despite its name, InitializeComponent wires this handler to the users, days and
		/// disk-space combos, so any of them changing recomputes the order.
		/// </summary>
		private void CmbNumUsers_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
		{
			DocumentSpaceApply();
		}
		protected Label lblFootNote;
		protected HtmlTableRow trButtons;
	}
}
