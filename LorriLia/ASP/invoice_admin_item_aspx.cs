namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.invoice_admin_editgrid;

    /// <summary>
    /// Page class for ~/Invoice/Admin/Item.aspx (the invoice admin menu's Items), which no part
    /// holds: the admin menu, the notice, the item grid keyed by item_id with the name,
    /// description and cost boxes its edit rows read, and the back button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_admin_item_aspx : global::LorriLia.Invoice.Admin.Item, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_admin_item_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Admin/Item.aspx";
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
            grdItem = AdminGrid("grdItem", "item_id", c => Add(c, new TextBox { ID = "txtName" }, new TextBox { ID = "txtDesc" },
                new OCNumericTextBox { ID = "edQty" }));
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", notifyMsg, "\r\n", grdItem,
                "\r\n", btnBack, "\r\n"));
        }
    }
}
