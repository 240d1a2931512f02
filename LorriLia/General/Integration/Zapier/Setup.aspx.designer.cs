namespace LorriLia.General.Integration.Zapier
{
    public partial class Setup
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.UserControl notifyMsg;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divIntroduction;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor howToSetup;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
