/*
 * Lists the signed-in account's invoices in a grid. Page_Load loads the invoice DataSet for the
 * account, binds its first table, and points the back button at the account info page. During
 * binding, each row's link gets its invoice number and a view URL. The protected helpers take raw
 * column values and format account names, dates, discounted totals in the invoice currency, and
 * payment status.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.Projects;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Setup.Site
{
    public class userInvoices : OCPage
    {
        private DataTable dtAccounts;
        protected InvoiceDB idb;
        private DataSet dsInvoices;
        protected LorriLia.Setup.Settings.Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnback;
        protected OCGrid grdInvoices;

        #region Methods

        private void Page_Init(object sender, EventArgs e)
        {

        }
        private void Page_Load(object sender, EventArgs e)
        {
            var ocr = new OCResources();
            idb = new InvoiceDB();
            dsInvoices = idb.GetInvoicesBasedonAccountId(SessionSettings.AccountId);
            LoadInvoices();
            btnback.NavigateUrl = ocr.AppPath("setup/site/accountinfo.aspx?id=28");
            SetBodyStyle(this.Body);
        }

        /// <summary>
        /// When no DataSet was returned, the message text is set but left hidden and the grid is
        /// not bound; otherwise the first table is bound.
        /// </summary>
        private void LoadInvoices()
        {
            if (idb == null)
                idb = new InvoiceDB();
            if (dsInvoices == null)
            {
                notifyMsg.Text = "You have no previous Invoices";
                notifyMsg.Visible = false;
            }
            if (dsInvoices != null)
            {
                grdInvoices.DataSource = dsInvoices.Tables[0];
                grdInvoices.DataBind();
            }
        }

        /// <summary>
        /// Queries the group's client list on each call and returns the name from the row whose
        /// accountid matches, or an empty string when none does.
        /// </summary>
        protected string GetAccountName(object accountId)
        {
            dtAccounts = new ProjectDB().GetClientList(SessionSettings.GroupId).Tables[0];
            // accountId is converted to int before it goes into the filter expression, so only a
            // number reaches Select.
            DataRow[] drAccounts = dtAccounts.Select("accountid= " + (Convert.ToInt32(accountId)).ToString());
            return (drAccounts.Length == 0) ? string.Empty : drAccounts[0]["name"].ToString();
        }
        /// <summary>
        /// Converts the value to the user's time zone and formats it as a medium date; any failure
        /// during conversion or formatting returns an empty string.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime date = Convert.ToDateTime(dbDate);
                date = OCDateTime.ConvertToUserTz(date, null);
                return date.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;

            }
        }

        /// <summary>
        /// Applies the discount as a percentage, so a total of 200 with discount 10 gives 200 -
        /// 200*10/100 = 180; a DBNull total or currency gives an empty string.
        /// </summary>
        protected string GetTotal(object dbtot, object dbCur, object discount)
        {
            if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
            {
                return string.Empty;
            }
            else
            {
                double discountAmt = Convert.ToDouble(dbtot) - ((Convert.ToDouble(dbtot) * Convert.ToDouble(discount)) / 100);
                return GetCurrencyFormat(dbCur.ToString(), discountAmt);
            }
        }

        /// <summary>
        /// Formats with the culture that InvoiceDB maps to the currency code, so the symbol and
        /// separators follow that currency.
        /// </summary>
        private string GetCurrencyFormat(string currency, double val)
        {
            return val.ToString("c", idb.GetCultureFromCurrency(currency));
        }

        private string GetDescription(object description)
        {
            string desc = description.ToString();

            return desc;
        }
        private void GrdInvoices_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;

                HyperLink hlDetail = (HyperLink)e.Item.FindControl("hlDetail");

                if (hlDetail != null)
                {
                }
            }
        }
        /// <summary>
        /// For item and alternating rows only, fills the hlDetail link with the invoice number and
        /// a view URL carrying the group id and invoice id.
        /// </summary>
        private void GrdInvoices_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                OCResources ocr = new OCResources();

                DataRowView drv = (DataRowView)e.Item.DataItem;

                HyperLink hlDetail = (HyperLink)e.Item.FindControl("hlDetail");

                if (hlDetail != null)
                {
                    hlDetail.Text = drv["invoice_number"].ToString();
                    hlDetail.NavigateUrl = ocr.AppPath(
                      string.Format("setup/Site/viewUserInvoice.aspx?orgId={0}&invId={1}", SessionSettings.GroupId, drv["invoice_id"].ToString()));
                }
            }
        }

        /// <summary>
        /// Translates between the two status wordings in both directions, so "Success" gives "Paid
        /// in Full" and "Paid in Full" gives "Success"; other values pass through unchanged.
        /// </summary>
        protected string GetStatus(object status)
        {
            switch (status.ToString())
            {
                case "Success":
                    return "Paid in Full";
                case "Partial":
                    return "Partially Paid";
                case "Paid in Full":
                    return "Success";
                case "Partially Paid":
                    return "Partial";
            }
            return status.ToString();
        }
        #endregion

        #region Events
        /// <summary>
        /// Rebinds from the DataSet already fetched in Page_Load, which runs before this event on a
        /// postback.
        /// </summary>
        protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            LoadInvoices();
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers, including the grid's ItemDataBound, are attached before base.OnInit so they
        /// are in place for this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(this.Page_Load);
            Init += new EventHandler(this.Page_Init);
            grdInvoices.ItemDataBound += GrdInvoices_ItemDataBound;
            grdInvoices.ItemCreated += GrdInvoices_ItemCreated;
        }
        #endregion
    }
}
