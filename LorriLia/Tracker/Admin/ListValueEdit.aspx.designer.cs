namespace LorriLia.Tracker.Admin
{
    public partial class ListValueEdit
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::LorriLia.Component.Web.UI.OcButton btnAdd;

        protected global::LorriLia.UserControl.GuardWarning free;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.WebControls.Localize loc4;

        protected global::System.Web.UI.WebControls.TextBox txtAdd;

        protected global::System.Web.UI.WebControls.Label lblAddErrorMsg;

        protected global::System.Web.UI.WebControls.Localize loc7;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fieldSetListItems;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowTopHelp;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl litTopHelp;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowCheckBox;

        protected global::System.Web.UI.WebControls.CheckBox chkColorCode;

        protected global::System.Web.UI.WebControls.CheckBox chkStyleCode;

        protected global::System.Web.UI.WebControls.Label labUnspecified;

        protected global::System.Web.UI.WebControls.Repeater rptValues;

        protected global::System.Web.UI.WebControls.Localize loc5;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlDefault;

        protected global::System.Web.UI.WebControls.Localize loc6;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlOrder;

        protected global::LorriLia.Component.Web.UI.OcButton btnSaveAndClose;

        protected global::System.Web.UI.WebControls.HyperLink hypClose;
    }
}
