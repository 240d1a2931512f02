/*
 * Lists invoices for the session's organization in a grid and lets the user restore checked ones,
 * which clears their archive flag, or delete them. Page_Init fetches the invoice list and the
 * client list on every request. SelectedInvoices reads invoice ids back from those same rows by
 * position when a button posts back. The grid is bound in PreRender only on the first request, and
 * LoadInvoices rebinds it after each delete or restore. The protected Get* helpers turn raw column
 * values into display text.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Invoice;
using LorriLia.DBLayer.Projects;

namespace LorriLia.Invoice
{
    /// <summary>
    /// Summary description for Archive.
    /// </summary>
    public partial class Archive : OCPage
    {
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected LorriLia.Component.Web.UI.OCAjaxManager ocAjaxManager1;
		protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel OcAjaxLoadingPanel1;
        protected Menus menuup ;
		protected LorriLia.Component.Web.UI.OCGrid grdInvoices;
		protected LorriLia.Component.Web.UI.OcButton btnRestore;
		protected LorriLia.Component.Web.UI.OcButton btnDelete;
		protected LorriLia.UserControl.Notify notifyMsg;
		/// <summary>
		/// Created in Page_Init, so it is ready for LoadInvoices and for both button handlers on
		/// every request.
		/// </summary>
		protected LorriLia.DBLayer.Invoice.InvoiceDB idb;
		protected LorriLia.Utils.OCResources ocr;
		private int orgId;
        /// <summary>
        /// Refilled on every request so that SelectedInvoices can map a checked grid row back to
        /// its invoice_id during a postback.
        /// </summary>
        private DataSet dsInvoices;
        /// <summary>
        /// Client rows used by GetAccount to turn an accountid into a name.
        /// </summary>
        private DataTable dtAccounts;

		protected void Page_Init(System.Object sender, System.EventArgs e) 
		{
			ocr = new OCResources();
			this.orgId = SessionSettings.GroupId;
			// The confirm dialog returns false when the user cancels, which stops the delete
			// postback before btnDelete_Click runs.
			btnDelete.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["This operation will delete the Archive. Proceed with Delete?"] + "');if (!val)return false;}"); 
            this.menuup.Select(4);

            
            menuup.OrgId = orgId;
            this.idb = new InvoiceDB();
			this.dtAccounts = (new ProjectDB().GetClientList(SessionSettings.GroupId)).Tables[0];
            // Fetched in Init rather than PreRender because the click handlers run before
            // PreRender and need the rows that match the grid the user saw.
            this.dsInvoices = this.idb.GetInvoiceListByFilter(this.orgId, LorriLia.BusinessLayer.Invoice.Helper.InvoiceListFilter.Everything, true, false, string.Empty);

            // The button is hidden unless the user holds the permanent-delete permission.
            this.btnDelete.Visible = SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.InvoicePermDel);
		}


        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first: base.OnInit raises the Init event, so Page_Init
            // only fires if its handler is already attached.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(InvoiceList_PreRender);
            grdInvoices.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(grdInvoices_ItemDataBound);
            btnRestore.Click += new EventHandler(btnRestore_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            const string helpLink = "invoices.using_invoices.viewing_an_invoice.html#invoices.using_invoices.viewing_an_invoice.archiving_invoice";
            string HelpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(helpLink);

            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoices, menuup.GetMenuItem(1).Text,HelpUrl,"");
		}


        protected void InvoiceList_PreRender(object sender, EventArgs e)
        {
            // On postbacks the grid keeps its own state, and the button handlers call LoadInvoices
            // themselves when the data changes.
            if (!IsPostBack)
            {
                LoadInvoices();
            }
        }

        protected void LoadInvoices()
        {
			// Re-reads the list so that rows deleted or restored a moment earlier drop out of the
			// grid.
			this.dsInvoices = this.idb.GetInvoiceListByFilter(this.orgId, LorriLia.BusinessLayer.Invoice.Helper.InvoiceListFilter.Everything, true, false, string.Empty);
            this.grdInvoices.DataSource = this.dsInvoices.Tables[0];
            this.grdInvoices.DataBind();
		}


		/// <summary>
		/// Sets the chkInvoice box of every row on the current grid page to the state of the
		/// checkbox that raised the event.
		/// </summary>
		protected void ToggleSelectedState(object sender, EventArgs e)
		{
			CheckBox cb = (sender as CheckBox);
			if (cb.Checked)
			{
				foreach(GridDataItem dataItem in grdInvoices.MasterTableView.Items)
				{	
					(dataItem.FindControl("chkInvoice") as CheckBox).Checked = true;
				}		
			}
			else
			{
				foreach(GridDataItem dataItem in grdInvoices.MasterTableView.Items)
				{	
					(dataItem.FindControl("chkInvoice") as CheckBox).Checked = false;
				}
			}
		}

		protected string GetStatus(object status)
		{
			switch(status.ToString())
			{
				case "Success":
					return "Paid in Full";					
				case "Partial":
					return "Partially Paid";
				default:
					return status.ToString();
			}
		}

		/*
		* Returns contents of date passed after converting it to
		* user's timezone.
		* 
		* @param object dbDate s Date that is to printed on the screen.
		* 
		* @result string User readable date string.
		*/
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected string GetDate(object dbDate)
		{
			string strDate;
			try 
			{
				DateTime dt = Convert.ToDateTime(dbDate);
				// A value that cannot be read as a date, including DBNull, throws here or above
				// and yields an empty string.
				dt = OCDateTime.ConvertToUserTz(dt, null);
				strDate = dt.ToString(DateTimeConst.MediumDateFormat);
			}
			catch
			{
				strDate = string.Empty;
			}
			return strDate;
		}

        protected string GetAccount(Object accountid)
		{
			// Filters the client table on the id and takes the name of the first match.
			return this.dtAccounts.Select("accountid= " + Convert.ToInt32(accountid).ToString())[0]["name"].ToString(); 
		}

		protected string GetTotal(object dbtot, object dbCur)
		{
			if (Convert.IsDBNull(dbtot) || Convert.IsDBNull(dbCur))
			{
				return string.Empty;
			}
			else
			{
				// Prefixes the currency code and rounds to two decimals, e.g. "USD" and 12.5 give
				// "USD 12.50".
				return string.Format("{0} {1:0.00}", dbCur.ToString(), Convert.ToDouble(dbtot));
			}
		}


		protected void grdInvoices_ItemDataBound(object sender, GridItemEventArgs e)
		{
			// Header, footer and pager items carry no data row, so only data rows are filled in.
			if ( e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item) {
				DataRowView dr = (DataRowView)((GridDataItem)e.Item).DataItem;
				System.Web.UI.WebControls.HyperLink hl = (System.Web.UI.WebControls.HyperLink)e.Item.FindControl("hlDetail");
				System.Web.UI.WebControls.LinkButton bt = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("btnView");
				if (hl != null)
				{
					hl.Text = dr["invoice_number"].ToString();
					// The link and the view button share one target: the invoice view page for
					// this organization and invoice id.
					bt.PostBackUrl = hl.NavigateUrl = ocr.AppPath("invoice/viewinvoice.aspx?orgid=" + this.orgId + "&invId="+dr["invoice_id"].ToString());
				}
			}
		}

		protected void btnDelete_Click(object sender, System.EventArgs e)
		{
			// SelectedInvoices is called twice, and each call rebuilds the id list from the
			// checkboxes.
			if(SelectedInvoices() != "")
			{
				this.idb.DeleteInvoices(SelectedInvoices(),LorriLia.Utils.SessionSettings.UserId);
				LoadInvoices();
			}
			else
			{
				notifyMsg.Visible = true;
				notifyMsg.Text= "Error : Please select invoices to Delete";
			}
		}

		protected void btnRestore_Click(object sender, System.EventArgs e)
		{
			if(SelectedInvoices() != "")
			{
				this.idb.UpdateInvoicesArchive(SelectedInvoices(), false);
				LoadInvoices();
			}
			else
			{
				notifyMsg.Visible = true;
				notifyMsg.Text= "Error : Please select invoices to Restore";
			}
		}
		/// <summary>
		/// Builds a comma-separated list of the invoice_ids of the checked rows on the current
		/// page, e.g. "12,15", or an empty string when none are checked.
		/// </summary>
		private string SelectedInvoices()
		{
			StringBuilder sb = new StringBuilder();
			CheckBox cb;
			GridDataItem li;
			for(int i=0;i<grdInvoices.MasterTableView.Items.Count;i++)
			{
				li = grdInvoices.MasterTableView.Items[i];
				cb = (CheckBox)li.FindControl("chkInvoice");
				if(cb.Checked)
				{
					// Converts the position on the page into a row index in the full table, e.g.
					// page index 1, page size 20 and row 3 give 23.
					int index = grdInvoices.CurrentPageIndex * grdInvoices.PageSize + i;
					sb.Append(Convert.ToInt32(this.dsInvoices.Tables[0].Rows[index]["invoice_id"]));
					sb.Append(",");
				}
			}
			// Drops the comma left after the last id.
			return sb.ToString().TrimEnd(',');
		}

	}
}
