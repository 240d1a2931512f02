namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/InvoiceHistory.aspx (the pop-up of an invoice's payment history,
    /// opened from the invoice list), which no part holds: a page of the pop-up master with the
    /// heading and the history grid its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_invoicehistory_aspx : global::LorriLia.Invoice.InvoiceHistory, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_invoicehistory_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/InvoiceHistory.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            litheading = new HtmlGenericControl("div") { ID = "litheading" };
            grdinvoicehistory = new OCGrid { ID = "grdinvoicehistory" };
            Add(container, litheading, "\r\n", grdinvoicehistory, "\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
