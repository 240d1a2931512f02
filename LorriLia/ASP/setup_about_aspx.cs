namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/About.aspx, which no part holds: the empty page whose framework title
    /// and help its code-behind set.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_about_aspx : global::LorriLia.Setup.About, System.Web.SessionState.IRequiresSessionState
    {
        public setup_about_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/About.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }));
        }
    }
}
