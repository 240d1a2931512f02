namespace LorriLia.Desktop.Email.options
{
    public partial class composeEmailOption
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::System.Web.UI.WebControls.Localize loc2;

        protected global::System.Web.UI.WebControls.RadioButtonList lstComposeHtmlOrText;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlAccounts;

        protected global::System.Web.UI.WebControls.CheckBox chkStart;

        protected global::System.Web.UI.WebControls.CheckBox chkCopySent;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSave;

        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
    }
}
