/*
 * Lists the invoices of one account, whose ID is read from the item XML in the request's
 * InvoicerSettings, in a grid filtered by a dropdown built from InvoiceListFilter. Page_Load
 * fetches the invoice set on every request without binding it, so the archive handler can match
 * grid rows to data rows. LoadInvoices also loads the client list and binds the grid; it runs on a
 * filter change, on paging and after archiving. Template helpers format dates, account names,
 * discounted totals and statuses. Archiving marks only checked rows whose status is "Success".
 */
using System;
using System.Linq;
using LorriLia.Utils;
using System.Text;
using System.Data;
using LorriLia.DBLayer.Projects;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Invoice.Helper;

namespace LorriLia.Extranet.Users.Control
{
    public class InvoiceList : System.Web.UI.UserControl
    {
        /// <summary>
        /// Created on first use by Page_Load or LoadInvoices; GetCurrencyFormat also depends on it.
        /// </summary>
        protected LorriLia.DBLayer.Invoice.InvoiceDB idb;

        /// <summary>
        /// Refetched on every Page_Load with the current filter, so postback handlers see rows in
        /// the same order as the grid.
        /// </summary>
        DataSet dsInvoices;

        public Int32 orgId;
        public Int32 accountId;
        LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Set only in LoadInvoices; GetAccountName reads it, so grid binding must go through
        /// LoadInvoices.
        /// </summary>
        DataTable dtAccounts;

        BusinessLayer.Extranet.User.InvoicerSettings settings;

        protected OcButton btnArchive;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc3;
        protected DropDownList ddlFilters;
        protected OCGrid grdInvoices;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (idb == null)
                idb = new LorriLia.DBLayer.Invoice.InvoiceDB();

            this.GetValues();

            // The selected index is cast straight to the filter enum. This works because GetValues
            // adds items in Enum.GetValues order, sorted by value, and it holds only while the
            // enum values run 0, 1, 2 and so on.
            dsInvoices = idb.GetInvoiceListByAccount(this.accountId, false, (InvoiceListFilter)ddlFilters.SelectedIndex);


        }

        public void LoadInvoices()
        {
            if (idb == null)
                idb = new LorriLia.DBLayer.Invoice.InvoiceDB();

            this.ocr = new OCResources();

            // The client list of the current extranet organisation, used to turn account IDs into
            // names during binding.
            this.dtAccounts = new ProjectDB().GetClientList(SessionSettings.ExtranetOrgId).Tables[0];

            this.GetValues();

            dsInvoices = idb.GetInvoiceListByAccount(this.accountId, false, (InvoiceListFilter)ddlFilters.SelectedIndex);
            // A null result leaves the grid bound to whatever it had before.
            if (dsInvoices != null)
            {
                this.grdInvoices.DataSource = dsInvoices.Tables[0];
                this.grdInvoices.DataBind();
            }
        }

        private void GetValues()
        {
            //get account id and store it

            if (!IsPostBack)
            {
                // The filter items are built only on the first request; on postbacks the dropdown
                // restores them from view state, and the selected index survives.
                ddlFilters.Items.Clear();
                Array arr = Enum.GetValues(typeof(InvoiceListFilter));
                foreach (int filterval in arr)
                {
                    ddlFilters.Items.Add(new ListItem(GetFilterDisplayStr(filterval)));
                }
            }


            this.settings = (BusinessLayer.Extranet.User.InvoicerSettings)this.Context.Items["_settings"];
            
            BusinessLayer.Extranet.Xml.FeatureItem fi = new BusinessLayer.Extranet.Xml.FeatureItem(settings.ItemXml);
            // Walks the item XML path Accounts (item "0"), then AccountDetails, then accountId, to
            // reach the account whose invoices are listed.
            BusinessLayer.Extranet.Xml.Details details = fi.Items.Get("Accounts", "0");
            BusinessLayer.Extranet.Xml.DetailItem di = details.Items.Get("AccountDetails");
            BusinessLayer.Extranet.Xml.DetailItemData did = di.Items.Get("accountId");

            string accId = did.Value;

            // A non-numeric value throws a FormatException here, while a null string converts to
            // 0.
            this.accountId = Convert.ToInt32(accId);
        }

        private string GetFilterDisplayStr(int input)
        {
            switch (input)
            {
                case (int)InvoiceListFilter.All:
                    return "-- All Invoices --";
                case (int)InvoiceListFilter.DueToday:
                    return "Due Today";
                case (int)InvoiceListFilter.DueYesterday:
                    return "Due Yesterday";
                case (int)InvoiceListFilter.DueThisWeek:
                    return "Due This Week";
                case (int)InvoiceListFilter.DueLastWeek:
                    return "Due Last Week";
                case (int)InvoiceListFilter.DueNextWeek:
                    return "Due Next Week";
                case (int)InvoiceListFilter.DueThisMonth:
                    return "Due This Month";
                case (int)InvoiceListFilter.DueLastMonth:
                    return "Due Last Month";
                case (int)InvoiceListFilter.DueNextMonth:
                    return "Due Next Month";
                case (int)InvoiceListFilter.DueThisYear:
                    return "Due This Year";
                case (int)InvoiceListFilter.DueLastYear:
                    return "Due Last Year";
                case (int)InvoiceListFilter.DueNextYear:
                    return "Due Next Year";

                case (int)InvoiceListFilter.Save:
                    return "Saved Status";
                case (int)InvoiceListFilter.Pending:
                    return "Pending Status";
                case (int)InvoiceListFilter.Success:
                    return "Paid in Full Status";
                case (int)InvoiceListFilter.Partial:
                    return "Partially Paid Status";
                case (int)InvoiceListFilter.Failed:
                    return "Failed Status";
                case (int)InvoiceListFilter.Disputed:
                    return "Disputed Status";
                case (int)InvoiceListFilter.Declined:
                    return "Declined Status";
                case (int)InvoiceListFilter.Void:
                    return "Void Status";
                default:
                    // Values with no case above show their enum name, or the plain number if the
                    // value has no name.
                    return ((InvoiceListFilter)input).ToString();
            }
        }

        protected string GetDate(object dbDate)
        {
            try
            {
                // A DBNull or unparsable value throws here, and the catch turns it into an empty
                // cell.
                DateTime dt = Convert.ToDateTime(dbDate);
                return dt.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;
            }
        }

        protected string GetAccountName(object accountid)
        {
            string _query = "accountid= " + Convert.ToInt32(accountid).ToString();
            // The filter reads, for example, "accountid= 42"; only the first matching row is used,
            // and a blank name falls back to screenName.
            DataRow dr = (dtAccounts.Select(_query))[0];

            string ret = (dr["name"].ToString() == string.Empty ? dr["screenName"].ToString() : dr["name"].ToString());

            return ret;
        }

        protected string GetTotal(object dbtot, object dbCur, object discount)
        {
            if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
            {
                return string.Empty;
            }
            else
            {
                // Discount is a percentage of the total: with a total of 200 and a discount of 10,
                // the result is 200 - 200*10/100 = 180.
                double total = Convert.ToDouble(dbtot) - Convert.ToDouble(dbtot) * Convert.ToDouble(discount) / 100;

                return GetCurrencyFormat(dbCur.ToString(), total);
            }
        }

        private string GetCurrencyFormat(string currency, double val)
        {
            // The "c" format uses the culture found for the currency code, so the symbol and
            // separators follow that currency.
            return val.ToString("c", idb.GetCultureFromCurrency(currency));
        }

        protected string GetStatus(object status)
        {
            // Only the two raw statuses "Success" and "Partial" are renamed; any other status is
            // shown as stored.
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

        private void grdInvoices_ItemCreated(object sender, GridItemEventArgs e)
        {
            // ItemCreated also runs when rows are rebuilt from view state on postback, so the
            // Command handler is attached in time for the click to fire; ItemDataBound runs only
            // on a bind.
            if ((e.Item.ItemType == GridItemType.Item) || (e.Item.ItemType == GridItemType.AlternatingItem))
            {
                LinkButton lb = (LinkButton)e.Item.FindControl("hlDetail");

                if (lb != null)
                {
                    lb.Command += new CommandEventHandler(hl_Command);
                }


            }
        }

        protected void grdInvoices_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if ((e.Item.ItemType == GridItemType.Item) || (e.Item.ItemType == GridItemType.AlternatingItem))
            {
                DataRowView dv = (DataRowView)e.Item.DataItem;
                LinkButton lb = (LinkButton)e.Item.FindControl("hlDetail");
                if (lb != null)
                {
                    lb.Text = dv["invoice_number"].ToString();
                    // The invoice ID travels as the command argument and is read back in
                    // hl_Command.
                    lb.CommandArgument = dv["invoice_id"].ToString();
                }


            }
        }

        private void hl_Command(object sender, CommandEventArgs e)
        {
            Int32 iid = Convert.ToInt32(e.CommandArgument);

            // Keeps only the text before the first '&', dropping any later query parameters,
            // including an earlier invId. For example, "/p.aspx?m=1&invId=X" becomes
            // "/p.aspx?m=1".
            string goTo = Request.RawUrl.Contains('&') ? Request.RawUrl.Substring(0, Request.RawUrl.IndexOf('&')) : Request.RawUrl;

            // The ID is encrypted and then base-32 encoded before it goes into the query string.
            goTo = string.Format("{0}&invId={1}", goTo, BaseConversion.ToBase32String(OCSecurity.EncryptString(iid.ToString())));

            Response.Redirect(goTo);
        }

        protected void btnArchive_Click(object sender, EventArgs e)
        {
            string unarchivedInvoices = "";
            string statusString = "";

            // Returns the comma-separated IDs of checked rows with status "Success", and fills
            // unarchivedInvoices with the IDs of every checked row.
            statusString = SelectedInvoices(ref unarchivedInvoices);

            if (statusString == string.Empty)
            {
                // An empty archive list means either nothing was checked, or none of the checked
                // rows was paid in full.
                if (unarchivedInvoices == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Please select invoices to Archive";
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be archived. Only invoices with a status of Paid in Full can be archived from this screen.";

                }
            }
            else
            {
                // Marks the paid invoices as archived for the customer, then reloads and rebinds
                // with the current filter.
                idb.UpdateInvoicesSetCustomerArchive(statusString, true);
                LoadInvoices();
                // Both strings list IDs in the same order, so the list of all checked rows is
                // longer only if some row was skipped. For example, checking 5 and 7 with only 7
                // paid gives "5,7" against "7".
                if (unarchivedInvoices.Length > statusString.Length)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be archived. Only invoices with a status of Paid in Full can be archived from this screen.";
                }

            }

        }

        private string SelectedInvoices(ref string str)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < this.grdInvoices.MasterTableView.Items.Count; i++)
            {
                GridDataItem item = this.grdInvoices.MasterTableView.Items[i];
                CheckBox ch = (CheckBox)item.FindControl("chkInvoice");

                // Grid row i on the current page maps to data row pageIndex*pageSize+i. For
                // example, page index 1 with a page size of 10 maps row 3 to row 13. This depends
                // on dsInvoices having been fetched in Page_Load with the same filter and order as
                // the bound data.
                DataRow dr = dsInvoices.Tables[0].Rows[this.grdInvoices.CurrentPageIndex * this.grdInvoices.PageSize + i];

                if (ch.Checked)
                {
                    str += dr["invoice_id"]?.ToString() + ",";

                    if (Convert.ToString(dr["invoice_status"]) == "Success") sb.Append(dr["invoice_id"]?.ToString() + ",");
                }

            }

            str = str.TrimEnd(',');

            return sb.ToString().TrimEnd(',');

        }

        protected void ddlFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadInvoices();
        }

        protected void NewCaseListPage(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadInvoices();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.grdInvoices.ItemDataBound += new GridItemEventHandler(grdInvoices_ItemDataBound);
            this.grdInvoices.ItemCreated += new GridItemEventHandler(grdInvoices_ItemCreated);
            this.btnArchive.Click += new EventHandler(btnArchive_Click);
            this.ddlFilters.SelectedIndexChanged += new EventHandler(ddlFilters_SelectedIndexChanged);
            this.grdInvoices.PageIndexChanged += new GridPageChangedEventHandler(NewCaseListPage);
        }
    }
}
