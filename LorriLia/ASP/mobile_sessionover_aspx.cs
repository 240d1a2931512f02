namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Mobile/sessionover.aspx (where the mobile pages send a visitor without a
    /// session), which no part holds: the form with the link back to the mobile sign-in that its
    /// code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_sessionover_aspx : global::LorriLia.Mobile.sessionover, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_sessionover_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/sessionover.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            logOutLink = new HtmlAnchor { ID = "logOutLink" };
            Document(this, Form("form1", logOutLink));
        }

        public override int GetTypeHashCode()
        {
            return 1886010001;
        }
    }
}
