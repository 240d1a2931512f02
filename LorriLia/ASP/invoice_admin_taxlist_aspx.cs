namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.invoice_admin_editgrid;

    /// <summary>
    /// Page class for ~/Invoice/Admin/taxlist.aspx (the invoice admin menu's Taxes), which no part
    /// holds: the admin menu, the notice, the tax grid keyed by TaxId with the name, description
    /// and rate boxes its edit rows read, and the back button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_admin_taxlist_aspx : global::LorriLia.Invoice.Admin.TaxList, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_admin_taxlist_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Admin/taxlist.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new invoice_admin_adminmenus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            grdTax = AdminGrid("grdTax", "TaxId", c => Add(c, new RadTextBox { ID = "txtName" }, new TextBox { ID = "txtDesc" },
                new OCNumericTextBox { ID = "edQty" }));
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", notifyMsg, "\r\n", grdTax,
                "\r\n", btnBack, "\r\n"));
        }
    }
}
