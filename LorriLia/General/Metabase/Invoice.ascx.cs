/*
 * Shows the group's invoices in Telerik grids, limited to one account when the query string has
 * `pkey`. `Page_Init` reads the group id, `mid` and `pgNo`, and loads the client list that
 * `GetAccount` searches. `Page_Load` restores the recurring flag from view state and then calls
 * `LoadInvoices`, which binds the non-recurring list. The bind handlers turn each row into view
 * and edit links that carry the list state from `mqs`, so the invoice pages can return to the same
 * place. The recurring grid nests a child grid, and its handler is hooked in as each nested view
 * is created.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.DBLayer.Invoice;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using Telerik.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.General.Metabase
{
    public partial class Invoice : System.Web.UI.UserControl
    {
        #region member variables
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// The invoice data access object, used for the list query and for mapping a currency to a
        /// culture when formatting money.
        /// </summary>
        protected InvoiceDB idb;
        protected HyperLink hypNewInvoiceImage;
        protected HyperLink hypNewInvoice;
        protected HtmlImage infoImg;
        protected OCResources ocr;
        int orgId;
        DataSet dsInvoices;
        /// <summary>
        /// Fetched once per request in `Page_Init`, so `GetAccount` searches memory per row instead
        /// of querying per row.
        /// </summary>
        DataTable dtAccounts;
        int accountId;
        /// <summary>
        /// Filled from view state in `Page_Load`; the show methods overwrite that view state entry
        /// each time they bind.
        /// </summary>
        bool isRecurring = false;
        /// <summary>
        /// The grid page to open on, taken from the `pgNo` query parameter.
        /// </summary>
        int currentPageIndex = 0;
        protected int mid;
        /// <summary>
        /// Rows stamped strictly after this time are flagged as new by `GetIsNewVisisble`.
        /// </summary>
        public DateTime LastVisitedTime;
        public bool IsPrint = false;

        private MetaQueryString mqs;

        protected HtmlGenericControl divInvoice;
        protected OCAjaxManager ocAjaxManager1;
        protected OCAjaxLoadingPanel OcAjaxLoadingPanel1;
        protected HtmlGenericControl divInvoiceHeader;
        protected Literal lit21;
        protected OCGrid grdTopRecInvoices;
        protected Panel InnerContainer;
        protected OCGrid grdRecInvoices;
        protected Label lblInvoiceId;
        protected HyperLink hlDetail;
        protected Label imgNew;
        protected Label lblNewRecurring;
        protected LinkButton btnView;
        protected LinkButton btnEdit;
        protected LinkButton btnNonRecurring;
        protected LinkButton btnRecurring;
        protected OCGrid grdNonRecInvoices;
        protected Label lblNewNonRecInvoice;

        #endregion

        #region page events

        #region page_Init
        protected void Page_Init(object sender, EventArgs e)
        {
            // Built from the page's query string; its list state (filter, order, search, page) is
            // copied into every invoice link.
            mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);

            ocr = new OCResources();
            mid = Convert.ToInt32(Request.QueryString["mid"]);
            orgId = SessionSettings.GroupId;
            idb = new InvoiceDB();
            // Only the first table is kept; `GetAccount` expects its `accountid` and `name`
            // columns.
            dtAccounts = new LorriLia.DBLayer.Projects.ProjectDB().GetClientList(SessionSettings.GroupId).Tables[0];
            OCPage page = new OCPage();
            // A missing or empty `pgNo` gives page 0, and `pgNo=3` gives 3. A non-numeric value
            // throws.
            currentPageIndex = Request.QueryString["pgNo"] == null ? 0 : Request.QueryString["pgNo"] == string.Empty ? 0 : Convert.ToInt32(Request.QueryString["pgNo"]);
        }
        #endregion

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPrint)
            {
                this.divInvoiceHeader.Attributes.Add("style", "margin-bottom: 10px;");
                this.grdTopRecInvoices.BorderWidth = Unit.Pixel(1);
                this.grdNonRecInvoices.BorderWidth = Unit.Pixel(1);
            }
            // A missing view state entry counts as not recurring.
            isRecurring = this.ViewState["Recurring"] == null ? false : Convert.ToBoolean(this.ViewState["Recurring"]);
            string filterStr = Convert.ToString(this.ViewState["searchStr"]);
            
            // Every click anywhere on the form calls the client function `HideToolTip`.
            this.Page.Form.Attributes.Add("onclick", "HideToolTip();");
            OCPage page = new OCPage();
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("invoices.using_invoices.html#invoices.using_invoices.invoice_list");
            
            this.grdNonRecInvoices.PageSize = LorriLia.Utils.Constants.MetaChildrenGridPageSize;
            this.grdTopRecInvoices.PageSize = LorriLia.Utils.Constants.MetaChildrenGridPageSize;
            
            // Without `lastVisited` the cutoff is the current time, so only rows stamped later
            // than now are marked new. An unparsable value throws.
            this.LastVisitedTime = Request.QueryString["lastVisited"] == null ? DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);

            // Runs on every request, so the grid is rebound from the database each time.
            LoadInvoices();
        }
        #endregion

        /// <summary>
        /// This runs after Load. On first load it copies `Recurring` from the query string into
        /// view state, so the value affects only the next postback's `Page_Load`, not the current
        /// request.
        /// </summary>
        protected void InvoiceList_PreRender(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (Request.QueryString["Recurring"] != null)
                {
                    this.ViewState["Recurring"] = Convert.ToBoolean(Request.QueryString["Recurring"]);
                }
            }
        }
        #endregion

        protected void LoadInvoices()
        {
            // Always shows the non-recurring list.
            showNonRecurringInvoices();
        }
        public bool GetIsNewVisisble(object timeStamp)
        {
            // A `DBNull` stamp becomes `DateTime.MinValue` and is never later than the cutoff, so
            // it returns false.
            DateTime dt = OCConvert.ReplaceDBNull(timeStamp, DateTime.MinValue);
            if (dt > this.LastVisitedTime)
                return true;
            return false;
        }
        /// <summary>
        /// A `DBNull` or unparsable value is caught and gives an empty string. Plain null converts
        /// to `DateTime.MinValue` and is formatted.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dbDate);
                return dt.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;
            }
        }


        protected string GetAccount(object accountid)
        {
            // Builds a filter such as `accountid= 42`. Only the first match is used, and no match
            // returns an empty string.
            DataRow[] dr = dtAccounts.Select("accountid= " + Convert.ToInt32(accountid).ToString());

            string name = dr.Length <= 0 ? string.Empty : Convert.ToString(dr[0]["name"]);
            return name;
        }
        /// <summary>The total of a row bound without a discount column.</summary>
        protected string GetTotal(object dbtot, object dbCur)
        {
            return GetTotal(dbtot, dbCur, 0);
        }
        /// <summary>
        /// Returns empty when the total or currency is `DBNull`. The discount is a percentage:
        /// total 200 with discount 15 gives 200 − 200×15/100 = 170. A `DBNull` discount counts as
        /// 0.
        /// </summary>
        protected string GetTotal(object dbtot, object dbCur, object discount)
        {
            if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
            {
                return string.Empty;
            }
            else
            {
                double dbCalculated = Convert.ToDouble(dbtot) - Convert.ToDouble(dbtot) * OCConvert.ReplaceDBNull(discount, 0d) / 100;
                return GetCurrencyFormat(dbCur.ToString(), dbCalculated);
            }
        }
        private string GetCurrencyFormat(string currency, double val)
        {
            // Uses the `"c"` format with the culture `InvoiceDB` maps to the currency, so the
            // symbol and separators follow that currency.
            return val.ToString("c", idb.GetCultureFromCurrency(currency));
        }
        protected string GetStatus(object status)
        {
            // Maps only `Success` and `Partial` to readable text; every other status is returned
            // as stored. A null status throws.
            switch (status.ToString())
            {
                case "Success":
                    return "Paid in Full";
                case "Partial":
                    return "Partially Paid";
                default:
                    return status.ToString();
            }
        }

        protected void ddlFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadInvoices();
        }
        #region grdInvoices ItemDataBound
        /// <summary>
        /// Rows arrive as `DataRowView`s because both show methods bind a `DataView`. All three
        /// links point to the same invoice with identical list-state parameters; edit goes to the
        /// new-invoice page instead of the view page.
        /// </summary>
        protected void grdInvoices_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView dr = e.Item.DataItem as DataRowView;
                HyperLink hlDetail = e.Item.FindControl("hlDetail") as HyperLink;
                LinkButton btnView = e.Item.FindControl("btnView") as LinkButton;
                LinkButton btnEdit = e.Item.FindControl("btnEdit") as LinkButton;
                if (hlDetail != null)
                {
                    hlDetail.Text = dr["invoice_number"].ToString();
                    // `pgNo` takes the non-recurring grid's page, so the invoice page can send the
                    // user back to that page of the list.
                    hlDetail.NavigateUrl = ocr.AppPath(string.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}", orgId.ToString(), dr["invoice_id"].ToString(), this.grdNonRecInvoices.CurrentPageIndex, mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId,
                                                        mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show));
                    btnView.PostBackUrl = ocr.AppPath(string.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}", orgId.ToString(), dr["invoice_id"].ToString(), this.grdNonRecInvoices.CurrentPageIndex, mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId,
                                                        mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show));
                    btnEdit.PostBackUrl = ocr.AppPath(string.Format("invoice/newinvoice.aspx?orgid={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}", orgId.ToString(), dr["invoice_id"].ToString(), this.grdNonRecInvoices.CurrentPageIndex, mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId,
                                                        mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show));

                    System.Text.StringBuilder msg = new System.Text.StringBuilder();
                    // Only `Void` and `Success` invoices get a confirmation prompt before editing.
                    if (dr["invoice_status"].ToString() == "Void" || dr["invoice_status"].ToString() == "Success")
                    {
                        string msgstr = string.Format("This is a {0} Invoice, do you still want to edit the invoice", dr["invoice_status"].ToString());

                        
                        // The message is looked up through `ocr` and `?` is appended. For a `Void`
                        // invoice the prompt asks "This is a Void Invoice, do you still want to
                        // edit the invoice?", and cancelling returns false so the click goes no
                        // further.
                        btnEdit.Attributes.Add("onclick", "javascript:{val=window.confirm('" + this.ocr[msgstr] + "?');if (!val)return false;}");
                    }
                }
            }
        }
        #endregion
        protected string[] GetStatus()
        {
            // The status names come straight from the `InvoiceStatus` enum, in declaration order.
            return Enum.GetNames(typeof(InvoiceStatus));
        }
        #region grdTopRecInvoices
        #region grdTopRecInvoices_ItemCreated
        /// <summary>
        /// Only nested-view items hold the child grid inside the `InnerContainer` panel. Its bind
        /// handler is attached at creation, so it is in place before the child rows bind.
        /// </summary>
        protected void grdTopRecInvoices_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.NestedView)
            {                
                Panel containerPanel = (Panel)e.Item.FindControl("InnerContainer");                
                OCGrid childGrid = (OCGrid)containerPanel.FindControl("grdRecInvoices");
                childGrid.ItemDataBound += new GridItemEventHandler(grdRecInvoices_ItemDataBound);

                
            }
        }
        #endregion
        /// <summary>
        /// Serves both the nested child grids and `grdTopRecInvoices` itself. `pgNo` always comes
        /// from the top grid's page index.
        /// </summary>
        protected void grdRecInvoices_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView dr = e.Item.DataItem as DataRowView;
                HyperLink hlDetail = e.Item.FindControl("hlDetail") as HyperLink;
                if (hlDetail != null)
                {
                    hlDetail.Text = dr["invoice_number"].ToString();
                    hlDetail.NavigateUrl = ocr.AppPath(string.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}&pgNo={2}&mid={3}&eid={4}&pkey={5}&filterId={6}&orderId={7}&isDescending={8}&searchStr={9}&pageNum={10}&searchId={11}&show={12}",
                                                            orgId.ToString(), dr["invoice_id"].ToString(), this.grdTopRecInvoices.CurrentPageIndex, mid, mqs.ExternalId, mqs.PrimaryKey, mqs.FilterId, mqs.OrderId,
                                                        mqs.IsDescending, mqs.SearchStr, mqs.PageNum, mqs.SearchId, mqs.Show));
                }                
            }
        }

        #endregion

        #region show recurring and non-recurring invoices
        private void showRecurringInvoices()
        {
            // Records the mode in view state so the next `Page_Load` restores it into
            // `isRecurring`.
            this.ViewState["Recurring"] = true;
            string filterStr = Convert.ToString(this.ViewState["searchStr"]);
            // The fourth argument selects recurring invoices; `showNonRecurringInvoices` passes
            // false there.
            dsInvoices = idb.GetInvoiceListByFilter(orgId, InvoiceListFilter.All, false, true, filterStr);
            DataView dv = new DataView(dsInvoices.Tables[0]);
            if (Request.QueryString["pkey"] != null)
            {
                accountId = Convert.ToInt32(Request.QueryString["pkey"]);
                // With `pkey=42` the view keeps only rows where `account_id=42`. The filter is
                // skipped when the table is empty, and a non-numeric `pkey` throws.
                if (dv.Table.Rows.Count > 0)
                {
                    dv.RowFilter = "account_id=" + accountId.ToString();
                }
            }
            this.grdTopRecInvoices.CurrentPageIndex = currentPageIndex;
            this.grdTopRecInvoices.DataSource = dv;
            this.grdTopRecInvoices.DataBind();
            // Only one of the two grids is visible after a bind.
            this.grdTopRecInvoices.Visible = true;
            this.grdNonRecInvoices.Visible = false;
        }
        private void showNonRecurringInvoices()
        {
            this.ViewState["Recurring"] = false;
            string filterStr = Convert.ToString(this.ViewState["searchStr"]);
            // Same query as `showRecurringInvoices`, but with the recurring flag false.
            dsInvoices = idb.GetInvoiceListByFilter(orgId, InvoiceListFilter.All, false, false, filterStr);
            DataView dv = new DataView(dsInvoices.Tables[0]);
            if (Request.QueryString["pkey"] != null)
            {
                accountId = Convert.ToInt32(Request.QueryString["pkey"]);
                if (dv.Table.Rows.Count > 0)
                {
                    dv.RowFilter = "account_id=" + accountId.ToString();
                }
            }
            // Opens on the page from `pgNo`. A later page-change event can still move the grid to
            // another page.
            this.grdNonRecInvoices.CurrentPageIndex = currentPageIndex;
            this.grdNonRecInvoices.DataSource = dv;
            this.grdNonRecInvoices.DataBind();
            this.grdNonRecInvoices.Visible = true;
            this.grdTopRecInvoices.Visible = false;
        }
        #endregion
        protected void grdTopRecInvoices_ItemCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
        }

        /// <summary>
        /// Shared by both grids, so the sending grid decides which one moves to the new page and is
        /// rebound.
        /// </summary>
        protected void NewCaseListPage(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            ((OCGrid)sender).Rebind();
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be wired before `base.OnInit` raises `Init`; otherwise `Page_Init`
            // would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.InvoiceList_PreRender);
            this.grdNonRecInvoices.ItemDataBound += new GridItemEventHandler(this.grdInvoices_ItemDataBound);
            this.grdTopRecInvoices.ItemDataBound += new GridItemEventHandler(this.grdRecInvoices_ItemDataBound);
            this.grdTopRecInvoices.ItemCommand += new GridCommandEventHandler(this.grdTopRecInvoices_ItemCommand);
            this.grdNonRecInvoices.PageIndexChanged += new GridPageChangedEventHandler(this.NewCaseListPage);
            this.grdTopRecInvoices.PageIndexChanged += new GridPageChangedEventHandler(this.NewCaseListPage);
            this.grdTopRecInvoices.ItemCreated += new GridItemEventHandler(this.grdTopRecInvoices_ItemCreated);
        }
    }
}
