namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/archive.aspx (the invoice menu's Archived), which no part holds:
    /// the invoice menu, the notice, the grid of archived invoices (a select-all box in the header;
    /// each row's select box, invoice link and view button) and the restore and delete buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_archive_aspx : global::LorriLia.Invoice.Archive, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_archive_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/archive.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildSelectAll(Control container)
        {
            var all = new CheckBox { ID = "chkAll", AutoPostBack = true };
            all.CheckedChanged += ToggleSelectedState;
            Add(container, all);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new invoice_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            grdInvoices = new OCGrid { ID = "grdInvoices", AutoGenerateColumns = false };
            grdInvoices.Columns.Add(new GridTemplateColumn
            {
                HeaderTemplate = new CompiledTemplateBuilder(BuildSelectAll),
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new CheckBox { ID = "chkInvoice" }, " ", new HyperLink { ID = "hlDetail" },
                    " ", new LinkButton { ID = "btnView", Text = "View" })),
            });
            btnRestore = Button("btnRestore", "Restore", "~/images/icons/Small/restore.gif");
            btnDelete = Button("btnDelete", "Delete", "~/images/icons/Small/delete.gif");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", notifyMsg, "\r\n",
                grdInvoices, "\r\n<div class=\"topgap\">\r\n", btnRestore, "\r\n", btnDelete, "\r\n</div>\r\n"));
        }
    }
}
