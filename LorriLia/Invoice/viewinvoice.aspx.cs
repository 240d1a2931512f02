/*
 * Shows one invoice, chosen by the invId query value, as a read-only preview and decides which
 * action buttons the user gets. Page_Init does nearly all the work: it reads session and query
 * state, loads the invoice, its taxes and the client list, and then narrows Edit, Send Email, Pay
 * and Void according to recurring profile, parent invoice, status, archive flag, SSL, template,
 * client email and supported currency. Report then hands the data to the preview control. The
 * click handlers wired in InitializeComponent reuse invObj, mqs and idb from Page_Init. Delete and
 * void finish through btnCancel_Click, which performs the redirect back to a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.Projects;
using LorriLia.General;
using LorriLia.General.Email;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Invoice
{
	/// <summary>
	/// This is the main class for viewing invoice.aspx summary.
	/// </summary>
	public class ViewInvoice : OCPage
	{
		#region Protected members

		protected Menus menuup;
        /// <summary>
        /// Shared by Page_Init, GetSupportedCurrencies and the click handlers for every invoice
        /// read and update.
        /// </summary>
        protected InvoiceDB idb;
		private int orgId;
		protected OCResources ocr;
		protected General.Invoice.ViewInvoice invoicePreview;
		protected Notify notifyMsg;
		/// <summary>
		/// Its Me value is compared with Extranet to choose between the secure-portal and normal
		/// forms of each redirect.
		/// </summary>
		private MetaQueryString mqs;
		protected ActivitiesStream activityStream;
		protected int mid;
		protected HtmlForm Form1;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected OcButton btnBack;
		protected OcButton btnTopSendEmail;
		protected OcButton btnTopNonRecVoid;
		protected OcButton btnTopDelete;
		protected OcButton btnTopPay;
		protected OcButton btnTopEdit;

		#endregion Protected members

		#region Private members
		/// <summary>
		/// A new invoice object.
		/// </summary>
		private BusinessLayer.Invoice.Invoice invObj;
		/// <summary>
		/// Loaded in Page_Init only while still null; the preview control receives this object, and
		/// invObj is constructed from it.
		/// </summary>
		public BusinessLayer.Invoice.Invoice InvOriginal;

		/// <summary>
		/// Holds the invoice's taxes plus one trailing empty TaxInfo added in Page_Init, and is
		/// passed unchanged to the preview.
		/// </summary>
		public List<TaxInfo> DtTaxes;
		/// <summary>
		/// The first table of the client list, searched by accountId to find the invoice client's
		/// email address.
		/// </summary>
		public DataTable DtAccounts;
		private Capability capability;

		#endregion Private members

		/// <summary>
		/// This method initializes a lot of objects on this page. All the declarations go into this method.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mqs = new MetaQueryString(Page, SessionSettings.GroupId);
            orgId = SessionSettings.GroupId;
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Invoice);
            // Convert.ToInt32 returns 0 when the mid query value is absent.
            mid = Convert.ToInt32(Request.QueryString["mid"]);
            //NOTE: Menus Initialization.
            menuup.Show((int)Constants.MenuType.Invoices);
            menuup.Select((int)Constants.MenuType.Invoices);

            // These permission checks run first, so the later status rules can only hide Edit
            // further, never show it again.
            btnTopDelete.Visible = SessionSettings.IsAllowed(AccessFunction.InvoiceDelete);
			btnTopEdit.Visible = SessionSettings.IsAllowed(AccessFunction.InvoiceUpdate);
			// To Hide Menus when it is Accessing from Secure Portal.
			if (mqs.Me == MetaConstants.MetaEntity.Extranet)
			{
				menuup.Visible = false;
			}
			
            // Stays Constants.NotAvailable when invId is missing, and that value then flows into
            // the menu URL, the activity stream and the invoice load.
            int invoiceId = Constants.NotAvailable;
            if (Request.QueryString["invId"] != null)
            {
                invoiceId = Convert.ToInt32(Request.QueryString["invId"]);
            }
            menuup.SetUrl((int)Constants.MenuType.Invoices, ocr.AppPath(string.Format("invoice/viewinvoice.aspx?orgId={0}&invId={1}", orgId, invoiceId)));
            menuup.OrgId = orgId;
            
            idb = new InvoiceDB();

			activityStream.ApplicationType = (int)BusinessLayer.BusinessConstants.ObjectType.Invoice;
			activityStream.ObjectId = invoiceId;

			#region To check whether online payment processing is available

			// With no gateway configured for the group, Pay is hidden; admins get a link to the
			// payment setup page and others get a plain notice.
			if (idb.GetGatewaysByGroup(orgId) == null)
			{
                btnTopPay.Visible = false;
				notifyMsg.Visible = true;
				// The GatewayProvider has not been setup
				if (SessionSettings.IsAdmin)
                    notifyMsg.Text = "To Accept Payment, you need to setup Gateway Provider. Click Quick Setup link to setup Gateway Provider. <a href=" + ocr.AppPath("invoice/admin/payment.aspx?orgid=" + SessionSettings.GroupId.ToString()) + ">Quick Setup</a>";
				else
					notifyMsg.Text = "Please contact your administrator to setup Gateway provider to Accept Payment.";
			}
			#endregion To check whether online payment processing is available

			if (InvOriginal == null)
			{
				try
				{
					// On failure the exception text is shown and Page_Init returns, so none of the
					// button rules, the email check or the preview below run.
					InvOriginal = idb.GetInvoiceObject(invoiceId, false);
					idb.SetCurrencyCulture(InvOriginal);
				}
				catch (Exception ex)
				{
					notifyMsg.Text = ex.Message;
					notifyMsg.Visible = true;
					return;
				}
				

				DtTaxes = idb.GetTaxes(orgId, invoiceId);
				TaxInfo taxInfo = new TaxInfo();
				// An empty TaxInfo is appended, so the tax list holds one more entry than the
				// invoice's stored taxes.
				DtTaxes.Add(taxInfo);

				#region Querying Client names and Email address

				DtAccounts = new ProjectDB().GetClientList(orgId).Tables[0];
				#endregion

				BusyBoxActivate = false;
				invObj = new BusinessLayer.Invoice.Invoice(InvOriginal);

				// This condition added to not allow recurring profile for editing/email/pay
				if (invObj.RecurringInfo != null)
				{
					// A recurring profile loses Edit, Send Email, Pay and Void together.
					SetEditVisibility(false);
					SetSendEmailVisibility(false);
					SetPayButtonVisibility(false);
					SetVoidButtonVisibility(false);
				}

				/*
				 * Since the child invoice will not be recurring profile at the same time, will not be affected with this modification
				 * However when the child invoice is view as the separate object, they would be freely editing
				 * Edit button should invisible to the child invoice because is not allowed for edit whenever single edit invoice belongs to particular recurring profile
				 * instead of this edition of time sheet should be allowed
				 * The child invoice is not allowed to edit, but can view and modification of time sheet
				 */
				if (invObj.ParentInvoiceId != 0)
				{
					// A child of a recurring profile keeps Void, unlike the profile itself.
					SetEditVisibility(false);
					SetSendEmailVisibility(false);
					SetPayButtonVisibility(false);
				}

				/*
				 * whichever invoices are (paid/void/void/archived) should not edit and pay
				 */
				if (invObj.Status == InvoiceStatus.Paid || invObj.Status == InvoiceStatus.Void)
				{
					SetPayButtonVisibility(false);

					if (invObj.Status == InvoiceStatus.Void || invObj.IsArchive)
					{
						SetEditVisibility(false);
					}
				}
				if(invObj.Status == InvoiceStatus.Void)
				{
					SetVoidButtonVisibility(false);
				}

				// With the SSL setting on, an unpaid invoice viewed over plain http gets Pay
				// disabled and a notice.
				if (AppSettings.CheckForSsl && invObj.Status != InvoiceStatus.Paid)
				{
					if (!Request.IsSecureConnection)
					{
						notifyMsg.Text = "This invoice cannot be paid directly from this screen because the url used is not secured (https).";
						notifyMsg.Visible = true;
						SetPayButtonVisibility(false);
					}
				}

				// Set before the Send Email link is built; the link opens the SendSimpleEmail page
				// in a 500-wide popup through displayEmailPopup.
				SendSimpleEmail.invObj = invObj;
				btnTopSendEmail.NavigateUrl = string.Format("javascript:displayEmailPopup('{0}', 500)", ocr.AppPath("general/Email/SendSimpleEmail.aspx?isInvoice=true"));

				#region Convert to user time zone
				// Converted on InvOriginal rather than on invObj, because InvOriginal is the
				// object the preview control receives in Report.
				if (InvOriginal.RecurringInfo != null)
				{
					InvOriginal.RecurringInfo.StartDate = OCDateTime.ConvertToUserTz(InvOriginal.RecurringInfo.StartDate);
					InvOriginal.RecurringInfo.NextRecurring = OCDateTime.ConvertToUserTz(InvOriginal.RecurringInfo.NextRecurring);
				}
				#endregion
				#region Paypal Template -hides the form if it's paypal template
				// For the two PayPal templates Pay is disabled and notifyMsg is hidden, which also
				// suppresses any gateway or SSL notice set above.
				if (invObj.TemplateId == (int)TemplateConstants.PayPalPaymentStandard || invObj.TemplateId == (int)TemplateConstants.PayPalPaymentAdvancedSingle)
				{
					SetPayButtonVisibility(false);
					notifyMsg.Visible = false;
				}
				#endregion

			}

			// With no matching account row the email is empty and Send Email is hidden.
			DataRow[] dr = DtAccounts.Select("accountId=" + invObj.Account);
			string emailAddress = dr.Length == 0 ? string.Empty : dr[0]["emailAddress"].ToString();
            
			if (emailAddress == string.Empty)
				SetSendEmailVisibility(false);
			else
				SetSendEmailVisibility(invObj.RecurringInfo == null && invObj.ParentInvoiceId == 0);

			DataTable dtSupportedCurrencies = GetSupportedCurrencies();
			// For example, if the supported codes are USD and EUR and the invoice currency is GBP,
			// Pay is disabled and given an explanatory tooltip.
			if (dtSupportedCurrencies.Select("code = '" + invObj.Currency + "'").Length == 0)
			{
				SetPayButtonVisibility(false);
				btnTopPay.ToolTip = "You can not pay the invoice, because the currency is not supported";
			}
			// Runs after all visibility rules, so the preview is loaded last.
			Report();

			if (invObj.RecurringInfo != null)
			{
				btnTopDelete.SetConfirmAlert("Delete this Invoice?");
			}
			else
			{
				// Only non-recurring invoices get the Void confirmation, since recurring profiles
				// have Void hidden above.
				btnTopDelete.SetConfirmAlert("This operation will delete the invoice(s) and all associated data from the system and is not recoverable. You may instead consider changing the status to Void. Proceed with Delete?");
				btnTopNonRecVoid.SetConfirmAlert("Are you sure you want to Void the selected invoice?");
			}
		}

		/// <summary>
		/// This method is called when page loaded.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Load(object sender, EventArgs e)
		{
			Page.Form.Attributes.Add("onclick", "HideToolTip();");
			var helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("invoices.using_invoices.viewing_an_invoice.html#invoices.using_invoices.viewing_an_invoice");
			// The page title comes from the Invoices menu item that Page_Init has already shown
			// and selected.
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoices, menuup.GetMenuItem((int)Constants.MenuType.Invoices).Text, helpUrl, "");
			menuup.Focus();
		}

		private void SetEditVisibility(bool visibile)
		{
			btnTopEdit.Visible = visibile;
		}

		private void SetSendEmailVisibility(bool visibile)
		{ 
			btnTopSendEmail.Visible = visibile;
		}

		/// <summary>
		/// Pay is disabled rather than hidden, so it stays on screen greyed out, except where
		/// Page_Init sets Visible to false directly.
		/// </summary>
		private void SetPayButtonVisibility(bool visibile)
		{
			btnTopPay.Enabled = visibile;
		}

		private void SetVoidButtonVisibility(bool visibile)
		{
			btnTopNonRecVoid.Visible = visibile;
		}
		/// <summary>
		/// Builds a quoted, comma-separated code list from each gateway the group has configured
		/// and queries the matching currencies; for example, CurrencyTypes values X and Y give
		/// 'X~Y, then 'X','Y, then 'X','Y'.
		/// </summary>
		private DataTable GetSupportedCurrencies()
		{
			string codes = string.Empty;
			DataTable dtCurrencies;

			var gateways = new InvoiceDB().GetGateWays(SessionSettings.AccountId);

			foreach (var item in gateways)
			{
				// A gateway contributes its currencies only when the group has it set up, which is
				// checked through capability.IsAllowed.
				var gatewayObj = new InvoiceDB().GetGatewayByProvider(SessionSettings.GroupId, item, capability.IsAllowed);
				if (gatewayObj != null)
				{
					var gateBase = General.Invoice.GatewayBase.GetProvider(item);
					if (codes == string.Empty)
					{
						codes = "'" + gateBase.CurrencyTypes;
					}
					else
						codes = codes + "~" + gateBase.CurrencyTypes;
				}
			}
			codes = codes.Replace("~", "','");
			codes +="'";

			// With no configured gateway, codes is a lone quote of length 1, so an empty table
			// with name and code columns is returned and the currency check in Page_Init disables
			// Pay.
			if (codes.Length > 1)
				dtCurrencies = idb.GetSupportedCurrencies(codes);
			else
			{
				dtCurrencies = new DataTable();
				dtCurrencies.Columns.Add("name", Type.GetType("System.String"));
				dtCurrencies.Columns.Add("code", Type.GetType("System.String"));
			}
			return dtCurrencies;
		}

		protected void Report()
		{
			// All inputs are assigned before LoadInvoice, which renders from them.
			invoicePreview.InvOriginal = InvOriginal;

			invoicePreview.DtTaxes = DtTaxes;
			invoicePreview.OrgId = SessionSettings.GroupId;

			invoicePreview.LoadInvoice();
			invoicePreview.IsNotesVisible(true);
		}

		protected void btnEdit_Click(object sender, EventArgs e)
		{
			// Called with false before leaving for the edit page.
			invoicePreview.AddNote(false);
			if (mqs.Me == MetaConstants.MetaEntity.Extranet)
			{
				// The secure-portal form carries the full meta query state so the edit page can
				// route back to the same portal list.
				Response.Redirect(ocr.AppPath(string.Format("invoice/newinvoice.aspx?orgid={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}", orgId, invObj.InvoiceId, Request.QueryString["pgNo"], mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId, mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show)));
			}
			else
			{
				Response.Redirect(ocr.AppPath(string.Format("invoice/newinvoice.aspx?orgid={0}&invId={1}&pgNo={2}", orgId, invObj.InvoiceId, Request.QueryString["pgNo"])));
			}
		}

		protected void btnPay_Click(object sender, EventArgs e)
		{
			// The status is written as Sent and saved before the redirect to the payment page.
			ChangeInvoiceStatus();
			if (mqs.Me == MetaConstants.MetaEntity.Extranet)
			{
				Response.Redirect(ocr.AppPath(string.Format("invoice/PayInvoice.aspx?orgId={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}", orgId, InvOriginal.InvoiceId, Request.QueryString["pgNo"], mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId, mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show)));
			}
			else
			{
				Response.Redirect(ocr.AppPath(string.Format("Invoice/PayInvoice.aspx?orgId={0}&invId={1}&pgNo={2}", orgId, InvOriginal.InvoiceId, Request.QueryString["pgNo"])));
			}
		}

		private void ChangeInvoiceStatus()
		{
			invObj.Status = InvoiceStatus.Sent; // Since preview is being done, change the status to sent.
			// Uses server local time.
			invObj.ModifiedDate = DateTime.Now;
            idb.ProcessInvoice(invObj);
		}

		protected void btnCancel_Click(object sender, EventArgs e)
		{
			// Get back the old.
			if (mqs.Me == MetaConstants.MetaEntity.Extranet)
			{
				// Secure-portal users return to the read URL built from the meta query state.
				Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
			}
			else
			{
				string strUrl = ocr.AppPath(string.Format("Invoice/InvoiceList.aspx?pgNo={0}", Request.QueryString["pgNo"]));
				// Child invoices return to the list with Recurring=true, but an archived invoice
				// goes to the archive page instead, whatever its parent.
				if(invObj.ParentInvoiceId != 0)
				{
					strUrl += "&Recurring=true";
				}
				if (invObj.IsArchive)
				{
					strUrl = ocr.AppPath("Invoice/archive.aspx");
				}
				Response.Redirect(strUrl);
			}
		}

		protected void btnDelete_Click(object sender, EventArgs e)
		{
			// If the invoice is in recurring profile just want to change the status
			if (invObj.RecurringInfo != null)
				idb.UpdInvoiceStatusToVoid(invObj.InvoiceId.ToString());
			else
			{
				// Admins delete in any status; other users only when the status is Save, otherwise
				// an error is shown and no redirect happens.
				if (SessionSettings.IsAdmin)
					idb.DeleteInvoices(invObj.InvoiceId.ToString(), SessionSettings.UserId);
				else
				{
					if (invObj.Status != InvoiceStatus.Save)
					{
						notifyMsg.Visible = true;
						notifyMsg.Text = "Error : Some items could not be deleted. Only invoices with a status of Saved can be deleted from this screen.";
						return;
					}
                    idb.DeleteInvoices(invObj.InvoiceId.ToString(), SessionSettings.UserId);
				}
			}
			// Reuses the back-button routing to leave the page once the invoice is gone.
			btnCancel_Click(sender, e);
		}

		protected void btnNonRecVoid_Click(object sender, EventArgs e)
		{
			// Marks the non-recurring invoice as void, then leaves through the back-button
			// routing.
			idb.UpdNonRecInvoiceStatusToVoid(invObj.InvoiceId.ToString());
			btnCancel_Click(sender, e);
		}

		protected override void OnInit(EventArgs e)
		{
			// Handlers must be attached before base.OnInit raises Init, or Page_Init would not
			// run.
			InitializeComponent();
			base.OnInit(e);
		}
		private void InitializeComponent()
		{

			this.Load += Page_Load;
			this.Init += Page_Init;
			this.btnTopEdit.Click += btnEdit_Click;
			this.btnTopPay.Click += btnPay_Click;
			this.btnBack.Click += btnCancel_Click;
			this.btnTopDelete.Click += btnDelete_Click;
			this.btnTopNonRecVoid.Click += btnNonRecVoid_Click;
			

		}
	}
}
