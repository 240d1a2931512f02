namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/mediumtrustwarning.aspx (where the report menus lead when the site
    /// runs in medium or low trust), which no part holds: an empty page; its code-behind sets
    /// nothing.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_mediumtrustwarning_aspx : global::LorriLia.General.MediumTrustWarning, System.Web.SessionState.IRequiresSessionState
    {
        public general_mediumtrustwarning_aspx()
        {
            AppRelativeVirtualPath = "~/general/mediumtrustwarning.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            var head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n<body></body>\r\n</html>\r\n");
        }
    }
}
