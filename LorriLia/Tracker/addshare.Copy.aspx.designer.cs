namespace LorriLia.Tracker
{
    public partial class AddShare
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Localize locCat;

        protected global::System.Web.UI.WebControls.Localize locBinder;

        protected global::System.Web.UI.WebControls.Repeater repFeature;
    }
}
