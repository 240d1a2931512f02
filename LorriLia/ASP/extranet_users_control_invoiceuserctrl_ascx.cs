namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/InvoiceUserCtrl.ascx (the invoice feature's
    /// user control, which the feature page loads from the path the feature stores), which no part
    /// holds: the menus of the invoice list (its archived link), of an invoice (its number, and the
    /// list and archived links) and of the archive (its list link), the invoice view, the invoice
    /// list and the archive list.
    /// </summary>
    public class extranet_users_control_invoiceuserctrl_ascx : global::LorriLia.Extranet.Users.Control.InvoiceUserCtrl
    {
        public extranet_users_control_invoiceuserctrl_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/InvoiceUserCtrl.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        private static HtmlTable Menu(string id, params System.Web.UI.Control[] items)
        {
            var table = new HtmlTable { ID = id };
            table.Rows.Add(Row(items));
            return table;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            tblInvoiceListMenu = Menu("tblInvoiceListMenu", lnkArchivedList = new LinkButton { ID = "lnkArchivedList" });
            tblViewInvoiceMenu = Menu("tblViewInvoiceMenu", lblInvId = new Label { ID = "lblInvId" },
                lnkInvoiceList = new LinkButton { ID = "lnkInvoiceList" }, lnkArchived = new LinkButton { ID = "lnkArchived" });
            tblArchivedMenu = Menu("tblArchivedMenu", lnkList = new LinkButton { ID = "lnkList" });
            invoiceCtrl = Uc(Page, new general_invoice_invoiceviewpayctrl_ascx(), "invoiceCtrl");
            invoiceList = Uc(Page, new extranet_users_control_invoicelist_ascx(), "invoiceList");
            archiveList = Uc(Page, new extranet_users_control_archivelist_ascx(), "archiveList");
            Add(this, tblInvoiceListMenu, tblViewInvoiceMenu, tblArchivedMenu, invoiceCtrl, invoiceList, archiveList);
        }
    }
}
