namespace LorriLia.Desktop.Email
{
    public partial class NewEmail
    {
        protected global::LorriLia.Desktop.Email.Menus menuup;
        protected global::LorriLia.General.Email.NewEmail newEmailCtrl;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Literal lblMain;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcButton btnSend;
    }
}
