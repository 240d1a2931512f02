namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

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

        private static GridTemplateColumn Column(System.Func<object, string> text)
        {
            return new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(cell => Add(cell, Bound(text))) };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle());
            form1 = new HtmlForm { ID = "form1" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new setup_settings_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            btnback = Button("btnback", "Back", "~/images/icons/Small/back.gif");
            grdInvoices = new OCGrid { ID = "grdInvoices" };
            GridColumnCollection columns = grdInvoices.MasterTableView.Columns;
            columns.Add(new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(cell => Add(cell, new HyperLink { ID = "hlDetail" })) });
            columns.Add(Column(invoice => GetAccountName(DataBinder.Eval(invoice, "account_id"))));
            columns.Add(Column(invoice => GetDate(DataBinder.Eval(invoice, "invoice_date"))));
            columns.Add(Column(invoice => GetTotal(DataBinder.Eval(invoice, "total"), DataBinder.Eval(invoice, "currency"), DataBinder.Eval(invoice, "discount"))));
            columns.Add(Column(invoice => GetStatus(DataBinder.Eval(invoice, "invoice_status"))));
            Add(form1, ZenreNoResource1, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap\">\r\n", notify, "\r\n", btnback, "\r\n", grdInvoices,
                "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, form1);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
