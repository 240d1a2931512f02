namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/renderImage.aspx, which no part holds: a page with an empty
    /// form; its code-behind's load ends in its own "Not Implemented Yet".
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_renderimage_aspx : global::LorriLia.Desktop.Email.renderImage, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_renderimage_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/renderImage.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Body = Document(this, Form("ocform"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050011;
        }
    }
}
