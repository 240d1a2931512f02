namespace LorriLia.Tracker.Admin
{
    public partial class RemoveProject
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Localize loc2;

        protected global::System.Web.UI.WebControls.Localize loc3;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnOk;

        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
    }
}
