/*
 * Backs an admin page where a Telerik grid lists, adds, edits and deletes terms for the session's
 * group. Page_Init stores the group id and the InvoiceDB that the grid handlers and data binding
 * share. Insert and update read name, description, discount and due days from the row's template
 * controls, turning empty numeric boxes into 0. An empty name is rejected by canceling the grid
 * command and showing a notify message. Delete removes a term by its TermId data key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Invoice;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Framework;
namespace LorriLia.Invoice.Admin
{
    public class Terms : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected AdminMenus menuup;
        protected Notify notifyMsg;
        protected InvoiceDB idb;
        private int orgId;
        protected OCGrid grdTerms;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;

        protected void Page_Init(object sender, EventArgs e) {
            ocr = new OCResources();
            orgId = SessionSettings.GroupId;
            menuup.Select(3); //Terms
            menuup.OrgId = orgId;
            idb = new InvoiceDB();
            btnBack.NavigateUrl = ocr.AppPath("Invoice/InvoiceList.aspx");
        }

        protected void Page_Load(object sender, EventArgs e) {
            string url = BusinessLayer.Framework.Constants.GetHelpUrl("invoices.invoice_administration.terms.html#invoices.invoice_administration.terms");
            // The title comes from menu item 3, matching the Select(3) in Page_Init.
            this.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Invoices, menuup.GetMenuItem(3).Text, url, "");
        }
        
        protected void grdTerms_DeleteCommand(object source, GridCommandEventArgs e) {
            GridEditableItem item = (GridEditableItem) e.Item;
            int termId = Convert.ToInt32(item.GetDataKeyValue("TermId"));
            idb.DeleteTerm(termId);
        }

        protected void grdTerms_UpdateCommand(object source, GridCommandEventArgs e) {
            GridEditableItem item = (GridEditableItem) e.Item;
            int termId = Convert.ToInt32(item.GetDataKeyValue("TermId"));
            Hashtable termHash = new Hashtable();
            // The hash starts from the row's bound columns. Name, description, discount and
            // no_of_days are then overwritten from the controls.
            e.Item.OwnerTableView.ExtractValuesFromItem(termHash, item);
            TextBox txtName = ((TextBox) e.Item.FindControl("txtName"));
            termHash["Name"] = txtName.Text.Trim();
            TextBox txtDesc = ((TextBox) e.Item.FindControl("txtDesc"));
            termHash["description"] = txtDesc.Text.Trim();
            OCNumericTextBox tb = (OCNumericTextBox)e.Item.FindControl("tbDiscount");
            // As in insert, an empty discount or due-days box is stored as 0.
            termHash["discount"] = tb.Text.Trim() == string.Empty ? 0 : Convert.ToInt32(tb.Text.Trim());
            tb = (OCNumericTextBox)e.Item.FindControl("tbDueDays");
            termHash["no_of_days"] = tb.Text.Trim() == string.Empty ? 0 : Convert.ToInt32(tb.Text.Trim());

            // Validation happens only after all conversions, and only the name is checked, so a
            // zero discount and zero days are accepted.
            if (string.IsNullOrEmpty((string) termHash["Name"])) {
                notifyMsg.Text = "Term Name should not be empty";
                notifyMsg.Visible = true;
                e.Canceled = true;
            } else {
                idb.UpdateTerm(termId, termHash);
            }
        }

        protected void grdTerms_InsertCommand(object source, GridCommandEventArgs e) {
            GridDataInsertItem item = (GridDataInsertItem) e.Item;
            TextBox txtName = ((TextBox) e.Item.FindControl("txtName"));
            string name = txtName.Text.Trim();
            TextBox txtDesc = ((TextBox)e.Item.FindControl("txtDesc"));
            string description = txtDesc.Text.Trim();
            OCNumericTextBox tb = (OCNumericTextBox)e.Item.FindControl("tbDiscount");
            // Same rule as update: "" becomes 0 and "30" becomes 30.
            int discount = tb.Text.Trim() == string.Empty ? 0 : Convert.ToInt32(tb.Text.Trim());
            tb = (OCNumericTextBox)e.Item.FindControl("tbDueDays");
            int dueDays = tb.Text.Trim() == string.Empty ? 0 : Convert.ToInt32(tb.Text.Trim());
            
            // name was trimmed above, so a name made only of spaces is rejected too.
            if (name == string.Empty) {
                notifyMsg.Text = "Term Name should not be empty";
                notifyMsg.Visible = true;
                e.Canceled = true;
            } else {
                idb.InsertTerm(orgId, name, description, discount, dueDays);
            }
        }

        protected void grdTerms_NeedDataSource(object source, GridNeedDataSourceEventArgs e) {
            // Binds the group's terms, with NotAvailable as the second argument. The grid calls
            // this whenever it needs data.
            grdTerms.DataSource = idb.GetTerms(orgId, LorriLia.Utils.Constants.NotAvailable);
        }

        protected List<TermInfo> GetTerms() {
            // Returns the same list the grid is bound to.
            return idb.GetTerms(orgId, LorriLia.Utils.Constants.NotAvailable);
        }

        protected override void OnInit(EventArgs e) {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs on this
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdTerms.NeedDataSource += new GridNeedDataSourceEventHandler(grdTerms_NeedDataSource);
            grdTerms.InsertCommand += new GridCommandEventHandler(grdTerms_InsertCommand);
            grdTerms.UpdateCommand += new GridCommandEventHandler(grdTerms_UpdateCommand);
            grdTerms.DeleteCommand += new GridCommandEventHandler(grdTerms_DeleteCommand);
        }
    }
}
