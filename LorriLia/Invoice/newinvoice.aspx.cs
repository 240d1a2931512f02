/*
 * Drives an ASP.NET page that creates a new invoice or edits an existing one. The page holds a
 * header form, an editable line-item grid and an optional recurring-billing section with automatic
 * payment through a gateway. The working invoice object lives in ViewState["invObj"] between
 * postbacks. GetGridData builds it first from ViewState, then from the database, then from the
 * seller's profile defaults. Most handlers reload it, copy the form into it through
 * SaveInvoiceOuter, store it back and rebind the grid, whose binding events recompute row,
 * discount and grand totals. Save buttons run ValidatePage, then SaveInvoice, which persists
 * through InvoiceDB and may charge the first recurring payment through PayInvoice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Projects;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.General;
using LorriLia.General.Invoice;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Projects;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using InvoiceBusinessLayer = LorriLia.BusinessLayer.Invoice;
using Constants = LorriLia.Utils.Constants;
using Helper = LorriLia.BusinessLayer.Invoice.Helper;

namespace LorriLia.Invoice
{

    public class NewInvoice : OCPage
    {
        /// <summary>
        /// Working invoice for the current request. GetGridData sets it before any other Page_Load
        /// step uses it, and most event handlers reassign it from ViewState["invObj"] before
        /// changing it.
        /// </summary>
        InvoiceBusinessLayer.Invoice invoiceObj = null;
        /// <summary>
        /// True when the query string contains an "isNew" key, whatever its value. SaveInvoice
        /// later forces it to false and ConnectGateway back to true, mirroring both into
        /// ViewState["isNew"], which SaveInvoiceOuter reads back on each copy.
        /// </summary>
        bool isNew = false;
        /// <summary>
        /// orgId is the session's group id. invId stays NotAvailable unless the query string
        /// carries "invId", and that default is what GetTerms and GetTaxes receive for a new
        /// invoice.
        /// </summary>
        int orgId, invId = Constants.NotAvailable;
        /// <summary>
        /// Page instances are per request, so both totals start at zero each time. finalTotal
        /// gathers pre-discount row totals during ItemDataBound for the footer; grandTotal is
        /// summed in RadGrid1_DataBound before the discount is applied.
        /// </summary>
        double finalTotal = 0.0, grandTotal = 0;
        /// <summary>
        /// Tax list with an empty TaxInfo inserted at index 0 so the tax dropdowns start with a
        /// blank choice. It is cached in ViewState on the first request and restored from there on
        /// postbacks.
        /// </summary>
        List<TaxInfo> dtTaxes;
        /// <summary>
        /// Existing invoice numbers for the group, filled by GetGridData; ValidatePage searches its
        /// first table to reject a duplicate number on new invoices.
        /// </summary>
        System.Data.DataSet dsInvoiceNumbers = null;
        DataTable dtCurrency;
        /// <summary>
        /// Payment gateways configured for the group, reloaded on every Init; it feeds the provider
        /// dropdown and the card types list.
        /// </summary>
        List<GatewayInfo> gateWayInfos;
        /// <summary>
        /// Payment terms reloaded on every Page_Load with an empty TermInfo at index 0, so
        /// ddlTerms_SelectedIndexChanged can look up the chosen term's discount on postbacks.
        /// </summary>
        List<TermInfo> dtTerms;
        /// <summary>
        /// Set to true once any configured gateway both supports recurring by provider and accepts
        /// recurring in its settings. It is passed to client script in SetOnLoad and, when false,
        /// forces self-pay in rbRecurring_CheckedChanged.
        /// </summary>
        protected bool acceptsRecurring = false;
        MetaQueryString mqs;
        /// <summary>
        /// The organization's invoice profile, reloaded on each Page_Load. An OrgId of NotAvailable
        /// means no profile exists, and InvoiceTemplate picks the grid's cost and quantity labels.
        /// </summary>
        SellerInfo sellerInfo;
        protected int mid;
        protected Menus menuup;
        protected UserControl.Notify notifyMsg;
        protected LorriLia.DBLayer.Invoice.InvoiceDB invoiceDb;
        protected OCGrid RadGrid1;
        protected Utils.OCResources ocr;
        LorriLia.DBLayer.Projects.ProjectDB projectDb;
        Capability capability;
        private static string message;

        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;
        protected OcButton btnTopSaveAndClose;
        protected OcButton btnTopreport;
        protected OcButton btnTopPay;
        protected Label lblError;
        protected Literal litBr;
        protected HyperLink hypQuickSetup;
        protected Panel pnlInvoice;
        protected Literal litAccount;
        protected HtmlGenericControl infoImg;
        protected OCToolTip ttInfo;
        protected OCCombobox cmbCustomer;
        protected Literal litTemplate;
        protected OCCombobox cmbTemplate;
        protected HtmlGenericControl infoImg3;
        protected OCToolTip ttImgPreview;
        protected HtmlImage imgPreview;
        protected Literal litNumber;
        protected TextBox tbINumber;
        protected Literal litDate;
        protected OCDatePicker dpIDate;
        protected Literal litPONumber;
        protected TextBox tbPOnumber;
        protected Literal litTerms;
        protected OCCombobox ddlTerms;
        protected Literal litCurrency;
        protected OCCombobox ddlCurrency;
        protected Literal litDiscount;
        protected OCNumericTextBox ntbDiscount;
        protected Literal litDesc;
        protected TextBox txtDescription;
        protected HtmlTableRow StatusRow;
        protected Literal litStatus;
        protected OCCombobox ddlStatus;
        protected Literal litAmountPaid;
        protected OCNumericTextBox txtAmountPaid;
        protected Localize loc13;
        protected HtmlGenericControl infoImg1;
        protected OCToolTip OCToolTip1;
        protected HtmlTableRow trRecurring;
        protected HtmlInputHidden hdnRecurrenceExists;
        protected RadioButton rbNonRecurring;
        protected RadioButton rbRecurring;
        protected Panel pnlRecurrence;
        protected HtmlTable pnlRecurring;
        protected RadioButton rbNow;
        protected RadioButton rbDate;
        protected OCDatePicker ocdpDate;
        protected OCNumericTextBox ntbOccurrence;
        protected HtmlGenericControl infoImg2;
        protected OCToolTip OCToolTip2;
        protected OCCombobox ddlFrequency;
        protected OCCombobox ddlPeriod;
        protected TextBox txtFirstInvoiceDiscount;
        protected RadioButton rbSelfPay;
        protected RadioButton rbAutoPay;
        protected HtmlTableRow pnlAutoPay;
        protected OCCombobox ddlProvider;
        protected Panel pnlCreditCardDtls;
        protected HtmlTableRow payTypeRow;
        protected RadioButtonList rblPaymentType;
        protected Panel pnlACH;
        protected TextBox txtBankRoutingNo;
        protected TextBox txtCustAcctNo;
        protected RadioButtonList rblAccountType;
        protected Panel pnlCredit;
        protected OCCombobox ddlCards;
        protected TextBox txtCreditCardNo;
        protected TextBox txtCardHolderName;
        protected OCCombobox ddlExpiryMonth;
        protected OCCombobox ddlExpiryYear;
        protected HtmlTableRow tblCvv;
        protected TextBox txtCvv;
        protected OCToolTip OCToolTip3;
        protected TextBox txtAddress1;
        protected HiddenField hfEmail;
        protected TextBox txtAddress2;
        protected TextBox txtCity;
        protected TextBox txtState;
        protected TextBox txtZip;
        protected OCCombobox ddlCountry;
        protected Label lbl101;
        protected TextBox txtInvoiceNotes;
        protected Label Label1;
        protected TextBox txtInternalMemo;
        protected HtmlTableCell InvoiceButtonsRow;
        protected OcButton btnSaveAndClose;
        protected OcButton btnreport;
        protected OcButton btnPay;
        protected LinkButton btnCancel;

        // Event Functions
        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Resource lookup object used both to translate messages through its indexer and to
            // build application and image paths.
            ocr = new Utils.OCResources();
            // Only the presence of the key matters: any value, even an empty one, makes the page
            // treat the request as a create.
            isNew = (Request.QueryString["isNew"] == null ? false : true);

            // Creating and editing need different access rights; ProtectAccess receives the
            // message to show when the user lacks the right.
            if (isNew)
            {
                Utils.OCAccessSecurity.ProtectAccess(AccessFunction.InvoiceAdd, ocr["You do not have permission to create invoice. Please contact your System Administrator"]);
            }
            if (!isNew)
            {
                Utils.OCAccessSecurity.ProtectAccess(AccessFunction.InvoiceEdit, ocr["You do not have permission to edit invoice. Please contact your System Administrator"]);
            }

            // initialize Objects
            mqs = new MetaQueryString(Page, Utils.SessionSettings.GroupId);
            // The capability's IsAllowed flag is passed to every GetGatewayByProvider call on this
            // page.
            capability = new Capability(SessionSettings.GetConfigureInfo(), LorriLia.BusinessLayer.Framework.Version.CapabilityName.Invoice);
            projectDb = new LorriLia.DBLayer.Projects.ProjectDB();
            // Convert.ToInt32 returns 0 for a missing "mid" key; the value is forwarded only in
            // the view-page redirect of btnreport_Click.
            mid = Convert.ToInt32(Request.QueryString["mid"]);
            infoImg.InnerHtml = infoImg1.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            infoImg3.InnerHtml = "<i class=\"icon-oc-default-preview ImgIcon\"></i>";
            RadAjaxManager1.EnableAJAX = true;
            orgId = Utils.SessionSettings.GroupId;
            menuup.Hide(2);
            menuup.Select(3);
            menuup.OrgId = orgId;


            // a workaround for showing the save button of the grid when they had chosen any other menu before invoices
            if (mqs.Me == MetaConstants.MetaEntity.GroupSeller)
            {
                menuup.Visible = false;
            }

            invoiceDb = new LorriLia.DBLayer.Invoice.InvoiceDB();
            if (!isNew)
                menuup.SetText(3, "Edit");

            // The discount box accepts two decimals and rounds extra digits, and shows "0.0" while
            // empty.
            ntbDiscount.NumberFormat.DecimalDigits = 2;
            ntbDiscount.NumberFormat.AllowRounding = true;
            ntbDiscount.EmptyMessage = "0.0";
            gateWayInfos = invoiceDb.GetGatewaysByGroup(Utils.SessionSettings.GroupId);
            // Both date pickers use the current culture's short date pattern, so typed dates parse
            // the same way the culture displays them.
            string fmt = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            ocdpDate.DateInput.DateFormat = dpIDate.DateInput.DateFormat = fmt;
            List<OCComboBoxItem> liGatewayProvider = new List<OCComboBoxItem>();

            LorriLia.General.Invoice.GatewayBase gtwBase;
            if (gateWayInfos != null)
            {
                // Only gateways whose provider class supports recurring and whose stored settings
                // accept recurring become provider choices, with the provider enum number as the
                // item value.
                foreach (GatewayInfo info in gateWayInfos)
                {
                    gtwBase = LorriLia.General.Invoice.GatewayBase.GetProvider(info.Provider);
                    if (gtwBase.IsRecurring && info.AcceptsRecurring)
                    {
                        OCComboBoxItem li = new OCComboBoxItem(gtwBase.GatewayName, ((int)info.Provider).ToString());
                        liGatewayProvider.Add(li);
                        acceptsRecurring = info.AcceptsRecurring;
                    }
                }
            }
            // Provider items are added only on the first request, so postbacks do not add the same
            // providers again.
            if (!IsPostBack)
            {
                foreach (OCComboBoxItem li in liGatewayProvider)
                {
                    ddlProvider.Items.Add(li);
                }

                // The auto-pay row starts hidden; the client-side showHideAutoPay function and
                // rbRecurring_CheckedChanged decide later whether it shows.
                pnlAutoPay.Style.Add("display", "none");
                // Registers the client OnLoad script that Page_Load hooks into the body's load
                // event on the first request.
                SetOnLoad();
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            //to hide tool tip when an option in account dropdown is clicked
            this.Page.Form.Attributes.Add("onclick", "HideToolTip();");
            //to avoid reaching default while deleting item
            if (this.ViewState["isNew"] == null)
            {

                ViewState["isNew"] = isNew;
            }
            // Must run before the rest of Page_Load, because LoadStatus, the customer selection
            // and PreRender all dereference invoiceObj.
            GetGridData();

            this.Page.Form.Attributes.Add("onclick", "HideToolTip();");
            RadAjaxManager1.ResponseScripts.Add("scrollTop();");
            // The help topic follows the stored flag, so after a successful save the page links to
            // the editing topic even though the query string still says isNew.
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(((bool)this.ViewState["isNew"] == true) ? "invoices.using_invoices.html#invoices.using_invoices.creating_a_new_invoice" : "invoices.using_invoices.viewing_an_invoice.html#invoices.using_invoices.viewing_an_invoice.editing_invoices");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoice, menuup.GetMenuItem(1).Text, helpUrl, "");
            sellerInfo = invoiceDb.GetOrgSellerObject(Utils.SessionSettings.GroupId);

            // Without an invoice profile the form is hidden. Administrators get a link to the
            // profile setup page for their group; other users get only a message.
            if (sellerInfo.OrgId == Utils.Constants.NotAvailable)
            {
                lblError.Visible = true;
                pnlInvoice.Visible = false;
                if (Utils.SessionSettings.IsAdmin)
                {
                    lblError.Text = "You must first setup the Organization Invoice Profile. Click below to setup Organization Invoice Profile.";
                    litBr.Text = "<br /><br />";
                    litBr.Visible = true;
                    hypQuickSetup.NavigateUrl = ocr.AppPath("invoice/admin/profile.aspx?orgid=" + Utils.SessionSettings.GroupId.ToString());
                    hypQuickSetup.Visible = true;
                }
                else
                {
                    lblError.Text = "Please contact your administrator to setup Organization Invoice Profile before entering invoices.";
                    hypQuickSetup.Visible = false;
                }
            }
            else
            {
                // Terms are reloaded on every request so a term-change event can read them; the
                // blank TermInfo at index 0 becomes the first dropdown entry.
                dtTerms = invoiceDb.GetTerms(orgId, invId);
                TermInfo defaultTermInfo = new TermInfo();
                dtTerms.Insert(0, defaultTermInfo);

                if (!IsPostBack)
                {
                    // The client list is filtered to rows whose isArchive is null or 0, so
                    // archived accounts cannot be chosen.
                    DataRow[] drs = projectDb.GetClientList(Utils.SessionSettings.GroupId).Tables[0].Select("[isArchive] is null OR [isArchive] = 0");
                    
                    cmbCustomer.Items.Clear();
                    // The blank first entry has value "-1". SaveInvoiceOuter parses it to -1,
                    // which ValidatePage rejects because the account must be greater than zero.
                    cmbCustomer.Items.Add(new RadComboBoxItem(string.Empty, "-1"));
                    foreach (DataRow d in drs)
                    {
                        string accountName = GetAccountName(d);
                        cmbCustomer.Items.Add(new RadComboBoxItem(accountName, d["accountId"].ToString()));
                    }

                    rbNonRecurring.Checked = true;

                    ddlCountry.Items.Clear();
                    DataTable dt = new GeneralDB().GetCountries(false, false);
                    ddlCountry.DataSource = dt;
                    ddlCountry.DataTextField = "name";
                    ddlCountry.DataValueField = "id";
                    ddlCountry.DataBind();

                    // "1" records that the loaded invoice already has recurring info; later
                    // postbacks read this hidden field to restore the recurring panel and buttons.
                    hdnRecurrenceExists.Value = (invoiceObj.RecurringInfo == null ? "0" : "1");
                    ((OCPage)Page).SetBodyOnLoad("OnLoad()", false);
                    dtTaxes = invoiceDb.GetTaxes(orgId, invId);


                    //load terms to dropdown
                    foreach (TermInfo t in dtTerms)
                    {
                        // Each term's TermId becomes the item value, which SaveInvoiceOuter
                        // converts back to the invoice's TermId.
                        ddlTerms.Items.Add(new OCComboBoxItem(t.Name, t.TermId.ToString()));
                    }

                    DataSet dsTemplates = invoiceDb.GetInvoiceOrganizationTemplates(Utils.SessionSettings.GroupId);
                    //load templates to dropdown
                    cmbTemplate.Items.Clear();
                    foreach (DataRow dr in dsTemplates.Tables[0].Rows)
                    {
                        // The item value joins the template id and template type id with an
                        // underscore, e.g. "7_2". SaveInvoice takes part 0 as TemplateId and
                        // LoadStatus takes part 1 as the type.
                        OCComboBoxItem li = new OCComboBoxItem(dr["template_name"].ToString(), string.Format("{0}_{1}", dr["invoice_template_id"].ToString(), dr["template_type_id"].ToString()));
                        // For a new invoice the seller profile's default template is preselected;
                        // editing selects the invoice's own template later in Page_PreRender.
                        if (isNew && (int)dr["invoice_template_id"] == sellerInfo.InvoiceTemplate)
                        {
                            li.Selected = true;
                        }
                        cmbTemplate.Items.Add(li);
                    }
                    TaxInfo defaultTaxInfo = new TaxInfo();
                    // The blank TaxInfo added at index 0 gives the grid's tax dropdowns an empty
                    // first choice.
                    dtTaxes.Insert(0, defaultTaxInfo);

                    // Taxes and currencies are cached in ViewState so postbacks restore them
                    // without another database call.
                    ViewState["dtTaxes"] = dtTaxes;
                    dtCurrency = new LorriLia.DBLayer.Framework.GeneralDB().GetGeneralCurrencyList();
                    ViewState["dtCurrency"] = dtCurrency;
                    // Needs invoiceObj, which GetGridData already set; Page_PreRender reloads the
                    // list again on the first request after the template selection is known.
                    LoadStatus();
                    if (gateWayInfos != null)
                    {
                        // Only the one gateway provider checked here supplies card types: its
                        // PaymentCapability string is split on '~', and each part becomes an item
                        // whose text, value and icon file name are that part.
                        GatewayInfo gatewayInfo = gateWayInfos.Find(delegate(GatewayInfo item) { return item.Provider == GatewayProvider.BluePay; });
                        if (gatewayInfo != null)
                        {
                            string[] CardTypes;
                            CardTypes = gatewayInfo.PaymentCapability.Split(new char[] { '~' });
                            ddlCards.ClearSelection();
                            foreach (string creditcard in CardTypes)
                            {
                                OCComboBoxItem CardType = new OCComboBoxItem();
                                CardType.Text = creditcard;
                                CardType.Value = creditcard;
                                CardType.ImageUrl = ocr.ImagePath("icons/medium/" + creditcard + ".gif");
                                ddlCards.Items.Add(CardType);
                            }
                        }
                    }
                }
                else
                {
                    // On postbacks, taxes and currencies come back from the ViewState cache
                    // written on the first request.
                    dtTaxes = (List<TaxInfo>)ViewState["dtTaxes"];
                    dtCurrency = (DataTable)ViewState["dtCurrency"];
                    // The recurring panel, auto-pay row and button visibility are rebuilt from the
                    // hidden field, which the radio buttons' client handlers update.
                    if (hdnRecurrenceExists.Value == "1")
                    {
                        rbRecurring.Checked = true;
                        pnlRecurrence.Style.Add("display", "block");
                        // With auto-pay, the normal buttons row is hidden and the pay button is
                        // shown; with self-pay, the opposite.
                        if (rbAutoPay.Checked)
                        {
                            InvoiceButtonsRow.Style.Add("display", "none");
                            btnPay.Style.Add("display", "block");
                            pnlAutoPay.Style.Add("display", "block");
                        }
                        else
                        {
                            InvoiceButtonsRow.Style.Add("display", "block");
                            btnPay.Style.Add("display", "none");
                            btnTopPay.Style.Add("display", "none");
                            pnlAutoPay.Style.Add("display", "none");
                        }

                    }
                    else
                    {
                        rbRecurring.Checked = false;
                        pnlRecurrence.Style.Add("display", "none");
                        InvoiceButtonsRow.Style.Add("display", "block");
                        btnPay.Style.Add("display", "none");
                        btnTopPay.Style.Add("display", "none");
                    }
                }
                // On the first load of an existing invoice the customer combobox is set to the
                // invoice's account id.
                if (!isNew && !IsPostBack)
                {
                    cmbCustomer.SelectedValue = invoiceObj.Account.ToString();
                }


                // A hidden value of "0" makes the panel start closed and writes "0" back; "1"
                // leaves it open and writes "1". The call also attaches the radio buttons' client
                // click handlers.
                SetExpandingPanel(pnlRecurrence, hdnRecurrenceExists, (hdnRecurrenceExists.Value == "0" ? true : false));
                // The AJAX setting is rebuilt on every request that has an invoice profile.
                CreatingAjaxSettings();
            }
        }

        /// <summary>
        /// Uses the "screenName" column when the account's "name" column converts to an empty
        /// string.
        /// </summary>
        protected string GetAccountName(DataRow drow)
        {
            return (drow["name"].ToString() == string.Empty ? drow["screenName"].ToString() : drow["name"].ToString());
        }
        /// <summary>
        /// Registers an AJAX setting so a postback from the template combobox refreshes one control
        /// with the loading panel. Only the last control assigned to imageAjaxControl is added:
        /// imgPreview for new invoices, ddlStatus when editing.
        /// </summary>
        private void CreatingAjaxSettings()
        {

            // creating setting for preview
            AjaxSetting templateAjaxSetting = new AjaxSetting() { AjaxControlID = cmbTemplate.ClientID };
            Telerik.Web.UI.AjaxUpdatedControl imageAjaxControl = new Telerik.Web.UI.AjaxUpdatedControl() { ControlID = ttImgPreview.ClientID, LoadingPanelID = OCAjaxLoadingPanel1.ClientID };
            imageAjaxControl = new Telerik.Web.UI.AjaxUpdatedControl() { ControlID = imgPreview.ClientID, LoadingPanelID = OCAjaxLoadingPanel1.ClientID };
            if (!isNew)
            {
                imageAjaxControl = new Telerik.Web.UI.AjaxUpdatedControl() { ControlID = ddlStatus.ClientID, LoadingPanelID = OCAjaxLoadingPanel1.ClientID };
            }
            templateAjaxSetting.UpdatedControls.Add(imageAjaxControl);
            RadAjaxManager1.AjaxSettings.Add(templateAjaxSetting);
        }
        /// <summary>
        /// When editing, the list of allowed statuses depends on the template type, so it is
        /// rebuilt after the template changes.
        /// </summary>
        protected void cmbTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!isNew)
            {
                LoadStatus();
            }
        }
        /// <summary>
        /// Fills the status list from every InvoiceStatus name, removes AllPaymentTypes, removes
        /// Draft unless the invoice is still a draft, and selects the invoice's current status. For
        /// any template type other than SampleHTML, the list is replaced with four fixed statuses
        /// and no item is reselected.
        /// </summary>
        private void LoadStatus()
        {

            ddlStatus.ClearSelection();


            ddlStatus.Items.Clear();
            // Item values are enum names, which SaveInvoiceOuter converts back to InvoiceStatus
            // with Enum.Parse; only the text goes through GetStatus.
            string[] arrStatuses = Enum.GetNames(typeof(BusinessLayer.Invoice.Helper.InvoiceStatus));
            foreach (string status in arrStatuses)
            {
                ddlStatus.Items.Add(new OCComboBoxItem(GetStatus(status), status));
            }

            OCComboBoxItem li;
            li = (OCComboBoxItem)this.ddlStatus.Items.FindItemByValue(Helper.InvoiceStatus.AllPaymentTypes.ToString());
            RemoveListItem(ddlStatus, li);

            if (invoiceObj.Status.ToString() != Helper.InvoiceStatus.Draft.ToString())
            {
                li = (OCComboBoxItem)this.ddlStatus.Items.FindItemByValue(Helper.InvoiceStatus.Draft.ToString());
                RemoveListItem(ddlStatus, li);
            }
            this.ddlStatus.ClearSelection();
            li = (OCComboBoxItem)this.ddlStatus.Items.FindItemByValue(invoiceObj.Status.ToString());
            if (li != null)
            {
                li.Selected = true;
            }

            if (cmbTemplate.SelectedValue != string.Empty)
            {
                // Takes the template type from the second part of the value, e.g. "7_2" gives type
                // 2.
                int invoiceTemplateType = Convert.ToInt32(cmbTemplate.SelectedValue.Split('_')[1]);

                //change the status list as per template selected
                if (invoiceTemplateType != (int)Helper.InvoiceTemplateType.SampleHTML)
                {
                    this.ddlStatus.ClearSelection();
                    this.ddlStatus.Items.Clear();
                    ddlStatus.Items.Add(new OCComboBoxItem(GetStatus(Helper.InvoiceStatus.Draft.ToString()), Helper.InvoiceStatus.Draft.ToString()));
                    ddlStatus.Items.Add(new OCComboBoxItem(GetStatus(Helper.InvoiceStatus.Pending.ToString()), Helper.InvoiceStatus.Pending.ToString()));
                    ddlStatus.Items.Add(new OCComboBoxItem(GetStatus(Helper.InvoiceStatus.Success.ToString()), Helper.InvoiceStatus.Success.ToString()));
                    ddlStatus.Items.Add(new OCComboBoxItem(GetStatus(Helper.InvoiceStatus.Partial.ToString()), Helper.InvoiceStatus.Partial.ToString()));
                }

            }
        }

        /// <summary>
        /// Tolerates a null item so callers can pass FindItemByValue results without checking them.
        /// </summary>
        private void RemoveListItem(OCCombobox ddl, OCComboBoxItem listItem)
        {
            if (listItem != null)
            {
                ddl.Items.Remove(listItem);
            }
        }
        /// <summary>
        /// Runs after the event handlers, so the currency and terms selections reflect invoiceObj
        /// as the handlers left it. Template selection and the status list are set only on the
        /// first request.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {

            ddlCurrency.ClearSelection();
            ddlTerms.ClearSelection();
            if (!IsPostBack)
            {
                this.setListItem(this.ddlCurrency.Items.FindItemByValue(invoiceObj.Currency));
                this.setListItem(this.ddlTerms.Items.FindItemByValue(invoiceObj.TermId.ToString()));

                if (!isNew)
                {
                    cmbTemplate.ClearSelection();
                    this.setListItem(cmbTemplate.Items.FindItemByValue(invoiceObj.TemplateId.ToString() + "_" + ((int)invoiceObj.TemplateType).ToString()));
                }
                LoadStatus();
            }
            else
            {
                //for recursive
                this.setListItem(this.ddlCurrency.Items.FindItemByValue(invoiceObj.Currency));
                this.setListItem(this.ddlTerms.Items.FindItemByValue(invoiceObj.TermId.ToString()));
            }

            if (cmbTemplate.SelectedItem != null)
                imgPreview.Src = ocr.ImagePath("screenshot/" + cmbTemplate.SelectedItem.Text + ".png");

        }


        /// <summary>
        /// Turns enum names into display text: "Success" becomes "Paid in Full", "Partial" becomes
        /// "Partially Paid", and any other name is returned unchanged.
        /// </summary>
        protected string GetStatus(string status)
        {
            switch (status)
            {
                case "Success":
                    return "Paid in Full";
                case "Partial":
                    return "Partially Paid";
                default:
                    return status;
            }
        }

        /// <summary>
        /// Builds the client OnLoad function that restores the recurring panel and the auto-pay row
        /// from the current hidden value and gateway support. The recurring start date picker
        /// begins disabled; the save handlers re-enable it after a failed validation when a
        /// specific date is chosen.
        /// </summary>
        protected void SetOnLoad()
        {
            ocdpDate.Enabled = false;
            StringBuilder sb = new StringBuilder();
            sb.Append("\r\n\t <script language=\"javascript\" type=\"text/javascript\">\r\n\t function OnLoad()\r\n\t {\r\n\t ");
            sb.Append("   toggleImgPanel('" + rbRecurring.ClientID + "', '" + rbNonRecurring.ClientID + "', '" + this.pnlRecurrence.ClientID + "', '" + this.hdnRecurrenceExists.ClientID + "', '" + this.hdnRecurrenceExists.Value + "', '0');\n");
            // acceptsRecurring.ToString() passes "True" or "False" to the client function.
            sb.Append("    javascript:showHideAutoPay('" + rbAutoPay.ClientID + "','" + rbSelfPay.ClientID + "','" + pnlAutoPay.ClientID + "','" + rbRecurring.ClientID + "','" + rbNonRecurring.ClientID + "','" + acceptsRecurring.ToString() + "'); return true;");
            sb.Append("\r\n\t //------------------------\r\n\t }\r\n\t </script>\r\n\t ");
            // The key check stops a second registration of the same script block under this page
            // type.
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_onLoadScript"))
                this.Page.ClientScript.RegisterClientScriptBlock(GetType(), "_onLoadScript", sb.ToString());
        }

        /// <summary>
        /// Wires both radio buttons to the client toggleImgPanel function, passing '1' from the
        /// recurring button and '0' from the non-recurring one, and sets the hidden field to "0"
        /// when the panel starts closed or "1" when it starts open.
        /// </summary>
        protected void SetExpandingPanel(Panel pnl, HtmlInputHidden hdn, bool isClosedOnStart)
        {
            rbRecurring.Attributes.Add("onClick", string.Format("toggleImgPanel('{0}', '{1}', '{2}', '{3}', '1', '1')", rbRecurring.ClientID, rbNonRecurring.ClientID, pnl.ClientID, hdn.ClientID));
            rbNonRecurring.Attributes.Add("onClick", string.Format("toggleImgPanel('{0}', '{1}', '{2}', '{3}', '0', '0')", rbRecurring.ClientID, rbNonRecurring.ClientID, pnl.ClientID, hdn.ClientID));
            hdn.Value = (isClosedOnStart == true ? "0" : "1");

        }

        /// <summary>
        /// Reloads invoiceObj from ViewState and pushes its currency list, date, description and
        /// amount paid into the form. It returns only items not flagged as deleted, for grid
        /// binding and the DataBound totals.
        /// </summary>
        protected List<LorriLia.BusinessLayer.Invoice.InvoiceItem> LoadInvoices()
        {
            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];

            ddlCurrency.ClearSelection();
            ddlCurrency.DataSource = dtCurrency;
            ddlCurrency.DataTextField = "name";
            ddlCurrency.DataValueField = "code";
            // The currency list is rebound on every call, which clears any selection;
            // Page_PreRender selects the invoice's currency again afterwards.
            ddlCurrency.DataBind();

            if (isNew && !IsPostBack)
            {
                // A new invoice's first request preselects the "USD" currency item when the list
                // contains it.
                RadComboBoxItem li = ddlCurrency.Items.FindItemByValue("USD");
                if (li != null) li.Selected = true;
            }

            // The discount box uses the invoice's currency culture, so its number format follows
            // the chosen currency.
            ntbDiscount.Culture = invoiceObj.FinalCulture;
            dpIDate.SelectedDate = invoiceObj.Date;
            txtDescription.Text = invoiceObj.Description;
            txtAmountPaid.Text = invoiceObj.AmountPaid.ToString();
            List<InvoiceBusinessLayer.InvoiceItem> li1 = invoiceObj.Items.FindAll(delegate(InvoiceBusinessLayer.InvoiceItem titem) { return titem.IsDeleted == false; });

            return li1;
        }


        /// <summary>
        /// Converts a database value to the user's time zone and formats it with the medium date
        /// format; any conversion or format failure returns an empty string.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime x = Convert.ToDateTime(dbDate);
                x = OCDateTime.ConvertToUserTz(x, null);
                return x.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a display such as "Name (5%)" from the cached tax list. A null id, an id of
        /// NotAvailable, or an id not in the list gives an empty string. The (int) cast needs a
        /// boxed int.
        /// </summary>
        protected string GetTax(object taxId)
        {
            if ((taxId == null) || (taxId != null && (int)taxId == Constants.NotAvailable))
            {
                return string.Empty;
            }
            else
            {
                var tmp1 = dtTaxes.Find(delegate(TaxInfo item) { return item.TaxId == Convert.ToInt32(taxId); });
                string tax = string.Empty;
                if (tmp1 != null)
                {
                    tax = tmp1.Name + " (" + tmp1.Value.ToString() + "%)";
                }
                return tax;
            }
        }
        /// <summary>
        /// Returns the tax percentage for a tax id, or 0 when the id is null, an empty string or
        /// "-1". GetRowTotal calls it once for each of an item's two taxes.
        /// </summary>
        protected double GetTaxValue(object taxId)
        {
            if ((taxId == null) || (taxId != null && taxId.ToString().Equals(string.Empty)) || (taxId.ToString().Equals("-1")))
            {

                return 0;

            }
            else
            {
                var tmp1 = dtTaxes.Find(delegate(TaxInfo item) { return item.TaxId == Convert.ToInt32(taxId); });

                return tmp1.Value;
            }
        }
        /// <summary>
        /// Both overloads select the item only when the lookup found one, so a missing value leaves
        /// the combobox unselected.
        /// </summary>
        private void setListItem(OCComboBoxItem li)
        {
            if (li != null)
            {
                li.Selected = true;
            }
        }

        private void setListItem(RadComboBoxItem li)
        {
            if (li != null)
            {
                li.Selected = true;
            }
        }

        /// <summary>
        /// Stored in session state, not in the static field, so every request in the same browser
        /// session sees the value. The item handlers compare it with "save" and "update" and clear
        /// it after use.
        /// </summary>
        public static string Message
        {
            get { return System.Web.HttpContext.Current.Session["NewInvoice.Message"] as string; }
            set { System.Web.HttpContext.Current.Session["NewInvoice.Message"] = value; }
        }

        /// <summary>
        /// A page method callable from client script with session access. It records the user's
        /// answer to the client confirm prompt before the grid's insert or update postback reads
        /// it.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static void ConfirmMesssage(string message)
        {
            Message = message;
        }

        /// <summary>
        /// For rows in edit mode, sets two-decimal rounding on cost and quantity and attaches the
        /// item combobox's server events. The handlers are attached here because the edit row is
        /// created again on each postback.
        /// </summary>
        protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridEditableItem && e.Item.IsInEditMode)
            {
                GridEditableItem item = e.Item as GridEditableItem;

                OCNumericTextBox cost = (OCNumericTextBox)item.FindControl("edUnitCost");
                cost.NumberFormat.AllowRounding = true;
                cost.NumberFormat.DecimalDigits = 2;
                double u = 0.0;
                cost.EmptyMessage = u.ToString();
                OCCombobox ddlitem = (OCCombobox)item.FindControl("RadItem");
                ddlitem.ItemsRequested += new RadComboBoxItemsRequestedEventHandler(raditem_ItemsRequested);
                ddlitem.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(raditem_SelectedIndexChanged);



                OCNumericTextBox qty = (OCNumericTextBox)item.FindControl("edQty");
                qty.NumberFormat.AllowRounding = true;
                qty.NumberFormat.DecimalDigits = 2;
                qty.EmptyMessage = "0.00";
                TextBox desc = (TextBox)item.FindControl("edItemDesc");
            }
        }

        /// <summary>
        /// Runs only while no confirm answer is pending. It looks up the chosen item by name in the
        /// organization's catalog, fills its description and unit cost, and prepares the client
        /// confirm call on the save button.
        /// </summary>
        protected void raditem_SelectedIndexChanged(object o, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(Message))
            {
                OCCombobox oItem = (OCCombobox)o;
                GridEditableItem item = (GridEditableItem)((OCCombobox)o).NamingContainer;
                invoiceDb = new InvoiceDB();
                DataTable dt = invoiceDb.GetItemAndDescription(this.orgId);
                // Each row adds one and each row whose name matches cancels that, so count ends as
                // rows minus matches, e.g. 5 rows with one match gives 4. fillObjectValues later
                // copies count and the row total from ViewState onto the item.
                int count = 0;
                TextBox desc = (TextBox)item.FindControl("edItemDesc");
                RadNumericTextBox cost = (RadNumericTextBox)item.FindControl("edUnitCost");
                string description = string.Empty;
                double unitCost = 0.0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["item_name"].ToString() == oItem.Text)
                    {
                        desc.Text = dt.Rows[i]["description"].ToString();
                        description = desc.Text;
                        cost.Text = dt.Rows[i]["unit_cost"].ToString();
                        unitCost = Convert.ToDouble(cost.Text);
                        count--;
                    }
                    count++;
                }
                this.ViewState["count"] = count;
                this.ViewState["totalcount"] = dt.Rows.Count;

                // The insert row's save button is "btnItemSave"; an edited existing row uses
                // "btnUpdate".
                OcButton btnInsert = (OcButton)item.FindControl((item is IGridInsertItem) ? "btnItemSave" : "btnUpdate");
                // JavaScriptStringEncode keeps quotes in the description from ending the script's
                // string literals.
                btnInsert.Attributes.Add("onclick", string.Format("newconfirm('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", cost.ClientID, desc.ClientID, unitCost, System.Web.HttpUtility.JavaScriptStringEncode(description), count, dt.Rows.Count));
            }
        }

        /// <summary>
        /// Fills the item combobox from a search on the typed text. endOffSet is the requested
        /// offset plus 20, capped at the row count: with offset 0 and 35 rows it is 20 and the
        /// message reads "Items 1-20 out of 35"; with 12 rows it is 12.
        /// </summary>
        protected void raditem_ItemsRequested(object o, RadComboBoxItemsRequestedEventArgs e)
        {
            OCCombobox ddlItem = (OCCombobox)o;
            ddlItem.Items.Clear();
            InvoiceDB dbInvoice = new InvoiceDB();
            DataTable dtItem = dbInvoice.GetItemSearch(e.Text, Utils.SessionSettings.GroupId);
            int noOfItems = 20;
            int itemOffset = e.NumberOfItems;
            int endOffSet = itemOffset + noOfItems;

            if (endOffSet > dtItem.Rows.Count)
            {
                endOffSet = dtItem.Rows.Count;
            }
            for (int i = itemOffset; i < endOffSet; i++)
            {
                ddlItem.DataSource = dtItem;
                ddlItem.DataTextField = "item_name";
                ddlItem.DataValueField = "item_id";
                ddlItem.DataBind();
            }
            e.Message = string.Format("Items <b>1</b>-<b>{0}</b> out of <b>{1}</b>", endOffSet, dtItem.Rows.Count);
        }

        /// <summary>
        /// Handles four kinds of grid rows: data rows get formatted values and totals, the footer
        /// gets the running total, rows in edit mode get their controls filled, and the header gets
        /// template-based titles.
        /// </summary>
        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                GridDataItem dataItem = (GridDataItem)e.Item;

                LorriLia.BusinessLayer.Invoice.InvoiceItem di = (LorriLia.BusinessLayer.Invoice.InvoiceItem)e.Item.DataItem;

                Label itemName = (Label)dataItem.FindControl("lbItemName");
                itemName.Text = di.ItemName;

                Label itemDescription = (Label)dataItem.FindControl("lbItemDesc");
                itemDescription.Text = di.ItemDescription;

                Label unitCost = (Label)dataItem.FindControl("lbUnitCost");

                //To format the amount according to the currency culture
                unitCost.Text = di.UnitCost.ToString("c", invoiceObj.FinalCulture);
                Label qty = (Label)dataItem.FindControl("lbQty");
                // Quantities always show two decimals, e.g. 3 becomes "3.00" with the culture's
                // decimal separator.
                qty.Text = di.Quantity.ToString("F2", invoiceObj.FinalCulture);

                double total = GetRowTotal(di);
                // The computed total is stored on the item and added to finalTotal, which the
                // footer prints.
                di.ItemTotal = total;
                finalTotal += total;

                Label totalControl = e.Item.FindControl("lbTotal") as Label;

                totalControl.Text = total.ToString("c", invoiceObj.FinalCulture);
            }

            if (e.Item is GridFooterItem)
            {
                GridFooterItem model = e.Item as GridFooterItem;

                if (model != null)
                {
                    // The footer's Total cell is hidden and the Tax2 cell spans both columns, so
                    // the total text sits right-aligned under the two columns.
                    model["Total"].Visible = false;
                    model["Tax2"].ColumnSpan = 2;
                    model["Tax2"].HorizontalAlign = HorizontalAlign.Right;
                    model["Tax2"].Text = ocr["Total: "] + finalTotal.ToString("c", invoiceObj.FinalCulture);
                }

            }

            if (e.Item is GridEditableItem && e.Item.IsInEditMode)
            {
                InvoiceItem newitem = null;
                // The insert form binds a GridInsertionObject instead of an InvoiceItem, so
                // newitem stays null and the edit fields start empty.
                if (!(e.Item.DataItem is GridInsertionObject))
                { newitem = (InvoiceItem)e.Item.DataItem; }

                GridEditableItem item = (GridEditableItem)e.Item;
                OCCombobox ddlItem = (OCCombobox)item.FindControl("RadItem");
                TextBox edItemDesc = (TextBox)item.FindControl("edItemDesc");
                OCNumericTextBox edUnitCost = (OCNumericTextBox)item.FindControl("edUnitCost");
                OCNumericTextBox edQty = (OCNumericTextBox)item.FindControl("edQty");

                OCCombobox cbTax1 = (OCCombobox)item.FindControl("ddlTax1");
                OCCombobox cbTax2 = (OCCombobox)item.FindControl("ddlTax2");

                //added Hidden Value
                HiddenField itemId = (HiddenField)item.FindControl("hdItem");
                OcButton btnInsert = (OcButton)item.FindControl("btnUpdate");

                Label unitCostLabel = (Label)item.FindControl("lblUnitCost");
                Label quantityLabel = (Label)item.FindControl("lblQuantity");

                if (unitCostLabel != null)
                {
                    // Template 1 labels the fields as unit cost and quantity; any other template
                    // labels them as cost per hour and hours.
                    unitCostLabel.Text = (sellerInfo.InvoiceTemplate == 1 ? "Unit Cost :" : "Cost per hour");
                    quantityLabel.Text = (sellerInfo.InvoiceTemplate == 1 ? "Quantity :" : "Hours");
                }

                edUnitCost.Culture = invoiceObj.FinalCulture;
                edUnitCost.Style.Add("text-align", "right");

                edQty.Culture = invoiceObj.FinalCulture;
                edQty.Style.Add("text-align", "right");

                // Both tax dropdowns get every cached tax, including the blank first entry, with
                // TaxId as the value.
                foreach (TaxInfo d in dtTaxes)
                {
                    cbTax1.Items.Add(new OCComboBoxItem(d.Name, d.TaxId.ToString()));
                    cbTax2.Items.Add(new OCComboBoxItem(d.Name, d.TaxId.ToString()));
                }


                if (newitem != null)
                {
                    ddlItem.Text = newitem.ItemName;
                    edItemDesc.Text = newitem.ItemDescription;
                    edUnitCost.Text = newitem.UnitCost.ToString();
                    edQty.Text = newitem.Quantity.ToString();
                }

                cbTax1.ClearSelection();
                if (newitem != null)
                    this.setListItem(cbTax1.Items.FindItemByValue(Convert.ToString(newitem.Tax1)));
                cbTax2.ClearSelection();
                if (newitem != null)
                    this.setListItem(cbTax2.Items.FindItemByValue(Convert.ToString(newitem.Tax2)));                

                InvoiceDB dbinvoice = new InvoiceDB();
                DataTable dt = dbinvoice.GetItemAndDescription(this.orgId);
                // A blank row with item_id -1 and unit cost 0 is inserted at the top of the
                // catalog so the item combobox can start empty.
                DataRow dr = dt.NewRow();
                dr["item_name"] = "";
                dr["item_id"] = -1;
                dr["description"] = "";
                dr["unit_cost"] = 0;
                dt.Rows.InsertAt(dr, 0);

                ddlItem.DataSource = dt;
                ddlItem.DataTextField = "item_name";
                ddlItem.DataValueField = "item_id";

                ddlItem.DataBind();

                if (newitem != null)
                {
                    // Existing items carry their own Count and Totalcount into the client confirm
                    // call, where a freshly selected catalog item gets them from
                    // raditem_SelectedIndexChanged.
                    btnInsert.Attributes.Add("onclick", string.Format("newconfirm('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", edUnitCost.ClientID, edItemDesc.ClientID, newitem.UnitCost, System.Web.HttpUtility.JavaScriptStringEncode(newitem.ItemDescription), newitem.Count, newitem.Totalcount));
                }
            }
            // Header titles follow the same template rule as the edit labels: template 1 shows
            // "Unit Cost" and "Quantity", others "Cost per hour" and "Hours".
            if (e.Item is GridHeaderItem)
            {
                GridHeaderItem itm = (GridHeaderItem)e.Item;
                itm["Unit_Cost"].Text = (sellerInfo.InvoiceTemplate == 1 ? "Unit Cost" : "Cost per hour");
                itm["Quantity"].Text = (sellerInfo.InvoiceTemplate == 1 ? "Quantity" : "Hours");
            }
        }

        /// <summary>
        /// Recomputes totals after binding. Total is the pre-discount sum of row totals; GrandTotal
        /// applies the percentage discount, e.g. 200 with a discount of 10 gives 200 - 20 = 180.
        /// Both figures are appended to the footer.
        /// </summary>
        protected void RadGrid1_DataBound(object sender, EventArgs e)
        {
            List<InvoiceBusinessLayer.InvoiceItem> li = LoadInvoices();
            foreach (InvoiceBusinessLayer.InvoiceItem item in li)
            {
                grandTotal += GetRowTotal(item);
            }
            invoiceObj.Total = grandTotal;
            invoiceObj.Discount = (ntbDiscount.Value == null ? 0 : (double)ntbDiscount.Value.Value);
            grandTotal = grandTotal - ((grandTotal * (double)invoiceObj.Discount) / 100);
            invoiceObj.GrandTotal = grandTotal;
            GridFooterItem footerItem = (GridFooterItem)RadGrid1.MasterTableView.GetItems(GridItemType.Footer)[0];
            // The discount is divided by 100 for the percent format, e.g. 10 becomes 0.1 and
            // prints as ten percent in the invoice culture.
            double desc = (invoiceObj.Discount == 0 ? 0 : (invoiceObj.Discount / 100));
            footerItem["Tax2"].Text += ocr["<br> Discount: "] + desc.ToString("p", invoiceObj.FinalCulture);
            footerItem["Tax2"].Text += ocr["<br> Grand Total: "] + invoiceObj.GrandTotal.ToString("c", invoiceObj.FinalCulture);
        }
        /// <summary>
        /// Row total is cost times quantity plus both tax percentages applied to that amount. For
        /// example, cost 10, quantity 3 and taxes of 5 and 2 give 30 + 30 × 0.07 = 32.1.
        /// </summary>
        private double GetRowTotal(InvoiceBusinessLayer.InvoiceItem ditem)
        {
            double unitcost = ditem.UnitCost;
            double qty = ditem.Quantity;
            double taxp1 = GetTaxValue(Convert.ToInt32(ditem.Tax1));
            double taxp2 = GetTaxValue(Convert.ToInt32(ditem.Tax2));

            double rowTotal = unitcost * qty + (unitcost * qty) * (((taxp1 + taxp2) / 100));
            return rowTotal;
        }

        /// <summary>
        /// The data keys let the update and delete handlers find an item by InvoiceDetailId through
        /// GetDataKeyValue.
        /// </summary>
        protected void RadGrid1_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
        {
            RadGrid1.DataSource = LoadInvoices();
            RadGrid1.MasterTableView.DataKeyNames = new string[] { "InvoiceId", "InvoiceDetailId" };
        }

        /// <summary>
        /// To get the invoice details and to fill the respictive fills with thoe data.
        /// </summary>
        private void GetGridData()
        {
            // Receives the next default invoice number by reference from GetInvoiceDefaultNumber;
            // a new invoice uses it as its number.
            string str = null;
           
            if (Request.QueryString["invId"] != null)
            {
                invId = Convert.ToInt32(Request.QueryString["invId"]);
            }
            // The returned dataset holds existing invoice numbers for the duplicate check in
            // ValidatePage.
            dsInvoiceNumbers = invoiceDb.GetInvoiceDefaultNumber(Utils.SessionSettings.GroupId, ref str, true);

            // After the first request the ViewState copy wins, so edits kept in the object survive
            // postbacks and the database is not read again; only IsNew and the currency culture
            // are refreshed.
            if (ViewState["invObj"] != null)
            {
                invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
                invoiceObj.IsNew = isNew;
                invoiceDb.SetCurrencyCulture(invoiceObj);
            }
            else if (!isNew) //get from database and update the view state
            {

                // An existing invoice is loaded once, stored in ViewState, and its number, PO
                // number, discount and memo are copied into the form.
                invoiceObj = invoiceDb.GetInvoiceObject(invId, false);
                invoiceDb.SetCurrencyCulture(invoiceObj);
                invoiceObj.IsNew = false;
                ViewState["invObj"] = invoiceObj;

                tbINumber.Text = invoiceObj.Number;
                tbPOnumber.Text = invoiceObj.POnumber;

                ntbDiscount.Value = invoiceObj.Discount;

                txtInternalMemo.Text = invoiceObj.InternalMemo;
                
                // Only the first note whose ReadOnly column is false is used. Its text fills the
                // notes box on the first request, and its id is kept so SaveInternalNote updates
                // that note instead of inserting a new one.
                DataRow[] dr = null;
                DataTable dt = invoiceDb.GetInvoiceInternalNotes(invoiceObj.InvoiceId).Tables[0];
                if (dt.Rows.Count > 0)
                    dr = dt.Select("ReadOnly = False");
                if (dr != null)
                {
                    if (dr.Length != 0)
                    {
                        if (!IsPostBack)
                            txtInvoiceNotes.Text = dr[0]["Description"].ToString();
                        ViewState["invIntNoteId"] = (int)dr[0]["invoiceInternalNoteId"];
                    }
                }
            }
            else //get from default invoice
            {
                // A new invoice takes its currency, culture and notes from the seller profile and
                // the default number; the status row stays hidden until the first save.
                invoiceObj = new InvoiceBusinessLayer.Invoice();
                invoiceObj.Items = new List<InvoiceBusinessLayer.InvoiceItem>();
                invoiceObj.IsNew = true;
                invoiceObj.SellerInfo = invoiceDb.GetOrgSellerObject(orgId);
                invoiceObj.Currency = invoiceObj.SellerInfo.Currency;
                invoiceObj.FinalCulture = invoiceObj.Culture = invoiceObj.SellerInfo.Culture;
                invoiceObj.Organization = orgId;
                ViewState["invObj"] = invoiceObj;
                StatusRow.Visible = false;

                invoiceObj.Number = str;

                tbINumber.Text = invoiceObj.Number;
                txtInvoiceNotes.Text = invoiceObj.SellerInfo.Notes;
                            
            }            
     
        }

        //edit command
        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            // Removes the item whose InvoiceDetailId matches the row's data key. When no item
            // matches, Find returns null and Remove leaves the list unchanged.
            GridEditableItem editItem = (GridEditableItem)e.Item;
            Hashtable hs = new Hashtable();
            e.Item.OwnerTableView.ExtractValuesFromItem(hs, editItem);

            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
            InvoiceBusinessLayer.InvoiceItem item = invoiceObj.Items.Find(delegate(InvoiceBusinessLayer.InvoiceItem titem) { return titem.InvoiceDetailId == Convert.ToInt32(editItem.GetDataKeyValue("InvoiceDetailId")); });
            invoiceObj.Items.Remove(item);
            ViewState["invObj"] = invoiceObj;
        }
        /// <summary>
        /// Builds a new item from the edit row and adds it to the invoice in ViewState, then,
        /// depending on the confirm answer, also adds it to or updates it in the organization's
        /// item catalog.
        /// </summary>
        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editItem = (GridEditableItem)e.Item;
            InvoiceBusinessLayer.InvoiceItem ditem = new InvoiceBusinessLayer.InvoiceItem();
            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];

            fillObjectValues(editItem, ditem);

            if (!invoiceObj.IsNew)
            {
                // Ids continue from the last item. On a saved invoice new ids count up and are
                // flagged IsNew, e.g. last 42 gives 43, or 1 when there are no items. On an
                // unsaved invoice ids count down from -1, e.g. last -1 gives -2.
                ditem.InvoiceDetailId = ((invoiceObj.Items.Count > 0) ? invoiceObj.Items[invoiceObj.Items.Count - 1].InvoiceDetailId + 1 : 1);
                ditem.IsNew = true;
            }
            else
                ditem.InvoiceDetailId = ((invoiceObj.Items.Count > 0) ? invoiceObj.Items[invoiceObj.Items.Count - 1].InvoiceDetailId - 1 : -1);

            invoiceObj.Items.Add(ditem);

            ViewState["invObj"] = invoiceObj;

            // "save" means the user chose to store the item in the catalog with its name,
            // description and unit cost.
            if (Message == "save")
            {
                ditem.Count = Constants.NotAvailable;
                invoiceDb.InsInvoiceItemDetail(orgId, ditem.ItemName, ditem.ItemDescription, ditem.UnitCost.ToString());
            }



            // "update" means the catalog entry for the chosen ItemId receives the edited
            // description, name and unit cost; a null name cancels the grid command with a
            // message.
            if (Message == "update")
            {
                Hashtable ht = new Hashtable();
                ht["description"] = ditem.ItemDescription;
                ht["name"] = ditem.ItemName;
                ht["unitcost"] = ditem.UnitCost;

                if (ht["name"] == null)
                {
                    notifyMsg.Text = "Name should not be empty";
                    notifyMsg.Visible = true;
                    e.Canceled = true;
                    return;
                }

                invoiceDb.UpdInvoiceItemDetail(ditem.ItemId, ht);
            }

            // Clears the answer so the next item selection runs raditem_SelectedIndexChanged
            // again.
            Message = string.Empty;
        }

        /// <summary>
        /// Applies the edit row to the matching item in the ViewState invoice, then saves to or
        /// updates the item catalog according to the confirm answer, like the insert handler does.
        /// </summary>
        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editItem = (GridEditableItem)e.Item;
            Hashtable hs = new Hashtable();
            e.Item.OwnerTableView.ExtractValuesFromItem(hs, editItem);
            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
            InvoiceBusinessLayer.InvoiceItem ditem = invoiceObj.Items.Find(delegate(InvoiceBusinessLayer.InvoiceItem titem) { return titem.InvoiceDetailId == Convert.ToInt32(editItem.GetDataKeyValue("InvoiceDetailId")); });
            fillObjectValues(editItem, ditem);
            ViewState["invObj"] = invoiceObj;
                        
            InvoiceDB dbinvoice = new InvoiceDB();
            OCCombobox ddlItem = (OCCombobox)editItem.FindControl("RadItem");
            string strMessage = Message;
            if (strMessage == "save")
            {
                dbinvoice.InsInvoiceItemDetail(this.orgId, ditem.ItemName.ToString(), ditem.ItemDescription.ToString(), ditem.UnitCost.ToString());
            }
            if (strMessage == "update")
            {
                Hashtable ht = new Hashtable();
                ht["description"] = ditem.ItemDescription;
                ht["name"] = ditem.ItemName;
                ht["unitcost"] = ditem.UnitCost;
                if (ht["name"] == null)
                {
                    notifyMsg.Text = "Name should not be empty";
                    notifyMsg.Visible = true;
                    e.Canceled = true;
                    return;
                }
                dbinvoice.UpdInvoiceItemDetail(ditem.ItemId, ht);
            }
            Message = string.Empty;
        }


        /// <summary>
        /// Copies the edit row's controls onto an item. It first runs SaveInvoiceOuter so the
        /// header form's current values are kept on the invoice too.
        /// </summary>
        private void fillObjectValues(GridEditableItem editItem, InvoiceBusinessLayer.InvoiceItem ditem)
        {
            OCCombobox ddlItem = (OCCombobox)editItem.FindControl("RadItem");
            TextBox desc = (TextBox)editItem.FindControl("edItemDesc");
            OCNumericTextBox unitCost = (OCNumericTextBox)editItem.FindControl("edUnitCost");
            OCNumericTextBox Qty = (OCNumericTextBox)editItem.FindControl("edQty");
            OCCombobox ddlTax1 = (OCCombobox)editItem.FindControl("ddlTax1");
            OCCombobox ddlTax2 = (OCCombobox)editItem.FindControl("ddlTax2");
                        
            SaveInvoiceOuter(invoiceObj);
            // ItemId is set only when the combobox has a selected value; free text with no
            // selection keeps the item's previous id.
            if (ddlItem.SelectedValue.ToString() != string.Empty)
                ditem.ItemId = Convert.ToInt32(ddlItem.SelectedValue);
            ditem.ItemName = ddlItem.Text;
            ditem.ItemDescription = desc.Text;
            ditem.UnitCost = (unitCost.Text.Trim().Equals(string.Empty) ? 0 : Convert.ToDouble(unitCost.Text));
            ditem.Quantity = (Qty.Text.Trim().Equals(string.Empty) ? 0 : Convert.ToDouble(Qty.Text));
            ditem.Tax1 = Convert.ToInt32(ddlTax1.SelectedValue);
            ditem.Tax2 = Convert.ToInt32(ddlTax2.SelectedValue);
            // Totalcount and Count come from ViewState, where raditem_SelectedIndexChanged stored
            // them; when no item was selected in this session they convert to 0.
            ditem.Totalcount = Convert.ToInt32(ViewState["totalcount"]);
            ditem.Count = Convert.ToInt32(ViewState["count"]);
            
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            SaveInvoice();
        }


        /// <summary>
        /// Stamps user and time, converts the recurring start date to server time, rejects a
        /// non-positive grand total and persists through ProcessInvoice. A warning from
        /// ProcessInvoice stops before the internal note is saved. An automated recurring invoice
        /// then charges its first payment, and that result becomes the return value.
        /// </summary>
        private bool SaveInvoice()
        {

            invoiceObj.IsArchive = false;
            notifyMsg.Visible = false;
            if (invoiceObj.IsNew)
            {
                invoiceObj.CreatedUser = invoiceObj.ModifiedUser = Utils.SessionSettings.UserId;
                invoiceObj.CreatedDate = invoiceObj.ModifiedDate = DateTime.Now;
            }
            else
            {
                invoiceObj.ModifiedUser = Utils.SessionSettings.UserId;
                invoiceObj.ModifiedDate = DateTime.Now;
            }
            GridFooterItem item = (GridFooterItem)RadGrid1.MasterTableView.GetItems(GridItemType.Footer)[0];

            if (invoiceObj.RecurringInfo != null)
            {
                invoiceObj.RecurringInfo.StartDate = OCDateTime.ConvertToServerTz(invoiceObj.RecurringInfo.StartDate, null);
                // The first recurrence is due on the start date itself.
                invoiceObj.RecurringInfo.NextRecurring = invoiceObj.RecurringInfo.StartDate;
            }

            // The first part of the template value is the template id, e.g. "7_2" gives 7.
            invoiceObj.TemplateId = Convert.ToInt32(cmbTemplate.SelectedValue.Split('_')[0]);
            
            if (invoiceObj.GrandTotal <= 0)
            {
                notifyMsg.Text = ocr["Invoice amount should not be zero or negitive, try to add new item."];
                notifyMsg.Visible = true;
                return false;
            }

            string warning = invoiceDb.ProcessInvoice(invoiceObj);
            // The invoice counts as saved from here on, even when a warning follows, so later
            // copies read it as an existing invoice.
            ViewState["isNew"] = isNew = false;

            // Warnings are shown with IsError false, and the caller does not redirect.
            if (warning.Trim() != string.Empty)
            {
                notifyMsg.Text = ocr[warning];
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
                return false;
            }

            SaveInternalNote();

            ViewState["invObj"] = invoiceObj;
            StatusRow.Visible = true;

            if (invoiceObj.RecurringInfo!=null)
                if (invoiceObj.RecurringInfo.IsAutomated)
                    return PayInvoice();
                else
                    return true;
            else
                return true;
        }

        /// <summary>
        /// Sends the transaction to the recurring provider's gateway, which may fill a redirect URL
        /// by reference. Error text set on the transaction fails the call and is shown as an error;
        /// a declined payment also fails it and marks the page as new again, in ViewState too.
        /// </summary>
        private bool ConnectGateway(InvoiceTransactionInfo ti, ref string url)
        {
            bool result = true;
            Helper.TransactionStatus status = Helper.TransactionStatus.Success;

            LorriLia.General.Invoice.GatewayBase gtwBase = LorriLia.General.Invoice.GatewayBase.GetProvider(invoiceObj.RecurringInfo.Provider);
            GenericTransactionInfo gti = gtwBase.ProcessTransaction(ti, ref url);
            status = gti.PaymentStatus;
            string errorInfo = string.Empty;

            if (ti.ErrorInfo != null)
            {
                errorInfo = ti.ErrorInfo;
            }
            if (!errorInfo.Equals(string.Empty))
            {
                notifyMsg.Text = ocr[errorInfo];
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                result = false;
            }
            if (status == Helper.TransactionStatus.Declined)
            {
                ViewState["isNew"] = isNew = true;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Updates the note found by GetGridData when its id is in ViewState; otherwise inserts a
        /// new note for the invoice's InvoiceId.
        /// </summary>
        private void SaveInternalNote()
        {
            if (ViewState["invIntNoteId"] != null)
            {
                invoiceDb.UpdateInvoiceInternalNote((int)ViewState["invIntNoteId"], txtInvoiceNotes.Text, Utils.SessionSettings.UserId, false);
            }
            else
                invoiceDb.InsertInvoiceInternalNote(invoiceObj.InvoiceId, txtInvoiceNotes.Text, Utils.SessionSettings.UserId, false);
        }



        /// <summary>
        /// Validates, saves and then leaves the page through btnCancel_Click. A failed validation
        /// leaves the user on the page and re-enables the specific-date picker when that option is
        /// chosen.
        /// </summary>
        protected void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (ValidatePage())
            {
                if (SaveInvoice())
                {
                    btnCancel_Click(sender, e);
                }
            }
            else
            {
                if (rbDate.Checked)
                    ocdpDate.Enabled = true;
            }
        }


        /// <summary>
        /// Group-seller pages return to the meta read URL. Otherwise the invoice list opens at the
        /// original pgNo, or "-1" when none was given, with "&amp;Recurring=true" added for
        /// recurring invoices or those with a parent invoice.
        /// </summary>
        protected void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (mqs.Me == MetaConstants.MetaEntity.GroupSeller)
            {
                Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
            }
            else
            {
                string url = ocr.AppPath(string.Format("invoice/invoicelist.aspx?orgid={0}&pgNo={1}", orgId.ToString(), (Request.QueryString["pgNo"] == null ? "-1" : Request.QueryString["pgNo"])));
                if (invoiceObj.RecurringInfo != null || invoiceObj.ParentInvoiceId!=0)
                {
                    url += "&Recurring=true";
                }
                Response.Redirect(url);
            }
        }


        /// <summary>
        /// Copies the form into the ViewState invoice, then checks the rules in order and shows
        /// only the first failure: date, account, total, number, amount paid, recurring settings
        /// and payment details, and number uniqueness.
        /// </summary>
        private bool ValidatePage()
        {

            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
            SaveInvoiceOuter(invoiceObj);

            if (!(dpIDate.SelectedDate.HasValue))
            {
                notifyMsg.Text = "Invoice Date is not in correct format.";
                notifyMsg.Visible = true;
                return false;
            }
            if (invoiceObj.Account <= 0)
            {
                notifyMsg.Text = "Account is required.";
                notifyMsg.Visible = true;
                return false;
            }

            if (invoiceObj.GrandTotal <= 0)
            {
                notifyMsg.Text = "Invoice Grand Total should be more than zero.";
                notifyMsg.Visible = true;
                return false;
            }
            if (invoiceObj.Number.Equals(string.Empty))
            {
                notifyMsg.Text = "Invoice Number is required.";
                notifyMsg.Visible = true;
                return false;
            }

            if (invoiceObj.AmountPaid > invoiceObj.GrandTotal)
            {
                notifyMsg.Text = "Amount Paid should be less than Grand Total amount.";
                notifyMsg.Visible = true;
                return false;
            }


            // RecurringInfo is not null here, because SaveInvoiceOuter creates it whenever the
            // recurring option is checked.
            if (rbRecurring.Checked)
            {
                if (invoiceObj.RecurringInfo.Cycles == Constants.NotAvailable)
                {
                    notifyMsg.Text = "Occurrences is required.";
                    notifyMsg.Visible = true;
                    return false;
                }
                // The start date must be today or later and not before the invoice date; an empty
                // date picker gives DateTime.MinValue, which fails the first check.
                if (invoiceObj.RecurringInfo.StartDate < DateTime.Today)
                {
                    notifyMsg.Text = "Recurring date should be today or any future date.";
                    notifyMsg.Visible = true;
                    return false;
                }
                if (invoiceObj.RecurringInfo.StartDate < invoiceObj.Date)
                {
                    notifyMsg.Text = "Recurring date should be same as Invoice date or any future date.";
                    notifyMsg.Visible = true;
                    return false;
                }

                if (rbAutoPay.Checked)
                {
                    GatewayProvider gwProvider = (GatewayProvider)Convert.ToInt32(ddlProvider.SelectedValue);
                    LorriLia.General.Invoice.GatewayBase gtwBase = LorriLia.General.Invoice.GatewayBase.GetProvider(gwProvider);
                    // A non-empty Key2Name means the provider needs card or bank details from the
                    // page. With no payment type selected, credit card is assumed.
                    if (gtwBase.Key2Name != string.Empty)
                    {
                        string PaymentType = (rblPaymentType.SelectedValue == string.Empty ? "Credit Card" : rblPaymentType.SelectedValue);
                        if (PaymentType == "Credit Card")
                        {
                            string cardno = txtCreditCardNo.Text.Trim();
                            if (cardno== string.Empty)
                            {
                                notifyMsg.Text = "Card Number should not be empty.";
                                notifyMsg.Visible = true;
                                return false;
                            }
                            // ValidateCreditCard receives the card number by reference and returns
                            // an empty string when the number passes.
                            string validatecardmsg = ocr.ValidateCreditCard(ref cardno);
                            if (validatecardmsg != string.Empty)
                            {
                                notifyMsg.Text = validatecardmsg;
                                notifyMsg.Visible = true;
                                return false;
                            }
                            if (txtCardHolderName.Text.Trim() == string.Empty)
                            {
                                notifyMsg.Text = "Name on Card is required.";
                                notifyMsg.Visible = true;
                                return false;
                            }
                            orgId = Utils.SessionSettings.GroupId;
                            // CVV is required only when the gateway's stored settings ask for
                            // verification.
                            GatewayInfo gatewayInfo = new InvoiceDB().GetGatewayByProvider(orgId, gwProvider, capability.IsAllowed);
                            if (gatewayInfo.CvvVerfication)
                            {
                                if (txtCvv.Text.Trim() == string.Empty)
                                {
                                    notifyMsg.Text = "CVV2 Number is required.";
                                    notifyMsg.Visible = true;
                                    return false;
                                }
                            }


                        }
                        else if (PaymentType == "ACH")
                        {
                            if (txtBankRoutingNo.Text.Trim() == string.Empty)
                            {
                                notifyMsg.Text = "Bank Routing Number should not be empty";
                                notifyMsg.Visible = true;
                                return false;
                            }
                            if (txtCustAcctNo.Text.Trim() == string.Empty)
                            {
                                notifyMsg.Text = "Customer Account Number should not be empty";
                                notifyMsg.Visible = true;
                                return false;
                            }


                        }
                    }
                    if (txtAddress1.Text.Trim() == string.Empty)
                    {
                        notifyMsg.Text = "Address Line 1 is required.";
                        notifyMsg.Visible = true;
                        return false;
                    }
                    if (txtCity.Text.Trim() == string.Empty)
                    {
                        notifyMsg.Text = "City is required.";
                        notifyMsg.Visible = true;
                        return false;
                    }
                    if (txtState.Text.Trim() == string.Empty)
                    {
                        notifyMsg.Text = "State is required.";
                        notifyMsg.Visible = true;
                        return false;
                    }
                    if (txtZip.Text.Trim() == string.Empty)
                    {
                        notifyMsg.Text = "Zip is required.";
                        notifyMsg.Visible = true;
                        return false;
                    }

                }
            }
            if (invoiceObj.IsNew)
            {
                // Single quotes are doubled for the DataTable filter, e.g. O'Neil becomes O''Neil,
                // so the number is matched literally.
                if (dsInvoiceNumbers.Tables[0].Select("invoice_number = '" + invoiceObj.Number.Replace("'", "''") + "'").Length != 0)
                {
                    notifyMsg.Text = "Please change the Invoice Number, it is already exist.";
                    notifyMsg.Visible = true;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns early when the selected currency already matches the stored one. Otherwise it
        /// copies the form, stores it and rebinds, so amounts are shown again in the new currency's
        /// culture.
        /// </summary>
        protected void ddlCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
            if (((OCCombobox)sender).SelectedValue == invoiceObj.Currency)//handle recursive postbacks
                return;
            SaveInvoiceOuter(invoiceObj);

            ViewState["invObj"] = invoiceObj;
            RadGrid1.MasterTableView.Rebind();
        }

        /// <summary>
        /// Central copy from the form into an invoice object. It sets header fields, recomputes
        /// GrandTotal from every entry in Items with the discount, sets status and amount paid, and
        /// builds or clears the recurring and buyer payment details.
        /// </summary>
        private void SaveInvoiceOuter(InvoiceBusinessLayer.Invoice invObj)
        {
            isNew = Convert.ToBoolean(ViewState["isNew"]);
            int accountId = Constants.NotAvailable;
            // int.TryParse leaves 0 when the value does not parse; the blank customer entry "-1"
            // parses to -1.
            int.TryParse(cmbCustomer.SelectedValue, out accountId);
            invObj.Account = accountId;
            invObj.Number = tbINumber.Text.Trim();
            invObj.POnumber = tbPOnumber.Text;
            invObj.Currency = ddlCurrency.SelectedValue;

            invoiceDb.SetCurrencyCulture(invObj);

            invObj.Discount = (ntbDiscount.Value == null ? 0 : (double)ntbDiscount.Value.Value);
            if (dpIDate.SelectedDate.HasValue)
            {
                invObj.Date = dpIDate.SelectedDate.Value;
            }

            invObj.Description = txtDescription.Text.Trim();
            invObj.InternalMemo = txtInternalMemo.Text.Trim();
            // GrandTotal is rebuilt from zero each call, e.g. items totalling 150 with a discount
            // of 20 give 150 - 30 = 120.
            invObj.GrandTotal = 0;
            foreach (InvoiceBusinessLayer.InvoiceItem itm in invObj.Items)
            {
                invObj.GrandTotal += GetRowTotal(itm);
            }
            invObj.GrandTotal = invObj.GrandTotal - ((invObj.GrandTotal * (double)invObj.Discount) / 100);
            invObj.IsNew = isNew;
            // A new invoice is always a draft with nothing paid; an existing one takes its status
            // name from the status dropdown and its paid amount from the text box, with empty text
            // giving 0.
            if (isNew)
            {
                invObj.Status = BusinessLayer.Invoice.Helper.InvoiceStatus.Draft;
                invObj.AmountPaid = 0;
            }
            else
            {
               
                  invObj.Status = (Helper.InvoiceStatus)Enum.Parse(typeof(Helper.InvoiceStatus), ddlStatus.SelectedValue); 
                  
                
                  invObj.AmountPaid = (txtAmountPaid.Text.Trim() == string.Empty) ? 0 : Convert.ToDouble(txtAmountPaid.Text.Trim());
            }
            invObj.TermId = Convert.ToInt32(ddlTerms.SelectedValue);
            // A TermId of "0" stores an empty term text; any other choice stores the term's
            // display name.
            invObj.TermStr = (ddlTerms.SelectedValue == "0" ? string.Empty : ddlTerms.SelectedItem.Text);

            if (!rbRecurring.Checked)
            {
                invObj.RecurringInfo = null;
            }
            else
            {
                if (invObj.RecurringInfo == null)
                {
                    invObj.RecurringInfo = new RecurringMaster();
                }

                // With the specific-date option, an empty picker gives DateTime.MinValue, which
                // ValidatePage rejects. Otherwise the recurrence starts now.
                if (rbDate.Checked)
                    invObj.RecurringInfo.StartDate = (ocdpDate.SelectedDate.HasValue ? ocdpDate.SelectedDate.Value : DateTime.MinValue);
                else
                    invObj.RecurringInfo.StartDate = DateTime.Now;
                invObj.RecurringInfo.Frequency = Convert.ToInt32(ddlFrequency.SelectedItem.Value);
                invObj.RecurringInfo.Period = ddlPeriod.SelectedItem.Value;
                // An empty occurrences box stores NotAvailable, which ValidatePage reports as
                // missing.
                invObj.RecurringInfo.Cycles = (ntbOccurrence.Value == null ? Constants.NotAvailable : (int)ntbOccurrence.Value.Value);
                // Amount is the pre-discount Total that RadGrid1_DataBound last computed.
                invObj.RecurringInfo.Amount = invObj.Total;

                if (rbRecurring.Checked)
                {
                    string CardNumber = txtCreditCardNo.Text.Trim();
                    if (rbAutoPay.Checked)
                    {
                        invObj.RecurringInfo.IsAutomated = true;
                        invObj.RecurringInfo.Provider = (GatewayProvider)Convert.ToInt32(ddlProvider.SelectedValue);
                    }
                    else if (rbSelfPay.Checked)
                    {
                        invObj.RecurringInfo.IsAutomated = false;
                        // Self-pay still gets a fixed provider value so the Key2Name check below
                        // has a gateway class to ask.
                        invObj.RecurringInfo.Provider = GatewayProvider.BluePay;
                        
                    }
                    LorriLia.General.Invoice.GatewayBase gtwBase = LorriLia.General.Invoice.GatewayBase.GetProvider(invObj.RecurringInfo.Provider);
                    if (gtwBase.Key2Name != string.Empty)
                    {
                        string PaymentType = (rblPaymentType.SelectedValue == string.Empty ? "Credit Card" : rblPaymentType.SelectedValue);
                        if (PaymentType == "Credit Card")
                        {
                            invObj.BuyerInfo.ACHInfo = null;
                            invObj.BuyerInfo.CardInfo = new CardInfo();
                            // The expiry month and year are passed through a DateTime, so a month
                            // outside 1 to 12 throws instead of being stored.
                            DateTime tmp = new DateTime(Convert.ToInt32(ddlExpiryYear.SelectedItem.Text), Convert.ToInt32(ddlExpiryMonth.SelectedValue), 1);
                            invObj.BuyerInfo.CardInfo.ExpirationMonth = tmp.Month;
                            invObj.BuyerInfo.CardInfo.ExpirationYear = tmp.Year;
                            invObj.BuyerInfo.CardInfo.CardId = CardNumber;
                            invObj.BuyerInfo.CardInfo.NameOnCard = txtCardHolderName.Text.Trim();
                            invObj.BuyerInfo.CardInfo.CvvNumber = txtCvv.Text.Trim();
                            // The last four characters are stored only for numbers longer than
                            // four characters, e.g. a 16-digit number keeps its final four digits.
                            if (CardNumber.Length > 4)
                                invObj.BuyerInfo.CardInfo.CardLast4Digits = CardNumber.Substring((CardNumber.Length) - 4);
                        }
                        else
                        {
                            invObj.BuyerInfo.CardInfo = null;
                            invObj.BuyerInfo.ACHInfo = new ACHInfo();
                            invObj.BuyerInfo.ACHInfo.BankRoutingNo = txtBankRoutingNo.Text.Trim();
                            invObj.BuyerInfo.ACHInfo.CustomerAccountNo = txtCustAcctNo.Text.Trim();
                            // The account type value "S" marks a savings account; any other value
                            // means it is not.
                            invObj.BuyerInfo.ACHInfo.IsSavingsAccount = (rblAccountType.SelectedValue == "S" ? true : false);
                        }
                    }
                    invObj.BuyerInfo.Address1 = txtAddress1.Text.Trim();
                    invObj.BuyerInfo.Address2 = txtAddress2.Text.Trim();
                    invObj.BuyerInfo.City = txtCity.Text.Trim();
                    invObj.BuyerInfo.State = txtState.Text.Trim();
                    invObj.BuyerInfo.Country = ddlCountry.SelectedItem.Text;
                    invObj.BuyerInfo.ZipCode = txtZip.Text.Trim();
                    // The buyer's email comes from the hidden field that
                    // rbRecurring_CheckedChanged fills from the account.
                    invObj.BuyerInfo.Email = hfEmail.Value;
                }

            }




        }

        /// <summary>
        /// An empty discount box is set to 0 before copying, so the invoice's discount and grand
        /// total are recomputed and the grid shows the new totals.
        /// </summary>
        protected void ntbDiscount_TextChanged(object sender, EventArgs e)
        {
            if (ntbDiscount.Value == null)
                ntbDiscount.Value = 0;
            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
            SaveInvoiceOuter(invoiceObj);
            ViewState["invObj"] = invoiceObj;
            RadGrid1.MasterTableView.Rebind();
        }

        protected void ddlTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Page_Load has already reloaded dtTerms with its blank first entry, so the selected
            // TermId can be looked up here; the term's discount replaces the discount box value
            // before totals are recomputed.
            double discount = dtTerms.FirstOrDefault(term => term.TermId == Convert.ToInt32(ddlTerms.SelectedValue)).Discount;
            ntbDiscount.Value = Convert.ToDouble(discount.ToString());
            
            invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
            
            SaveInvoiceOuter(invoiceObj);
            ViewState["invObj"] = invoiceObj;
            RadGrid1.MasterTableView.Rebind();
            
        }
        /// <summary>
        /// Validates and saves, then opens the invoice view page for the saved InvoiceId.
        /// Group-seller pages also forward every meta query value so the view page can return to
        /// the same list state.
        /// </summary>
        protected void btnreport_Click(object sender, EventArgs e)
        {
            if (ValidatePage())
            {
                if (SaveInvoice())
                {
                    if (mqs.Me == MetaConstants.MetaEntity.GroupSeller)
                    {
                        Response.Redirect(ocr.AppPath(string.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}", orgId.ToString(),
                                                                    ((InvoiceBusinessLayer.Invoice)ViewState["invObj"]).InvoiceId, (Request.QueryString["pgNo"] == null ? "-1" : Request.QueryString["pgNo"]), mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId, mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show)));
                    }
                    else
                    {
                        Response.Redirect(ocr.AppPath(string.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}&pgNo={2}", orgId.ToString(),
                                                ((InvoiceBusinessLayer.Invoice)ViewState["invObj"]).InvoiceId, (Request.QueryString["pgNo"] == null ? "-1" : Request.QueryString["pgNo"]))));
                    }
                }
            }
            else
            {
                if (rbDate.Checked)
                    ocdpDate.Enabled = true;
            }


        }

        /// <summary>
        /// Handles both pay buttons the same way as save and close: validate, then save, which
        /// charges the first payment for automated recurring invoices, then leave the page.
        /// </summary>
        protected void btnPay_Click(object sender, EventArgs e)
        {
            if (ValidatePage())
            {
                if (SaveInvoice())
                {
                    btnCancel_Click(sender, e);
                }
            }
            else
            {
                if (rbDate.Checked)
                    ocdpDate.Enabled = true;
            }

        }
        /// <summary>
        /// Charges the first recurring payment on the pre-discount Total, less an optional
        /// whole-number first-invoice discount percentage. For example, 200 with "25" gives 150,
        /// while text that is not a whole number such as "12.5" charges the full 200.
        /// </summary>
        private bool PayInvoice()
        {
            double amount = invoiceObj.Total;
            InvoiceTransactionInfo ti = new InvoiceTransactionInfo();
            int discount;
            if (int.TryParse(txtFirstInvoiceDiscount.Text.Trim(), out discount))
                ti.Amount = amount * (1 - discount / 100.0);
            else
                ti.Amount = amount;
            ti.Currency = invoiceObj.Currency;
            ti.InvoiceObj = invoiceObj;
            ti.Gateway = invoiceDb.GetGatewayByProvider(SessionSettings.GroupId, invoiceObj.RecurringInfo.Provider,capability.IsAllowed);

            string redirectUrl = "";
            bool result = ConnectGateway(ti, ref redirectUrl);

            // When the gateway returns a URL, a startup script sends the parent window there and
            // the method returns false, so the caller does not also redirect; this happens only
            // when the "redir" script is not yet registered.
            if (redirectUrl != string.Empty)
            {
                string script = "<script type=\"text/javascript\">" + "parent.document.location.href='" + redirectUrl + "';" + "</script>";
                if (!Page.IsStartupScriptRegistered("redir"))
                {
                    Page.RegisterStartupScript("redir", script);

                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Needs a chosen account. An account id of 0 switches back to non-recurring with a
        /// message. Otherwise it prefills the billing address from the account, defaults the card
        /// expiry to next month, and shows the auto-pay controls the gateways allow.
        /// </summary>
        protected void rbRecurring_CheckedChanged(object sender, EventArgs e)
        {

            int accountId = Constants.NotAvailable;
            int.TryParse(cmbCustomer.SelectedValue, out accountId);

            if (accountId == 0)
            {
                rbNonRecurring.Checked = true;
                rbRecurring.Checked = false;
                pnlRecurrence.Style.Add("display", "none");
                InvoiceButtonsRow.Style.Add("display", "block");
                btnPay.Style.Add("display", "none");
                btnTopPay.Style.Add("display", "none");
                notifyMsg.Text = "Please select an Account";
                notifyMsg.Visible = true;
            }
            else
            {
                ClientInfo ci = new ProjectDB().GetAccount(accountId);
                hfEmail.Value = ci.EmailAddress;
                txtAddress1.Text = ci.StreetAddress1;
                txtAddress2.Text = ci.StreetAddress2;
                txtCity.Text = ci.City;
                txtState.Text = ci.State;
                ddlCountry.ClearSelection();
                RadComboBoxItem tmp = ddlCountry.Items.FindItemByText(ci.Country);
                if (tmp != null)
                {
                    tmp.Selected = true;
                }
                txtZip.Text = ci.Zip;

                pnlRecurrence.Style.Add("display", "block");
                InvoiceButtonsRow.Style.Add("display", "none");
                btnPay.Style.Add("display", "block");
                pnlAutoPay.Style.Add("display", "");
                ddlExpiryYear.ClearSelection();
                // The expiry year is taken from next month, e.g. in December it selects the
                // following year.
                tmp = ddlExpiryYear.Items.FindItemByText(DateTime.Now.AddMonths(1).Year.ToString());
                if (tmp != null)
                {
                    tmp.Selected = true;
                }
                ddlExpiryMonth.ClearSelection();
                // The month list is selected by index, so next month minus one, e.g. index 0 when
                // next month is January.
                ddlExpiryMonth.SelectedIndex = DateTime.Now.AddMonths(1).Month - 1;

                // When no gateway accepts recurring, auto-pay is disabled and self-pay is forced,
                // so only the normal save buttons show.
                if (!acceptsRecurring)
                {
                    pnlAutoPay.Style.Add("display", "none");
                    rbAutoPay.Enabled = false;
                    rbSelfPay.Checked = true;
                    pnlAutoPay.Style.Add("display", "none");
                    InvoiceButtonsRow.Style.Add("display", "block");
                    btnPay.Style.Add("display", "none");
                    btnTopPay.Style.Add("display", "none");
                }
                if (rbSelfPay.Checked == true)
                {
                    pnlAutoPay.Style.Add("display", "none");
                    InvoiceButtonsRow.Style.Add("display", "block");
                    btnPay.Style.Add("display", "none");
                    btnTopPay.Style.Add("display", "none");
                }

                invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
                orgId = invoiceObj.Organization;
                // Provider-specific checks run only when at least one recurring-capable gateway
                // was added to the provider list in Page_Init.
                if (ddlProvider.Items.Count > 0)
                {
                    GatewayProvider gwProvider = (GatewayProvider)Convert.ToInt32(ddlProvider.SelectedValue);

                    GatewayInfo gatewayInfo = new InvoiceDB().GetGatewayByProvider(orgId, gwProvider, capability.IsAllowed);

                    if (gatewayInfo.CvvVerfication == true)
                        tblCvv.Visible = true;
                    ShowHidePanels();
                }
            }
        }

        /// <summary>
        /// Clears the billing address and brings back the normal save buttons in place of the pay
        /// buttons.
        /// </summary>
        protected void rbNonRecurring_CheckedChanged(object sender, EventArgs e)
        {
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtCity.Text = "";
            txtState.Text = "";
            txtZip.Text = "";
            InvoiceButtonsRow.Style.Add("display", "block");
            btnPay.Style.Add("display", "none");
            btnTopPay.Style.Add("display", "none");
        }



        protected void ddlProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowHidePanels();
        }
        /// <summary>
        /// Shows card or bank fields according to the selected provider. Key2Name, when it contains
        /// ':', lists the payment types after the first colon separated by '~', e.g. "label:Credit
        /// Card~ACH" offers both. A single type or no colon hides the type chooser, and so does a
        /// gateway that does not accept ACH.
        /// </summary>
        private void ShowHidePanels()
        {


            GatewayProvider gwProvider = (GatewayProvider)Convert.ToInt32(ddlProvider.SelectedValue);
            LorriLia.General.Invoice.GatewayBase gtwBase = LorriLia.General.Invoice.GatewayBase.GetProvider(gwProvider);

            if (gtwBase.Key2Name != string.Empty)
            {
                invoiceObj = (InvoiceBusinessLayer.Invoice)ViewState["invObj"];
                orgId = invoiceObj.Organization;
                GatewayInfo gatewayInfo = new InvoiceDB().GetGatewayByProvider(orgId, gwProvider, capability.IsAllowed);
                // The CVV row is shown only for the one provider checked here, and only when its
                // gateway settings require verification.
                if (gwProvider == GatewayProvider.BluePay && gatewayInfo.CvvVerfication == true)
                    tblCvv.Visible = true;
                pnlCreditCardDtls.Visible = true;

                if (gtwBase.Key2Name.Split(new char[] { ':' }).Length > 1)
                {
                    string[] PayType = gtwBase.Key2Name.Split(new char[] { ':' })[1].Split(new char[] { '~' });
                    if (PayType.Length > 1)
                    {
                        rblPaymentType.Items.Clear();
                        foreach (string paytype in PayType)
                        {
                            ListItem li = new ListItem(paytype, paytype);
                            rblPaymentType.Items.Add(li);
                        }
                        rblPaymentType.SelectedIndex = 0;
                        pnlCredit.Visible = true;
                        pnlACH.Visible = false;
                        if (gatewayInfo.AcceptACH == false)
                        {
                            payTypeRow.Visible = false;
                            pnlACH.Visible = false;
                        }
                    }
                    else
                    {
                        payTypeRow.Visible = false;
                        pnlACH.Visible = false;
                    }
                }
                else
                {
                    payTypeRow.Visible = false;
                    pnlACH.Visible = false;
                }

            }
            else
            {
                // Providers without Key2Name need no card details on the page, and the frequency
                // dropdown is enabled only when the provider class allows it.
                pnlCreditCardDtls.Visible = false;
                ddlFrequency.Enabled = gtwBase.IsShowFrequency;
            }
        }

        /// <summary>
        /// Shows the bank fields for "ACH" and the card fields for "Credit Card"; any other value
        /// hides both.
        /// </summary>
        protected void rblPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectItem = ((RadioButtonList)sender).SelectedValue;
            pnlACH.Visible = (selectItem == "ACH" ? true : false);
            pnlCredit.Visible = (selectItem == "Credit Card" ? true : false);

        }

        /// <summary>
        /// Markup helpers for column titles: template 1 gives "Cost" and "Hours", any other
        /// template "Unit Cost" and "Quantity".
        /// </summary>
        protected string GetUnitCostHeader()
        {
            return (sellerInfo.InvoiceTemplate == 1 ? "Cost" : "Unit Cost");
        }
        protected string GetQuantityHeader()
        {
            return (sellerInfo.InvoiceTemplate == 1 ? "Hours" : "Quantity");
        }

        /// <summary>
        /// Returns the selected account id when a real entry (not the blank first one) is chosen.
        /// Otherwise, typed text creates a new account through MetaDB and returns its id, and empty
        /// text gives -1.
        /// </summary>
        private int AddNewCustomer()
        {
            int customerId = -1;
            if (cmbCustomer.SelectedIndex > 0)
            {
                customerId = Convert.ToInt32(cmbCustomer.SelectedValue);
            }
            else if (cmbCustomer.Text.Trim() != string.Empty)
            {
                MetaDB metaDb = new MetaDB();
                customerId = metaDb.AddNewAccount(cmbCustomer.Text);
            }
            return customerId;
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises the Init event, so Page_Init is already
        /// attached when Init fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches every page, grid and control event handler. Top and bottom buttons share the
        /// same handlers, and back and cancel both call btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            btnSaveAndClose.Click += new EventHandler(btnSaveAndClose_Click);
            btnTopSaveAndClose.Click += new EventHandler(btnSaveAndClose_Click);
            RadGrid1.ItemDataBound += new GridItemEventHandler(RadGrid1_ItemDataBound);
            RadGrid1.ItemCreated += new GridItemEventHandler(RadGrid1_ItemCreated);
            RadGrid1.NeedDataSource += new GridNeedDataSourceEventHandler(RadGrid1_NeedDataSource);
            RadGrid1.InsertCommand += new GridCommandEventHandler(RadGrid1_InsertCommand);
            RadGrid1.UpdateCommand += new GridCommandEventHandler(RadGrid1_UpdateCommand);
            RadGrid1.DeleteCommand += new GridCommandEventHandler(RadGrid1_DeleteCommand);
            ddlCurrency.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlCurrency_SelectedIndexChanged);
            RadGrid1.DataBound += new EventHandler(RadGrid1_DataBound);
            btnreport.Click += new EventHandler(btnreport_Click);
            btnTopreport.Click += new EventHandler(btnreport_Click);
            ntbDiscount.TextChanged += new EventHandler(ntbDiscount_TextChanged);
            btnPay.Click += new EventHandler(btnPay_Click);
            btnTopPay.Click += new EventHandler(btnPay_Click);
            rbRecurring.CheckedChanged += new EventHandler(rbRecurring_CheckedChanged);
            rbNonRecurring.CheckedChanged += new EventHandler(rbNonRecurring_CheckedChanged);
            btnBack.Click += new EventHandler(btnCancel_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            ddlProvider.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlProvider_SelectedIndexChanged);
            ddlTerms.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlTerms_SelectedIndexChanged);
            rblPaymentType.SelectedIndexChanged += new EventHandler(rblPaymentType_SelectedIndexChanged);
            cmbTemplate.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(cmbTemplate_SelectedIndexChanged);
        }

    }
}
