namespace LorriLia.General
{
    public partial class SelectApplications
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Repeater repOuter;
        protected global::System.Web.UI.WebControls.RadioButton radExpanded;
        protected global::System.Web.UI.WebControls.RadioButton radCollapsed;
        protected global::System.Web.UI.WebControls.RadioButton radHidden;
        protected global::LorriLia.Component.Web.UI.OcButton btnEdit;
    }
}
