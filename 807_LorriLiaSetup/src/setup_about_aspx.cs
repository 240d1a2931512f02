namespace ASP
{
    using System.Web.UI.HtmlControls;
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
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            Add(ocform, ScriptManager1);
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
