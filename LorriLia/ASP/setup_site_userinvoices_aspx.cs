namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Setup/Site/userInvoices.aspx (the account's invoices, from the account
    /// info and licence pages), which no part holds: the settings menu, the notice, the back button
    /// and the grid of invoices: the number linking to the invoice (its item handler), and the
    /// account, date, total and status through the code-behind's formatters.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_userinvoices_aspx : global::LorriLia.Setup.Site.userInvoices, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_userinvoices_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/userInvoices.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new setup_settings_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            btnback = Button("btnback", "Back", "~/images/icons/Small/back.gif");
            grdInvoices = new OCGrid { ID = "grdInvoices" };
            GridColumnCollection columns = grdInvoices.MasterTableView.Columns;
            columns.Add(Column(c => c.Controls.Add(new HyperLink { ID = "hlDetail" })));
            columns.Add(TextColumn(() => GetAccountName(Eval("account_id"))));
            columns.Add(TextColumn(() => GetDate(Eval("invoice_date"))));
            columns.Add(TextColumn(() => GetTotal(Eval("total"), Eval("currency"), Eval("discount"))));
            columns.Add(TextColumn(() => GetStatus(Eval("invoice_status"))));
            Body = Document(this, Form("form1", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n<div class=\"topgap\">\r\n", notifyMsg,
                "\r\n", btnback, "\r\n", grdInvoices, "\r\n</div>\r\n"));
        }
    }
}
