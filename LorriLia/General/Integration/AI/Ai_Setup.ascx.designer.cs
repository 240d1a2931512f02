namespace LorriLia.General.Integration.AI
{
    public partial class AiSetup
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divGroqAiContent;
        protected global::System.Web.UI.WebControls.RadioButton rbManaged;
        protected global::System.Web.UI.WebControls.RadioButton rbCustom;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbEngine;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbModel;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtClientId;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
    }
}
