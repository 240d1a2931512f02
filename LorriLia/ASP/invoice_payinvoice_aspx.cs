namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/PayInvoice.aspx (the invoice view's Accept Payment and the
    /// externally posted invoice's pay page), which no part holds: the invoice menu, the notice,
    /// the payment form of the invoice and the pay and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_payinvoice_aspx : global::LorriLia.Invoice.PayInvoice, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_payinvoice_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/PayInvoice.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new invoice_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            payInvoice = Uc(this, new general_invoice_payinvoices_ascx(), "payInvoice");
            btnPay = Button("btnPay", "Pay", "~/images/icons/Small/submit.gif");
            btnPay.Primary = true;
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CausesValidation = false };
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", notifyMsg, "\r\n", payInvoice,
                "\r\n<div class=\"topgap\">\r\n", btnPay, "\r\n", btnCancel, "\r\n</div>\r\n"));
        }
    }
}
