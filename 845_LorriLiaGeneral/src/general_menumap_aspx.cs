namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/menumap.aspx (the map of one menu's items, by the menu id in the
    /// query string), which no part holds: the literal its code-behind fills with the map.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_menumap_aspx : global::LorriLia.General.MenuMap, System.Web.SessionState.IRequiresSessionState
    {
        public general_menumap_aspx()
        {
            AppRelativeVirtualPath = "~/General/menumap.aspx";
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
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            litMap = new Literal { ID = "litMap" };
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, ScriptManager1, "\r\n", litMap, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
