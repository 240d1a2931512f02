namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/ArchiveList.ascx (the invoice feature's
    /// archive), which no part holds: the invoice grid (the invoice number link, and the account,
    /// date and total its code-behind formats).
    /// </summary>
    public class extranet_users_control_archivelist_ascx : global::LorriLia.Extranet.Users.Control.ArchiveList
    {
        public extranet_users_control_archivelist_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/ArchiveList.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            grdInvoices = new OCGrid { ID = "grdInvoices" };
            grdInvoices.MasterTableView.Columns.Add(Column(c => c.Controls.Add(new LinkButton { ID = "hlDetail" })));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetAccount(Eval("account_id"))));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetDate(Eval("invoice_date"))));
            grdInvoices.MasterTableView.Columns.Add(TextColumn(() => GetTotal(Eval("total"), Eval("currency"))));
            Add(this, grdInvoices);
        }
    }
}
