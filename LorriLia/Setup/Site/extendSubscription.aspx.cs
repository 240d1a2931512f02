/*
 * Code-behind for the page that extends an account's subscription by purchase order, credit card
 * or PayPal. Page_Init loads the account and fills the fixed lists on every request, and Page_Load
 * copies the order details from the handler that passed control here on the first request only.
 * The payment-method dropdown and the "method" query value decide which input rows and buttons are
 * shown. Both command handlers first rebuild the shared transaction object through
 * loadTransactionInfo. The continue path then extends the subscription in the database, while the
 * PayPal path builds a popup URL instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.Setup.master;


namespace LorriLia.Setup.Site
{	
	/// <summary>
	/// Page class whose state lives in instance fields rebuilt on each request: ai is loaded in
	/// Page_Init, and ti is filled by loadTransactionInfo before either command handler reads it.
	/// </summary>
	public class ExtendSubscription : OCBase
	{
		protected CustomControl.ZenreNoResource ZenreNoResource1;
		/// <summary>
		/// Receives the script block built by OnPayPalCommand; it stays empty until the PayPal
		/// button is used.
		/// </summary>
		protected string payPalStr = string.Empty;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.Localize loc2;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.DropDownList ddlMethodOfPayment;
		protected System.Web.UI.HtmlControls.HtmlTableRow tr1;
		protected System.Web.UI.WebControls.Localize loc4;
		protected System.Web.UI.WebControls.TextBox txtPurchaseOrderNo;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqPurchaseOrderNoVal;
		protected System.Web.UI.HtmlControls.HtmlTableRow tr2;
		protected System.Web.UI.WebControls.Localize loc5;
		protected System.Web.UI.WebControls.TextBox txtCardNumber;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqCardNumberVal;
		protected System.Web.UI.HtmlControls.HtmlTableRow tr3;
		protected System.Web.UI.WebControls.Localize loc6;
		protected System.Web.UI.WebControls.TextBox txtNameOnCard;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqNameOnCardVal;
		protected System.Web.UI.HtmlControls.HtmlTableRow tr4;
		protected System.Web.UI.WebControls.Localize loc7;
		protected System.Web.UI.WebControls.DropDownList ddlExpirationMonth;
		protected System.Web.UI.WebControls.DropDownList ddlExpirationYear;
		protected System.Web.UI.HtmlControls.HtmlTableRow tr5;
		protected System.Web.UI.WebControls.Localize loc8;
		protected System.Web.UI.WebControls.DropDownList ddlCardType;
		protected System.Web.UI.HtmlControls.HtmlTableRow trBillingAddr;
		protected System.Web.UI.WebControls.Localize loc9;
		protected System.Web.UI.WebControls.Localize loc10;
		protected System.Web.UI.WebControls.TextBox txtAddressLine1;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqAddressLine1Val;
		protected System.Web.UI.WebControls.TextBox txtAddressLine2;
		protected System.Web.UI.WebControls.Localize loc11;
		protected System.Web.UI.WebControls.TextBox txtCity;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqCityVal;
		protected System.Web.UI.WebControls.Localize loc12;
		protected System.Web.UI.WebControls.TextBox txtState;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqStateVal;
		protected System.Web.UI.WebControls.Localize loc13;
		protected System.Web.UI.WebControls.TextBox txtZip;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqZipVal;
		protected System.Web.UI.WebControls.Localize loc14;
		protected System.Web.UI.WebControls.TextBox txtPhone;
		protected System.Web.UI.WebControls.RequiredFieldValidator reqPhone;
		protected System.Web.UI.WebControls.Localize loc15;
		protected System.Web.UI.WebControls.DropDownList ddlCountries;
		protected OcSmallButton btnContinue, btnPayPal, hypCancel;
		protected LorriLia.Utils.OCResources ocr;
        protected SetupMaster master;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OrderSummary orderdet;
        AccountingInfo aci = null;
        AccountDB adb = null;
        /// <summary>
        /// Account record for the session's account, reloaded in every Page_Init, so it is always
        /// available to the later events.
        /// </summary>
        LorriLia.BusinessLayer.Account.AccountInfo ai = null;
        /// <summary>
        /// Built by loadTransactionInfo; it is null until one of the command handlers calls that
        /// method.
        /// </summary>
        transactionInfo ti = null;

		protected void Page_Init(object sender, System.EventArgs e)
		{
            master = (SetupMaster)this.Master;

			ocr = new LorriLia.Utils.OCResources();

			master.flo.Level0 = ocr["Extend Subscription"];
			master.flo.Level1 = ocr["Renew Subscription"];
			master.flo.Level1Url = ocr.AppPath("Setup/Site/accountInfo.aspx");
			master.flo.Level1 = ocr["Settings"];
			master.flo.Level1Url = ocr.AppPath("Setup/Home.aspx");

            // Runs on every request, including postbacks, so ai is never stale or null by the time
            // Load or a command event reads it.
            aci = new AccountingInfo();
            adb = new AccountDB();
            ai = adb.GetAccountInfo(SessionSettings.AccountId);

			hypCancel.NavigateUrl = ocr.AppPath("setup/site/AccountInfo.aspx");

			// Items added here in Init are added again on every request, which lets the posted
			// selection be restored against the same list each time.
			ddlCardType.Items.Add(new ListItem("Visa", "Visa"));
			ddlCardType.Items.Add(new ListItem("MasterCard", "Mastercard"));
			ddlCardType.Items.Add(new ListItem("American Express", "AMEX"));

			// The order of these three items sets the index meaning used everywhere else: 0 is
			// purchase order, 1 is credit card and 2 is PayPal. Reordering them would break
			// OnMethodOfPaymentChanged, OnContinueCommand and loadTransactionInfo.
			ddlMethodOfPayment.Items.Add(new ListItem(ocr["Purchase Order"], "PurchaseOrder"));
			ddlMethodOfPayment.Items.Add(new ListItem(ocr["Credit Card"], "CreditCard"));
			ddlMethodOfPayment.Items.Add(new ListItem(ocr["PayPal"], "PayPal"));

			// The query value only sets the first layout. Any value other than PO, CC or PP leaves
			// the visibility that the markup gives. The PO and CC branches leave trBillingAddr
			// unchanged, while PP hides it.
			if (Request.QueryString["method"] == "PO")
			{
				btnPayPal.Visible = 
					tr5.Visible = 
					tr4.Visible = 
					tr3.Visible = 
					tr2.Visible = 
					false;

				btnContinue.Visible = 
					tr1.Visible = 
					true;

				ddlMethodOfPayment.SelectedIndex = 0;
			}
			else if (Request.QueryString["method"] == "CC")
			{
				btnContinue.Visible = 
					tr2.Visible = 
					tr3.Visible = 
					tr4.Visible = 
					tr5.Visible = 
					true;

				btnPayPal.Visible = 
					tr1.Visible = 
					false;

				ddlMethodOfPayment.SelectedIndex = 1;
			}
			else if (Request.QueryString["method"] == "PP")
			{
				btnPayPal.Visible =
					true;

				btnContinue.Visible = 
					trBillingAddr.Visible = 
					tr1.Visible = 
					tr2.Visible = 
					tr3.Visible = 
					tr4.Visible = 
					tr5.Visible = 
					false;

				ddlMethodOfPayment.SelectedIndex = 2;
			}
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
            if(!IsPostBack)
            {
                // Done on the first request only. The handler that transferred here is read as
                // AccountInfo to get the chosen users, days, storage, discount and package.
                AccountInfo configureInfo = (AccountInfo)Context.Handler;

                orderdet.NumberOfUsers = configureInfo.NumberOfUsers;
                orderdet.numberOfDays = configureInfo.numberOfDays;
                orderdet.docStorageList = configureInfo.docStorageList;
                orderdet.DiscountAmount = configureInfo.DiscountAmount;
                orderdet.DiscountPercentage = configureInfo.DiscountPercentage;
                orderdet.ValidUntil = ai.ValidUptoTimestamp;
                orderdet.DBSelectedPackage = ai.Package;
                orderdet.SelectedPackage = configureInfo.SelectedPackage;
                // The package is kept in view state because both command handlers cast it back to
                // int on postback, when Context.Handler is no longer this source.
                ViewState["selectedPackage"] = configureInfo.SelectedPackage;

                loadValues();
            }
		}

		/// <summary>
		/// Fills the expiry and country lists once. On postbacks their items come back from view
		/// state, which is why Page_Load guards this call.
		/// </summary>
		protected void loadValues()
		{		
			// Placeholder items have value "0" and sit at index 0. OnContinueCommand treats index
			// 0 as "not chosen".
			ddlExpirationMonth.Items.Add(new ListItem(ocr["-- Select --"], "0"));
			
			for(int i = 1; i <= 12; i++)
			{
				DateTimeConst dc = new DateTimeConst();
				ddlExpirationMonth.Items.Add(new ListItem(dc.GetMonthNames(i), i.ToString()));
			}

			ddlExpirationYear.Items.Add(new ListItem(ocr["-- Select --"], "0"));

			// Offers ten years starting with the current one; for example, a current year of Y
			// gives Y through Y+9.
			for(int i = DateTime.Now.Year; i < DateTime.Now.Year + 10; i ++)
			{
				ddlExpirationYear.Items.Add(new ListItem(i.ToString(), i.ToString()));
			}

			GeneralDB gdb = new GeneralDB();
			
			DataTable dtCountries = gdb.GetCountries(true);

			ddlCountries.DataSource = dtCountries;
			ddlCountries.DataTextField = "name";
			ddlCountries.DataValueField = "id";

			ddlCountries.DataBind();
		}

		/// <summary>
		/// Applies the same three layouts as Page_Init but keyed on the posted index. Unlike
		/// Page_Init, it shows the billing address rows for purchase order and credit card.
		/// </summary>
		protected void OnMethodOfPaymentChanged(object source, EventArgs e)
		{
			if (ddlMethodOfPayment.SelectedIndex == 0)
			{
				btnPayPal.Visible = 
					tr5.Visible = 
					tr4.Visible = 
					tr3.Visible = 
					tr2.Visible = 
					false;

				btnContinue.Visible = 
					trBillingAddr.Visible = 
					tr1.Visible = 
					true;
			}
			else if (ddlMethodOfPayment.SelectedIndex == 1)
			{
				btnContinue.Visible = 
					trBillingAddr.Visible = 
					tr2.Visible = 
					tr3.Visible = 
					tr4.Visible = 
					tr5.Visible = 
					true;

				btnPayPal.Visible = 
					tr1.Visible = 
					false;
			}
			else
			if (ddlMethodOfPayment.SelectedIndex == 2)
			{
				btnPayPal.Visible =
					true;

				btnContinue.Visible = 
					trBillingAddr.Visible = 
					tr1.Visible = 
					tr2.Visible = 
					tr3.Visible = 
					tr4.Visible = 
					tr5.Visible = 
					false;
			}
		}

		/// <summary>
		/// Unlike OnContinueCommand, this path never checks Page.IsValid and writes nothing to the
		/// database here. It passes DateTime.MinValue because no card expiry applies.
		/// </summary>
		protected void OnPayPalCommand(object source, CommandEventArgs e)
		{
			string url = string.Empty;
			string posturl = string.Empty;			
			ArrayList fields = new ArrayList();

			loadTransactionInfo(DateTime.MinValue);

			SubscriptionDB sdb = new SubscriptionDB();
					
			// The provider call fills posturl and url by reference; fields is passed but not read
			// afterwards in this method.
			sdb.GetProviderUrl("PayPal", ti, ref posturl, ref url, ref fields);
						
			string str = posturl + "?" + url;

			// Packs the transaction, account, user count, days, reminder date, storage and package
			// into the PayPal "custom" field. This lets the return page act on the purchase later.
			PayPalReturnInfo ppret = new PayPalReturnInfo(ti, ai.AccountId, orderdet.NumberOfUsers, GetNumDays(), SessionSettings.UserId, GetReminderDate(), orderdet.docStorageList, (int)ViewState["selectedPackage"]);

			str += "&custom=" + ppret.Serialize();


			payPalStr = "<script language=\"javascript\" TYPE=\"text/javascript\">displayPayPalPopup('" + str + "');</script>";	
		}

		/// <summary>
		/// Returns the purchased days plus any days the subscription has already lapsed, so the new
		/// period still ends the purchased number of days after today. For example, 365 purchased
		/// days on a subscription that expired 10 days ago gives 375. A subscription that is still
		/// valid gets just 365.
		/// </summary>
		private int GetNumDays()
		{
			int numofdays = orderdet.numberOfDays;

			if(ai.ValidUptoTimestamp < DateTime.Today)
			{
				numofdays += ((TimeSpan)(DateTime.Today - ai.ValidUptoTimestamp)).Days;
			}

			return numofdays;
		}

		/// <summary>
		/// Counts from the current end date by GetNumDays minus 7. In the 375-day example, the end
		/// date of today minus 10 plus 368 days falls 358 days from today, which is seven days
		/// before the new end.
		/// </summary>
		private DateTime GetReminderDate()
		{
			DateTime dt = ai.ValidUptoTimestamp;//prod end date
			//subtract 7 days
			return dt.AddDays(this.GetNumDays() - 7);
		}

		/// <summary>
		/// Records affiliate earnings through a stored procedure on the marketing database. It
		/// returns false on any exception, and the caller ignores the result.
		/// </summary>
		protected bool RecordAffiliate(int partnerId, float amount, string mode)
		{
			try
			{
				SqlConnection conn = new SqlConnection(AppSettings.GetMarketingConnectionString());
				conn.Open();

				string qry = @"
			DECLARE @dt datetime
			SET @dt = GETDATE() 		
			EXEC sp_UpdateAffiliateEarnings @partnerId, 0, @mode, @amount, @dt, ''
			";

				SqlCommand cmd = new SqlCommand(qry);
				cmd.Connection = conn;
				cmd.Parameters.AddWithValue("@partnerId", partnerId);
				// A null mode is sent as an empty string, because a null parameter value would not
				// be sent as a usable value.
				cmd.Parameters.AddWithValue("@mode", mode ?? string.Empty);
				cmd.Parameters.AddWithValue("@amount", amount);
				cmd.ExecuteNonQuery();

				conn.Close();
			}
			catch(Exception)
			{
				return false;
			}
			return true;
		}
	
		/// <summary>
		/// The checks run in order, and the first failing one shows its message and stops. The
		/// order is validators, then credit-card expiry selection, then card number length, then an
		/// expired card.
		/// </summary>
		protected void OnContinueCommand(object source, CommandEventArgs e)
		{
			notifyMsg.Visible = false;
			
			DateTime cardExpDate = DateTime.MinValue;

			if (!Page.IsValid)
			{										
				notifyMsg.Text = ocr["There is some information missing. Please see below ..."];
				notifyMsg.Visible = true;
			}
			else if (ddlMethodOfPayment.SelectedIndex == 1 && (ddlExpirationMonth.SelectedIndex == 0 || ddlExpirationYear.SelectedIndex == 0))
			{
				notifyMsg.Text = ocr["Expiration month And year are required."];
				notifyMsg.Visible = true;
			}
			else if (ddlMethodOfPayment.SelectedIndex == 1 && txtCardNumber.Text.Length != 16 && ddlCardType.SelectedValue != "AMEX")
			{
				notifyMsg.Text = ocr["Credit Card Number Is Not Valid"];
				notifyMsg.Visible = true;
			}
			else
			{
				if (ddlMethodOfPayment.SelectedIndex == 1)
				{
					// Builds the last day of the chosen month: the first of the month, plus one
					// month, minus one day. For example, month 2 becomes the first of month 3 and
					// then the last day of month 2.
					cardExpDate = new DateTime(Convert.ToInt32(ddlExpirationYear.Items[ddlExpirationYear.SelectedIndex].Value), 
						Convert.ToInt32(ddlExpirationMonth.Items[ddlExpirationMonth.SelectedIndex].Value), 1);
					
					cardExpDate = cardExpDate.AddMonths(1);
					cardExpDate = cardExpDate.AddDays(-1);

					if (OCDateTime.ConvertToServerTz(cardExpDate) < DateTime.Now)
					{
						notifyMsg.Text = ocr["Expiration date can not be in the past"];
						notifyMsg.Visible = true;
						return;
					}
				} 				

				loadTransactionInfo(cardExpDate);

				SubscriptionDB sdb = new SubscriptionDB();

				string resultDesc = string.Empty;
				// The outcome depends on the returned code, and only code 0 changes anything
				// further here. Codes -1 to -3 show a message, and any other code does nothing
				// visible.
				int resultCode =  sdb.ExtendSubscription(ti, ai.AccountId, 
					orderdet.NumberOfUsers, GetNumDays(), orderdet.docStorageList, 
					ref resultDesc, (int)ViewState["selectedPackage"], SessionSettings.GetConfigureInfo(), 0);

				switch(resultCode)
				{
					case 0:	//transaction approved

                        // Purchase orders are recorded with an amount of 0, while the other
                        // methods record the transaction amount.
                        RecordAffiliate(ai.PartnerId, ti.PurchaseMethod == LorriLia.Utils.PurchaseMethod.PurchaseOrder ? 0 : (float)ti.Amount, ti.PurchaseMethod.ToString());

						ReminderDB rdb = new ReminderDB();
						DateTime apptDate = DateTime.MinValue;
						apptDate = GetReminderDate();
						// The reminder is dated by GetReminderDate, which is seven days before the
						// extended end date, as the message text says.
						rdb.InsReminder(ocr["This is a reminder from LorriLia.  You have seven (7) days until your LorriLia subscription runs out."], apptDate.Date, new LorriLia.Utils.RecurrenceInfo(), SessionSettings.UserId, SessionSettings.UserTzInfo, (int)LorriLia.Utils.AppointmentType.Subscription, SessionSettings.ServerTzInfo);

						// Response.Redirect with one argument ends the response, so the break
						// after it is not reached.
						Response.Redirect(ocr.AppPath("setup/site/accountinfo.aspx"));
						break;

					case -1: //db error occured
						notifyMsg.Text = ocr["There was an error in processing the transaction. Please contact "] + AppSettings.AdminEmailAddress;
						notifyMsg.Visible = true;
						break;

					case -2: //cc transaction error occured
						notifyMsg.Text = ocr["There was an error in processing the credit card transaction."] + resultDesc + ocr[" Please try again or contact "] + AppSettings.AdminEmailAddress;
						notifyMsg.Visible = true;
						break;

					case -3://license information mismatch
						notifyMsg.Text = ocr["The transaction cannot be processed because of site license limits. Please contact "] + AppSettings.AdminEmailAddress;
						notifyMsg.Visible = true;
						break;

					default:
						break;
				}                
			}
		}

		/// <summary>
		/// Creates a new transaction each call, so values from an earlier postback never carry
		/// over. The dt argument is used only for credit cards.
		/// </summary>
		private void loadTransactionInfo(DateTime dt)
		{
			ti = new transactionInfo(ai.AccountId);

			ti.PurchaseDate = DateTime.Now;
			ti.EmailAddress = SessionSettings.EmailAddress;

			ti.ProductDesc = orderdet.orderDescription;			
			ti.ReturnUrl = ocr.AppPath("setup/site/resultUrl.aspx");

			switch (ddlMethodOfPayment.SelectedIndex)
			{
				case 0:
					ti.PurchaseMethod = PurchaseMethod.PurchaseOrder;
					ti.PurchaseOrderNumber = txtPurchaseOrderNo.Text;
					break;

				case 1:
					ti.PurchaseMethod = PurchaseMethod.CreditCard;
					ti.NameOnCard = txtNameOnCard.Text;
					ti.CardName = ddlCardType.Items[ddlCardType.SelectedIndex].Value;
					ti.CardNumber = txtCardNumber.Text;
					ti.ExpirationDate = dt;
					break;

				case 2:
					ti.PurchaseMethod = PurchaseMethod.PayPal;
					break;
			}
						
			// The billing address is copied for every payment method, including PayPal, where
			// those rows are hidden. Hidden rows simply supply whatever text they still hold.
			ti.BillingAddress = new AddressInfo();
			ti.BillingAddress.Line1 = txtAddressLine1.Text;
			ti.BillingAddress.Line2 = txtAddressLine2.Text;
			ti.BillingAddress.City = txtCity.Text;
			ti.BillingAddress.State = txtState.Text;
			ti.BillingAddress.Zip = txtZip.Text;
			ti.PhoneNumber = txtPhone.Text;
			ti.BillingAddress.Country = ddlCountries.Items[ddlCountries.SelectedIndex].Text;
			// The country value is the id bound in loadValues, so it converts to int.
			ti.BillingAddress.CountryId = Convert.ToInt32(ddlCountries.Items[ddlCountries.SelectedIndex].Value);

			// The amount and description come from the order summary control, not from the page's
			// own inputs.
			ti.Amount = orderdet.orderAmount;
		}
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();

            // InitializeComponent runs before base.OnInit so that Page_Init is already attached
            // when the Init event fires.
            base.OnInit(e);

		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ddlMethodOfPayment.SelectedIndexChanged += new System.EventHandler(this.OnMethodOfPaymentChanged);
			this.btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnContinueCommand);
			this.btnPayPal.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPayPalCommand);
            this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
