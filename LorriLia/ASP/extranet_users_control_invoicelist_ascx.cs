namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/InvoiceList.ascx (the invoice feature's list),
    /// which no part holds: the notice, the filter list, the invoice grid (the box that marks an
    /// invoice for the archive, the invoice number link, and the account, date, total and status
    /// its code-behind formats) and the archive button.
    /// </summary>
    public class extranet_users_control_invoicelist_ascx : global::LorriLia.Extranet.Users.Control.InvoiceList
    {
        public extranet_users_control_invoicelist_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/InvoiceList.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            ddlFilters = new DropDownList { ID = "ddlFilters", AutoPostBack = true };
            grdInvoices = new OCGrid { ID = "grdInvoices" };
            grdInvoices.MasterTableView.Columns.Add(Column(c => c.Controls.Add(new CheckBox { ID = "chkInvoice" })));
            grdInvoices.MasterTableView.Columns.Add(Column(c => c.Controls.Add(new LinkButton { ID = "hlDetail" })));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetAccountName(Eval("account_id"))));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetDate(Eval("invoice_date"))));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetTotal(Eval("total"), Eval("currency"), Eval("discount"))));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetStatus(Eval("invoice_status"))));
            btnArchive = new OcButton { ID = "btnArchive" };
            Add(this, notifyMsg, ddlFilters, grdInvoices, btnArchive);
        }
    }
}
