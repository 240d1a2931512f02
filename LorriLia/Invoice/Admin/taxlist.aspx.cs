/*
 * Backs an admin page where a Telerik grid lists, adds, edits and deletes taxes for the session's
 * group. Page_Init captures the group id and creates the InvoiceDB that every grid handler and the
 * NeedDataSource binding share, so it must run before any of them. Insert and update both pass the
 * name and percentage through IsInputValid. On failure they cancel the grid command and show the
 * notify message instead of writing. Delete goes straight to the database by the row's TaxId data
 * key.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Framework; 
namespace LorriLia.Invoice.Admin
{
    public class TaxList : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected AdminMenus menuup;
        protected Notify notifyMsg;
        protected DBLayer.Invoice.InvoiceDB idb;
        private int orgId;
        protected OCGrid grdTax;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;

        protected void Page_Init(object sender, EventArgs e) {
            ocr = new OCResources();
            orgId = SessionSettings.GroupId;
            menuup.Select(2); //Taxes
            menuup.OrgId = orgId;
            idb = new DBLayer.Invoice.InvoiceDB();
            btnBack.NavigateUrl = ocr.AppPath("Invoice/InvoiceList.aspx");
            // Hidden on every request, so the message appears only on a request whose validation
            // failed and set it visible again.
            notifyMsg.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e) {
            string url = BusinessLayer.Framework.Constants.GetHelpUrl("invoices.invoice_administration.taxes.html#invoices.invoice_administration.taxes");
            // The title comes from menu item 2, the same index selected in Page_Init, so the two
            // must change together.
            this.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Invoices, menuup.GetMenuItem(2).Text, url, "");
        }

        protected void grdTax_DeleteCommand(object source, GridCommandEventArgs e) {
            GridEditableItem item = (GridEditableItem) e.Item;
            int taxId = Convert.ToInt32(item.GetDataKeyValue("TaxId"));
            idb.DeleteTax(taxId);
        }

        protected void grdTax_UpdateCommand(object source, GridCommandEventArgs e) {
            GridEditableItem item = (GridEditableItem) e.Item;
            int taxId = Convert.ToInt32(item.GetDataKeyValue("TaxId"));
            Hashtable taxHash = new Hashtable();
            // ExtractValuesFromItem first fills the hash from the row's bound columns. The three
            // keys set below then replace whatever it stored under description, name and value
            // with trimmed text from the template controls.
            e.Item.OwnerTableView.ExtractValuesFromItem(taxHash, item);
            OCNumericTextBox radEdQty = (OCNumericTextBox)e.Item.FindControl("edQty");
            TextBox txtDesc = ((TextBox) e.Item.FindControl("txtDesc"));
            taxHash["description"] = txtDesc.Text.Trim();
            RadTextBox rTxtName = ((RadTextBox) e.Item.FindControl("txtName"));
            taxHash["name"] = rTxtName.Text.Trim();
            // The percentage stays as trimmed text in the hash, while insert converts it to double
            // before calling the database.
            taxHash["value"] = radEdQty.Text.Trim();

            if (!IsInputValid((string) taxHash["name"], (string) taxHash["value"])) {
                e.Canceled = true;
            } else {
                idb.UpdateTax(taxId, taxHash);
            }
        }

        private bool IsInputValid(string name, string tax) {
            if (string.IsNullOrEmpty(name)) {
                notifyMsg.Text = "Tax Name should not be empty";
                notifyMsg.Visible = true;
                return false;
            }
            double percent;
            // Rejects empty text, text that double.TryParse cannot read in the current culture,
            // and zero. For example "12.5" passes, while "abc" and "0" both fail with the same
            // message; negative values pass.
            if (string.IsNullOrEmpty(tax) || !double.TryParse(tax, out percent) || percent == 0) {
                notifyMsg.Text = "Tax Percentage should be numeric";
                notifyMsg.Visible = true;
                return false;
            }
            return true;
        }

        protected void grdTax_InsertCommand(object source, GridCommandEventArgs e) {
            GridDataInsertItem item = (GridDataInsertItem) e.Item;
            RadTextBox txtName = ((RadTextBox) e.Item.FindControl("txtName"));
            TextBox txtDesc = ((TextBox)e.Item.FindControl("txtDesc"));
            string description = txtDesc.Text.Trim();
            OCNumericTextBox radEdQty = (OCNumericTextBox)e.Item.FindControl("edQty");

            if (!IsInputValid(txtName.Text.Trim(), radEdQty.Text.Trim())) {
                e.Canceled = true;
            } else {
                string name = txtName.Text.Trim();
                double tax = Convert.ToDouble(radEdQty.Text.Trim());
                idb.InsertTax(orgId, name, description, tax);
            }
        }

        protected void grdTax_NeedDataSource(object source, GridNeedDataSourceEventArgs e) {
            grdTax.DataSource = idb.GetTaxes(orgId, LorriLia.Utils.Constants.NotAvailable);
        }

        protected override void OnInit(EventArgs e) {
            // Handlers are attached before base.OnInit raises Init; otherwise Page_Init would not
            // run on this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdTax.NeedDataSource += new GridNeedDataSourceEventHandler(grdTax_NeedDataSource);
            grdTax.InsertCommand += new GridCommandEventHandler(grdTax_InsertCommand);
            grdTax.UpdateCommand += new GridCommandEventHandler(grdTax_UpdateCommand);
            grdTax.DeleteCommand += new GridCommandEventHandler(grdTax_DeleteCommand);
        }
    }
}
