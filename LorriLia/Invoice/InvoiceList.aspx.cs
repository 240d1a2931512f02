/*
 * Code-behind for the invoice list page, which shows either non-recurring invoices or recurring
 * invoices, one grid at a time, and acts on the rows the user checks. Page_Init sets up the
 * controls and per-request state: the filter combo, the client account table and the page index
 * taken from the query string. LoadInvoices reads the recurring/non-recurring mode from view state
 * and calls the matching show method, which queries the invoice data layer with the selected
 * filter and the stored search text, then binds one grid and hides the other. Filter, search,
 * paging and the action buttons each change view state or the data and then call LoadInvoices
 * again. Checked rows become comma-separated invoice id strings that are passed to the delete,
 * archive and void calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;

using Telerik.Web.UI;

using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;
using Helper = LorriLia.BusinessLayer.Invoice.Helper;


namespace LorriLia.Invoice
{
    /// <summary>
    /// Changes for release 8.1
    /// Subscriptions-PhaseII
    /// </summary>
    public partial class InvoiceList : OCPage
    {
        #region Page Properties
        public bool IsSearchClicked = false;
        /// <summary>
        /// Set by LoadInvoices from the "Recurring" view state flag; false means the non-recurring
        /// grid is shown.
        /// </summary>
        private bool isRecurring = false;
        int orgId;
        /// <summary>
        /// Starting page for the visible grid, read from the pgNo query string; -1 is handled by
        /// the show methods as "last page".
        /// </summary>
        int currentPageIndex = 0;
        /// <summary>
        /// Result of the most recent invoice query in this request; it is null again at the start
        /// of every postback, so SelectedInvoicesToVoid re-queries when it is missing.
        /// </summary>
        DataSet dsInvoices;
        /// <summary>
        /// Client accounts for the current group, loaded on every request in Page_Init and searched
        /// by GetAccount.
        /// </summary>
        DataTable dtAccounts;

        protected LorriLia.UserControl.ToolTip toolTip;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected InvoiceDB idb;
        protected System.Web.UI.HtmlControls.HtmlImage infoImg;
        protected OCResources ocr;
        private MetaQueryString mqs;
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
        protected LorriLia.General.QuickHelp quickhelp;

        #endregion

        #region Page Events
        protected void Page_Init(object sender, EventArgs e)
        {            
            RadSearchBox1.Focus();    
            ocr = new OCResources();
            // The filter options only need to be added on the first request; on postbacks the
            // combo keeps its items through view state.
            if (!IsPostBack)
            {
                List<Helper.InvoiceListFilter> enumInvoiceListFilter = InvoiceListFilterEx.GetInvoiceListFilters();
                foreach (Helper.InvoiceListFilter filter in enumInvoiceListFilter)
                {
                    int invFilter = (int)filter;
                    Helper.InvoiceListFilter filterStatus = (Helper.InvoiceListFilter)invFilter;
                    ddlFilters.Items.Add(new OCComboBoxItem(InvoiceListFilterEx.GetFilterDisplayString(filterStatus), invFilter.ToString()));
                }
            }          

            // Each destructive button gets a client-side confirmation, so a click only posts back
            // after the user accepts the prompt.
            btnDelete.SetConfirmAlert(ocr["This operation will delete the invoice(s) and all associated data from the system and is not recoverable. You may instead consider changing the status to Void. Proceed with Delete? "]);
            btnVoid.SetConfirmAlert(ocr["Are you sure you want to Void the selected invoice(s)"]);
            btnNonRecVoid.SetConfirmAlert(ocr["Are you sure you want to Void the selected invoice(s)"]);
            // The add-invoice button appears only for users who hold the add permission.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.Invoice_Add);  //Added for Release 9.1 - New Invoice permissions

            orgId = SessionSettings.GroupId;

            menuup.Select(1);
            menuup.OrgId = orgId;
            
            idb = new InvoiceDB();            
            // Account names are looked up from this table while grid rows are rendered, so it must
            // be loaded before any binding happens.
            dtAccounts = new LorriLia.DBLayer.Projects.ProjectDB().GetClientList(SessionSettings.GroupId).Tables[0];

            base.SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoice);            
            // A missing or empty pgNo means the first page; any other value must convert to an
            // integer, for example "2" opens the third page.
            currentPageIndex = (Request.QueryString["pgNo"] == null) ? 0 :
                               (Request.QueryString["pgNo"] == string.Empty) ? 0 :
                               Convert.ToInt32(Request.QueryString["pgNo"]);

            toolTip.Title = "Invoice Types";
            toolTip.Text =
                @"
                <ul style='padding: 0px; margin: 13px;'>
                    <li><b>Non-Recurring</b>: A single invoice for a set of items.</li>
                    <li><b>Recurring</b>: Multiple invoices that are created based on                        
                        specified duration and frequency.</li>
                </ul>";

            quickhelp.QuickHelpID = 27;
            quickhelp.IsFancyBoxUsed = true;
            quickhelp.IsTitleAlignRight = true;
            quickhelp.Title = "Invoices Help";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // set help url
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("invoices.using_invoices.html#invoices.using_invoices.invoice_list");            
            // set the view
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoice, menuup.GetMenuItem(1).Text, helpUrl, "");
            // The new-invoice link is rebuilt on every request from the current group id, with
            // isNew left empty.
            btnList.AddNavigateUrl = ocr.AppPath(String.Format("invoice/newinvoice.aspx?orgid={0}&isNew=", orgId.ToString()));
            // Postbacks reload the data in their own event handlers, so the initial load here
            // happens only on the first request.
            if (!Page.IsPostBack)
            {
                LoadInvoices();
            }
        }

        protected void InvoiceList_PreRender(object sender, EventArgs e)
        {
            // On the first request the Recurring query string value is copied into view state and
            // the list is loaded again, so a link such as ?Recurring=true opens the recurring
            // grid; later postbacks keep the mode from view state.
            if (!IsPostBack)
            {
                if (Request.QueryString["Recurring"] != null)
                {
                    ViewState["Recurring"] = Convert.ToBoolean(Request.QueryString["Recurring"]);
                }
                LoadInvoices();
            }
            //Changes for release 8.1-Enhanced ActivitiesStream            
            activityStream.ApplicationType = 33;     
            btnList.AddButtonTooltip = "Create a New Invoice";
            
            btnList.ImportButtonVisible = false;
        }
        #endregion

        /**
         * Gets the aggregation of non-recurring and recurring invcoices and display
         * */
        protected void LoadInvoices(){
            // A missing view state entry counts as non-recurring, which is the mode used on a
            // first visit without the Recurring query string.
            isRecurring = ViewState["Recurring"] != null && Convert.ToBoolean(ViewState["Recurring"]);
            if (isRecurring)
            {
                btnRecurring.Checked = true;
                showRecurringInvoices();
            }
            else
            {
                btnNonRecurring.Checked = true;
                showNonRecurringInvoices();
            }
        
        }
        
        /// <summary>
        /// Formats a bound date value in the medium date format; any value that Convert.ToDateTime
        /// rejects, such as DBNull, throws and is caught, so the cell shows an empty string.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime date = Convert.ToDateTime(dbDate);
                return date.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Line total with both tax percentages added to the extended cost, for example unit cost
        /// 10, quantity 3, taxes 5 and 2.5 gives 30 + 30 × 0.075 = 32.25.
        /// </summary>
        private double GetRowTotal(double invoiceUnitCost, double quantity,double invoiceTax1, double invoiceTax2)
        {
            double unitCost = invoiceUnitCost;
            double invoiceQuantity = quantity;
            double itemTax1 = invoiceTax1;
            double itemTax2 = invoiceTax2;
            double rowTotal = (unitCost * invoiceQuantity) + ((unitCost * invoiceQuantity) * ((itemTax1 + itemTax2) / 100));
            return rowTotal;
        }

        /// <summary>
        /// Returns icon markup only for Quote and Estimate templates; a null template or any other
        /// type, Billing included, returns an empty string.
        /// </summary>
        protected string GetIcon(object obj)
        {
            if (Convert.IsDBNull(obj))
            {
                return string.Empty;
            }
            else
            {
                switch ((Helper.InvoiceTemplateType)Convert.ToInt32(obj))
                {
                    case Helper.InvoiceTemplateType.Quote: return "<i class=\"icon-oc-quote TinyImageFont\"></i>";
                    case Helper.InvoiceTemplateType.Estimate: return "<i class=\"icon-oc-estimate TinyImageFont\"></i>";                    
                }
                return string.Empty;
            }
        }

        protected string GetImageToolTip(object obj)
        {
            if (Convert.IsDBNull(obj))
            {
                return string.Empty;
            }
            else
            {
                switch ((Helper.InvoiceTemplateType)Convert.ToInt32(obj))
                {
                    case Helper.InvoiceTemplateType.Quote: return ocr["Quote"];
                    case Helper.InvoiceTemplateType.Estimate: return ocr["Estimate"];                    
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The type image is hidden for null templates and for Billing invoices, and shown for
        /// every other template type.
        /// </summary>
        protected bool GetImageVisibility(object obj)
        {
            if (Convert.IsDBNull(obj))
            {
                return false;
            }
            return (Convert.ToInt32(obj) == (int)Helper.InvoiceTemplateType.Billing) ? false : true;
        }

        /// <summary>
        /// Builds a DataTable filter such as "accountid= 42", returns the first matching row's
        /// name, and returns an empty string when no account matches; the integer conversion keeps
        /// the expression numeric.
        /// </summary>
        protected string GetAccount(object accountid)
        {
            DataRow[] dr = dtAccounts.Select("accountid= " + Convert.ToInt32(accountid));
            return (dr.Length == 0) ? String.Empty : dr[0]["name"].ToString();
        }

        /// <summary>
        /// Returns nothing when either the total or the currency is null; otherwise the amount is
        /// formatted as currency in the culture that the data layer derives from the currency code.
        /// </summary>
        protected string GetAmount(object dbtot, object dbCur)
        {
            if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
            {
                return string.Empty;
            }
            return GetCurrencyFormat(dbCur.ToString(), Convert.ToDouble(dbtot));
        }

        /// <summary>
        /// Converts the four bound values to doubles and formats GetRowTotal's result as currency
        /// in the culture of a new Invoice object's FinalCulture.
        /// </summary>
        protected string GetGrandTotal(object invoiceUnitCost, object invoiceQuantity, object invoiceTax1, object invoiceTax2)
        {

            double unitCost = Convert.ToDouble(invoiceUnitCost);
            double quantity = Convert.ToDouble(invoiceQuantity);
            double itemTax1 = Convert.ToDouble(invoiceTax1);
            double itemTax2 = Convert.ToDouble(invoiceTax2);
            return GetRowTotal(unitCost, quantity, itemTax1, itemTax2).ToString("c", new LorriLia.BusinessLayer.Invoice.Invoice().FinalCulture);
        }

        /// <summary>
        /// Applies a percentage discount to the total before formatting, for example total 200 with
        /// discount 10 gives 200 − 200 × 10 / 100 = 180; only total and currency are null-checked,
        /// so the discount must convert to a number.
        /// </summary>
        protected string GetTotal(object dbtot, object dbCur, object discount)
        {
            if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
            {
                return string.Empty;
            }
            double total = Convert.ToDouble(dbtot) - Convert.ToDouble(dbtot) * Convert.ToDouble(discount) / 100;
            return GetCurrencyFormat(dbCur.ToString(), total);
        }

        private string GetCurrencyFormat(string currency, double val)
        {
            return val.ToString("c", idb.GetCultureFromCurrency(currency));
        }

        /// <summary>
        /// Works in both directions: stored codes such as "Success" become coloured HTML labels for
        /// the grid, while the display labels "Paid in Full" and "Partially Paid" turn back into
        /// the stored codes "Success" and "Partial" for searching; any other value is returned
        /// unchanged.
        /// </summary>
        protected string GetStatus(object status)
        {
            string htmlStatus = string.Empty;
            switch (status.ToString())
            {
                case "Success":htmlStatus = " <span class=' status-green'>Paid in Full</span>"; return htmlStatus;
                case "Partial": htmlStatus = " <span class=' status-yellow'>Partially Paid</span>"; return htmlStatus;
                case "Paid in Full": return "Success";
                case "Partially Paid": return "Partial";
                case "Failed": htmlStatus = " <span class=' status-red'>Failed</span>"; return htmlStatus;
                case "Pending": htmlStatus = " <span class=' status-yellow'>Pending</span>"; return htmlStatus;
                case "Declined": return "Declined";
                case "Disputed": return "Disputed";
                case "Void": return "Void";                
                default: return status.ToString();
            }            
        }

        #region Event Handlers

        /// <summary>
        /// Changing the filter requeries the current mode, because the show methods read
        /// ddlFilters.SelectedValue directly.
        /// </summary>
        protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            LoadInvoices();
        }

        /// <summary>
        ///     To navigate the invoice detail page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void grdInvoices_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and pager items carry no DataRowView, so only data rows are handled.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView dr = (DataRowView)e.Item.DataItem;
                HyperLink invNum = (HyperLink)e.Item.FindControl("hlDetail");

                LinkButton btnInvoiceView = (LinkButton)e.Item.FindControl("btnView");
                LinkButton btnInvoiceEdit = (LinkButton)e.Item.FindControl("btnEdit");

                if (invNum != null)
                {
                    invNum.Text = dr["invoice_number"].ToString();
                    // The view and edit links carry the non-recurring grid's current page as pgNo,
                    // so the target page can return the user to the same page of the list.
                    btnInvoiceView.PostBackUrl = invNum.NavigateUrl = ocr.AppPath(String.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}&pgNo={2}", orgId.ToString(), dr["invoice_id"].ToString(), grdNonRecInvoices.CurrentPageIndex));
                    btnInvoiceEdit.PostBackUrl = ocr.AppPath(String.Format("invoice/newinvoice.aspx?orgid={0}&invId={1}&pgNo={2}", orgId.ToString(), dr["invoice_id"].ToString(), grdNonRecInvoices.CurrentPageIndex));

                    StringBuilder sbHistoryScript = new StringBuilder();
                    sbHistoryScript.Append("javascript:displayPopup('");
                    sbHistoryScript.Append(ocr.AppPath(String.Format("Invoice/InvoiceHistory.aspx?invId={0}&invNum={1}", dr["invoice_id"].ToString(), dr["invoice_number"])));
                    sbHistoryScript.Append("');");                    

                    SetInvoiceType(e, dr);
                    // Void and fully paid ("Success") invoices get an extra confirm on the edit
                    // button; returning false from the onclick cancels the postback when the user
                    // declines.
                    if (dr["invoice_status"].ToString() == "Void" || dr["invoice_status"].ToString() == "Success")
                    {
                        // The stored code "Success" is shown to the user as "Paid in Full" in the
                        // prompt, and other statuses appear as stored.
                        string m1 = String.Format("This is a {0} Invoice, do you still want to edit the invoice", dr["invoice_status"].ToString() == "Success" ? "Paid in Full" : dr["invoice_status"].ToString());
                        btnInvoiceEdit.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr[m1] + "?');if (!val)return false;}");
                    }
                }
            }

        }

        /// <summary>
        /// Picks the row's type image from its template type id; types other than Quote and
        /// Estimate get a one-pixel image, so the column stays blank for them.
        /// </summary>
        private void SetInvoiceType(GridItemEventArgs e, DataRowView dr)
        {
            Image imgInvoiceType = (Image)e.Item.FindControl("imgInvoiceType");
            if (imgInvoiceType != null)
            {
                switch ((Helper.InvoiceTemplateType)Convert.ToInt32(dr["templateTypeId"]))
                {
                    case Helper.InvoiceTemplateType.Quote:
                        imgInvoiceType.ImageUrl = ocr.ImagePath("icons/tiny/quote_icon.png");
                        break;
                    case Helper.InvoiceTemplateType.Estimate:
                        imgInvoiceType.ImageUrl = ocr.ImagePath("icons/tiny/estimate_icon.png");
                        break;
                    default:
                        imgInvoiceType.ImageUrl = ocr.ImagePath("1by1.gif");
                        break;
                }
            }
        }

        /// <summary>
        /// Returns every name of the invoice status enum in declaration order.
        /// </summary>
        protected string[] GetStatus(){
            return Enum.GetNames(typeof(Helper.InvoiceStatus));
        }

        /// <summary>
        /// The recurring grid puts a nested grid inside each group header's panel; its
        /// ItemDataBound is attached here at creation so the rows of each inner grid also get their
        /// detail links.
        /// </summary>
        protected void grdTopRecInvoices_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.GroupHeader)
            {
                Panel pnl = (Panel)e.Item.FindControl("InnerContainer");
                OCGrid grdRecInvoices = (OCGrid)pnl.FindControl("grdRecInvoices");

                grdRecInvoices.ItemDataBound += new GridItemEventHandler(grdRecInvoices_ItemDataBound);
            }
        }

        protected void grdRecInvoices_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView dr = (DataRowView)e.Item.DataItem;
                HyperLink invNum = (HyperLink)e.Item.FindControl("hlDetail");
                if (invNum != null)
                {
                    invNum.Text = dr["invoice_number"].ToString();
                    // Unlike the non-recurring rows, this link carries no pgNo, so the view page
                    // receives no list page to return to.
                    invNum.NavigateUrl = ocr.AppPath(String.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}", orgId.ToString(), dr["invoice_id"].ToString()));
                }
            }
        }

        protected void btnDelete_Click(Object sender, EventArgs e)
        {
            btnVoid.Visible = false;
            string invoices = null;
            // Admin sessions delete every checked non-recurring invoice whatever its status; other
            // users can delete only the checked invoices whose status is "Saved".
            if (SessionSettings.IsAdmin)//Basically a class admin has an Admin Session
            {
                string invoicesNonRec = SelectedNonRecInvoicesToVoid();
                if (invoicesNonRec == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Please select invoices to Delete";
                }
                else
                {
                    idb.DeleteInvoices(invoicesNonRec, SessionSettings.UserId);
                    LoadInvoices();
                }
            }
            else
            {
                string saved = SelectedInvoices("Saved", out invoices);
                if (saved == string.Empty)
                {
                    if (invoices == string.Empty)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Error : Please select invoices to Delete";
                    }
                    else
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Error : Some items could not be deleted. Only invoices with a status of Saved can be deleted from this screen.";
                    }
                }
                else
                {
                    idb.DeleteInvoices(saved, SessionSettings.UserId);
                    LoadInvoices();
                    // A full id list longer than the deleted list means some checked rows were
                    // skipped, for example checked "12,15,20" with only 15 Saved deletes "15" and
                    // then shows the partial warning.
                    if (invoices.Length > saved.Length)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Error : Some items could not be deleted. Only invoices with a status of Saved can be deleted from this screen.";
                    }

                }
            }
        }

        /// <summary>
        /// Archive the selcted invoices, 
        /// IDs of the selected and archivable are stored in different columns,
        /// if any one [of selected] record cant be archived, the record cants
        /// be done from this page. A msg is displayed asking the user to 
        /// try archiving the records from there invoice edit pages.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnArchive_Click(Object sender, EventArgs e)
        {
            btnVoid.Visible = false;
            string invoices = "";            
            string success = "";
            // Only checked invoices whose status is "Success" (Paid in Full) are archived; the out
            // parameter receives every checked id, so empty and partial selections can be told
            // apart.
            success = SelectedInvoices("Success", out invoices);
            if (success == string.Empty)
            {
                if (invoices == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Please select invoices to Archive";
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be archived. Only invoices with a status of \"Paid in full\" can be archived from this screen.";
                }
            }
            else
            {
                if (success!="")
                {
                    idb.UpdateInvoicesArchive(success, true);
                    LoadInvoices();
                }
                // Comparing the lengths of the two id strings detects checked rows that were not
                // archived, in the same way as in delete.
                if (invoices.Length > success.Length)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be archived. Only invoices with a status of \"Paid in full\" can be archived from this screen.";
                }
            }         

        }
        /// <summary>
        /// Voids the checked rows of the recurring grid through the recurring void call in the data
        /// layer.
        /// </summary>
        protected void btnVoid_Click(Object sender, EventArgs e)
        {
            string invoices = SelectedInvoicesToVoid();
            if (invoices == string.Empty)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "Error : Please select invoices to Void";
            }
            else{
                idb.UpdInvoiceStatusToVoid(invoices);
                LoadInvoices();                
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Walks the checked rows of the non-recurring grid's current page and builds two
        /// comma-separated id lists: every checked id goes into the out parameter, and only ids
        /// whose invoice_status data key equals status are returned. Both have the trailing comma
        /// removed and are empty when nothing matches.
        /// </summary>
        private string SelectedInvoices(string status, out string checkIdString)
        {
            StringBuilder ids = new StringBuilder();
            StringBuilder successIds = new StringBuilder();

            foreach (GridDataItem dataItem in grdNonRecInvoices.MasterTableView.Items)
            {
                CheckBox cb = (CheckBox)dataItem["ClientSelectColumn"].Controls[0];
                if (cb.Checked)
                {
                    ids.AppendFormat("{0},", dataItem.GetDataKeyValue("invoice_id").ToString());
                    if (dataItem.GetDataKeyValue("invoice_status").ToString() == status)
                    {
                        successIds.AppendFormat("{0},", dataItem.GetDataKeyValue("invoice_id").ToString()); ;
                    }
                }
            }

            checkIdString = ids.ToString().TrimEnd(',');
            return successIds.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Returns every checked row's invoice_id on the non-recurring grid as a comma-separated
        /// string, or an empty string when nothing is checked.
        /// </summary>
        private string SelectedNonRecInvoicesToVoid()
        {
            StringBuilder ids = new StringBuilder();

            foreach (GridDataItem dataItem in grdNonRecInvoices.MasterTableView.Items)
            {
                CheckBox cb = (CheckBox)dataItem["ClientSelectColumn"].Controls[0];
                if (cb.Checked)
                {
                    ids.AppendFormat("{0},", dataItem.GetDataKeyValue("invoice_id").ToString());                   
                }
            }            
            return ids.ToString().TrimEnd(',');
        }

        /// <summary>
        ///     method use in grdrccinvoice
        /// </summary>
        /// <returns></returns>
        private string SelectedInvoicesToVoid()
        {
            StringBuilder ids = new StringBuilder();
            CheckBox cb;
            GridDataItem dataItem;
            // dsInvoices is null on a postback until a show method runs, so the query is repeated
            // with the same arguments that showRecurringInvoices uses.
            if (dsInvoices == null)
            {
                dsInvoices = idb.GetInvoiceListByFilter(orgId, (Helper.InvoiceListFilter)Convert.ToInt32(ddlFilters.SelectedValue), false, true, Convert.ToString(ViewState["searchStr"]));
            }
            for (int i = 0; i < grdTopRecInvoices.MasterTableView.Items.Count; i++)
            {
                dataItem = grdTopRecInvoices.MasterTableView.Items[i];
                cb = (CheckBox)dataItem.FindControl("chkInvoice");

                // Maps the row on the current page to its position in the full result table, for
                // example page 2 with a page size of 10 and row 3 gives row 23; this needs the
                // requeried table to be in the same order as the rows the grid bound.
                int index = grdTopRecInvoices.CurrentPageIndex * grdTopRecInvoices.PageSize + i;
                DataRow dr = dsInvoices.Tables[0].Rows[index];
                
                if (cb.Checked)
                {
                    ids.Append(dr["invoice_id"] + ",");   
                }
            }
            return ids.ToString().TrimEnd(',');
        }
        #endregion
        #region Methods
        /// <summary>
        /// Handles both mode buttons; "rec" and "nonRec" switch the grid, and any other command
        /// name does nothing.
        /// </summary>
        protected void OnRecurringChangeCommand(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "rec":
                    showRecurringInvoices();
                    break;
                case "nonRec":
                    showNonRecurringInvoices();
                    break;
            }
        }

        #region Helper Methods
        /// <summary>
        /// Storing true in view state makes every later LoadInvoices on this page show recurring
        /// invoices, and only the recurring void button stays visible.
        /// </summary>
        private void showRecurringInvoices(){
           
            ViewState["Recurring"] =  true;
            btnArchive.Visible = false;
            btnDelete.Visible = false;
            btnVoid.Visible = true;
            btnNonRecVoid.Visible = false;
            String statusFilter = Convert.ToString(ViewState["searchStr"]);

            dsInvoices = idb.GetInvoiceListByFilter(orgId, (Helper.InvoiceListFilter)Convert.ToInt32(ddlFilters.SelectedValue), false, true, statusFilter);
           
            // A page index of -1 selects the last page as reported by the grid's PageCount, for
            // example 4 for a grid with five pages.
            currentPageIndex = (currentPageIndex == -1) ? grdTopRecInvoices.PageCount - 1 : currentPageIndex;
            grdTopRecInvoices.CurrentPageIndex = currentPageIndex;
            grdTopRecInvoices.DataSource = dsInvoices.Tables[0];
            grdTopRecInvoices.DataBind();
            grdTopRecInvoices.Visible = true;
            grdNonRecInvoices.Visible = false;
        }

        private void showNonRecurringInvoices(){
            btnArchive.Visible = true;
            // Delete is shown only to users who hold the delete permission, while archive and the
            // non-recurring void button are always shown in this mode.
            btnDelete.Visible = SessionSettings.IsAllowed(AccessFunction.Invoice_Delete);
            btnVoid.Visible = false;
            btnNonRecVoid.Visible = true;
            ViewState["Recurring"] = false;           
            string statusFilter = Convert.ToString(ViewState["searchStr"]);
            dsInvoices = idb.GetInvoiceListByFilter(orgId, (Helper.InvoiceListFilter)Convert.ToInt32(ddlFilters.SelectedValue),false, false, statusFilter);

            currentPageIndex = (currentPageIndex == -1) ? grdNonRecInvoices.PageCount - 1 : currentPageIndex;
            grdNonRecInvoices.CurrentPageIndex = currentPageIndex;

            grdNonRecInvoices.DataSource = dsInvoices.Tables[0];
            // DataBind is used on the first request and Rebind on postbacks, so the grid reloads
            // from the new DataSource after filtering, paging or an action.
            if (!IsPostBack)
            {
                grdNonRecInvoices.DataBind();
            }
            else
            {
                grdNonRecInvoices.Rebind();
            }
            grdNonRecInvoices.Visible = true;
            grdTopRecInvoices.Visible = false;
        }


        #endregion

        #region GridEvents
        /// <summary>
        /// Hides the archive and delete buttons.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void grdTopRecInvoices_ItemCommand(object source, Telerik.Web.UI.GridCommandEventArgs e) {
            // Any command in the recurring grid hides archive and delete, which act only on
            // non-recurring rows.
            btnArchive.Visible = false;
            btnDelete.Visible = false;
        }

        /// <summary>
        /// When user clicks the search button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // Translates the display labels "Paid in Full" and "Partially Paid" into the stored
            // status codes through GetStatus; other text is used trimmed as typed. The value is
            // kept in view state so filtering and paging keep the search.
            ViewState["searchStr"] = (RadSearchBox1.Text.Trim() == "Paid in Full" || RadSearchBox1.Text.Trim() == "Partially Paid") ? GetStatus(RadSearchBox1.Text.Trim()) : RadSearchBox1.Text.Trim();
            LoadInvoices();
        }


        /// <summary>
        /// Paging of the 2 grids.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void NewCaseListPage(object sender, GridPageChangedEventArgs e)
        {
            // The handler serves both grids; the new index is stored in the grid and in
            // currentPageIndex, which the show method then applies before binding.
            OCGrid grid = (OCGrid)sender;            
            grid.CurrentPageIndex = currentPageIndex = e.NewPageIndex;
            LoadInvoices();
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the search text, selects the first filter and stores the empty search before
            // reloading the current mode.
            RadSearchBox1.Text = string.Empty;
            ddlFilters.SelectedIndex = 0;
            ViewState["searchStr"] = RadSearchBox1.Text;
            LoadInvoices();
        }
        #endregion

        /// <summary>
        /// Voids the checked non-recurring invoices regardless of status and keeps the recurring
        /// void button hidden.
        /// </summary>
        protected void btnNonRecVoid_Click(Object sender, EventArgs e)
        {
            btnVoid.Visible = false;
            string invoices = SelectedNonRecInvoicesToVoid();
            if (invoices == string.Empty)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "Error : Please select invoices to Void";
            }
            else
            {
                idb.UpdNonRecInvoiceStatusToVoid(invoices);
                LoadInvoices();
            }
        }

        protected void grdNonRecInvoices_ItemCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows hold the icon panel; other item types are skipped by the type check.
            GridDataItem dataItem = e.Item as GridDataItem;
            if (dataItem != null)
            {
                using (System.Web.UI.WebControls.Panel mainPanel = dataItem.FindControl("iconsPanel") as System.Web.UI.WebControls.Panel)
                {
                    // The row icons start at 20% opacity; the CSS opacity property and the older
                    // alpha filter syntax are both set so that either style rule applies.
                    mainPanel.Style.Add("opacity", "0.2");
                    mainPanel.Style.Add("filter", "alpha(opacity=20)");
                }

                // Client-side highlightIcon and dimIcon are called on hover to brighten the row's
                // icon panel and dim it again.
                dataItem.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
                dataItem.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";
            }
        }

        private string GetSearchUrl()
        {
            return OCImage.SvgPath(SessionSettings.Skin, "oc-search-1.svg");
        }

        private string GetCancelUrl()
        {
            return OCImage.SvgPath(SessionSettings.Skin, "oc-cancel.svg");
        }

        /// <summary>
        /// Reads and writes the search box text directly, with no trimming or status translation.
        /// </summary>
        public string SearchString
        {
            get
            {
                return RadSearchBox1.Text;
            }

            set
            {
                RadSearchBox1.Text = value;
            }
        }


        /// <summary>
        /// Both commands set IsSearchClicked; "ClearSearch" resets the search and filter like
        /// btnCancel_Click, and "Search" stores the translated search text like btnSearch_Click,
        /// each followed by a reload.
        /// </summary>
        protected void RadSearchBox1_ButtonCommand(object sender, SearchBoxButtonEventArgs e)
        {
            IsSearchClicked = true;

            if (e.CommandName == "ClearSearch")
            {
                SearchString = string.Empty;
                RadSearchBox1.Text = string.Empty;
                ddlFilters.SelectedIndex = 0;
                ViewState["searchStr"] = RadSearchBox1.Text;
                LoadInvoices();
            }

            if (e.CommandName == "Search")
            {
                ViewState["searchStr"] = (RadSearchBox1.Text.Trim() == "Paid in Full" || RadSearchBox1.Text.Trim() == "Partially Paid") ? GetStatus(RadSearchBox1.Text.Trim()) : RadSearchBox1.Text.Trim();
                LoadInvoices();
            }
        }

        /// <summary>
        /// Sets only the flag; the list is reloaded by the "Search" button command.
        /// </summary>
        protected void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
        {
            IsSearchClicked = true;
        }

        #endregion

        /// <summary>
        /// Expects the search box to have at least two buttons, with the search button at index 0
        /// and the clear button at index 1, and points each at its skin-specific SVG icon.
        /// </summary>
        private void RadSearchBox1_PreRender(object sender, EventArgs e)
        {
            SearchBoxButton searchButton = RadSearchBox1.Buttons[0];
            searchButton.ImageUrl = GetSearchUrl();

            SearchBoxButton cancelButton = RadSearchBox1.Buttons[1];
            cancelButton.ImageUrl = GetCancelUrl();

        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
            // event and Page_Init is only attached as a handler inside InitializeComponent.
            base.OnInit(e);
        }


        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.InvoiceList_PreRender);

            //grid events.
            this.grdNonRecInvoices.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdInvoices_ItemDataBound);
            this.grdTopRecInvoices.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdRecInvoices_ItemDataBound);            
            this.grdTopRecInvoices.ItemCommand += new Telerik.Web.UI.GridCommandEventHandler(this.grdTopRecInvoices_ItemCommand);
            
            this.ddlFilters.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlFilters_SelectedIndexChanged);
            this.btnArchive.Click += new EventHandler(btnArchive_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnRecurring.Command += new CommandEventHandler(OnRecurringChangeCommand);
            this.btnNonRecurring.Command += new CommandEventHandler(OnRecurringChangeCommand);
            this.btnVoid.Click += new EventHandler(btnVoid_Click);
            this.grdNonRecInvoices.PageIndexChanged += new GridPageChangedEventHandler(NewCaseListPage);
            this.grdTopRecInvoices.PageIndexChanged += new GridPageChangedEventHandler(NewCaseListPage);
            this.grdTopRecInvoices.ItemCreated += new GridItemEventHandler(grdTopRecInvoices_ItemCreated);
            this.btnNonRecVoid.Click += new EventHandler(btnNonRecVoid_Click);

            this.grdNonRecInvoices.ItemCreated += new GridItemEventHandler(grdNonRecInvoices_ItemCreated);
            //events
            this.RadSearchBox1.Search += new Telerik.Web.UI.SearchBoxEventHandler(this.RadSearchBox1_Search);
            this.RadSearchBox1.ButtonCommand += new Telerik.Web.UI.SearchBoxButtonEventHandler(this.RadSearchBox1_ButtonCommand);
            this.RadSearchBox1.PreRender += new EventHandler(this.RadSearchBox1_PreRender);
        }
        #endregion
    }
}
