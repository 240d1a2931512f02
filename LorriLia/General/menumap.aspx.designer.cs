namespace LorriLia.General
{
    public partial class MenuMap
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Literal litMap;
    }
}
