namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/externalProcess.aspx (the invoice that another site posts, as the
    /// licence and account pages do, before the buyer is sent to the pay page), which no part
    /// holds: an empty form; the code-behind, whose Page_Load is wired by name, reads the posted
    /// fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_externalprocess_aspx : global::LorriLia.Invoice.ExternalProcess, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_externalprocess_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/externalProcess.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Document(this, Form("form1"));
        }
    }
}
