namespace ASP
{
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
            litMap = new Literal { ID = "litMap" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", litMap, "\r\n"));
        }
    }
}
