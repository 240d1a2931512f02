namespace LorriLia.General.Metabase.Admin
{
    public partial class MetaListValueEdit
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSave1;

        protected global::LorriLia.Component.Web.UI.OcSmallButton hypClose1;

        protected global::System.Web.UI.WebControls.Localize loc4;

        protected global::System.Web.UI.WebControls.Label labUnspecified;

        protected global::System.Web.UI.WebControls.Repeater rptValues;

        protected global::System.Web.UI.WebControls.Localize loc5;

        protected global::System.Web.UI.WebControls.Localize loc6;

        protected global::System.Web.UI.WebControls.TextBox txtAdd;

        protected global::System.Web.UI.WebControls.Label lblAddErrorMsg;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnAdd;

        protected global::System.Web.UI.WebControls.Localize loc7;

        protected global::System.Web.UI.WebControls.DropDownList ddlDefault;

        protected global::System.Web.UI.WebControls.Localize lclListOrder;

        protected global::System.Web.UI.WebControls.DropDownList ddlListOrder;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSave;

        protected global::LorriLia.Component.Web.UI.OcSmallButton hypClose;
    }
}
