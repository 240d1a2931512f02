namespace ASP
{
    using System.Web.UI;

    /// <summary>
    /// Page class for ~/LoginSuccess.aspx, which the first commit does not hold: a page of the login
    /// master whose content writes the message of the LoginSuccess base class (its GetMessage
    /// script).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class loginsuccess_aspx : global::LorriLia.LoginSuccess, System.Web.SessionState.IRequiresSessionState
    {
        public loginsuccess_aspx()
        {
            AppRelativeVirtualPath = "~/LoginSuccess.aspx";
        }

        private void BuildContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n    <div class=\"topgap\">\r\n        <script type=\"text/javascript\">GetMessage();</script>\r\n    </div>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/login.master";
            InitializeCulture();
            AddContentTemplate("loginContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1736204511;
        }
    }
}
