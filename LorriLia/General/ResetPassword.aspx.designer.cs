namespace LorriLia.General
{
    public partial class ResetPassword
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::System.Web.UI.WebControls.Label litEmailTitle;

        protected global::System.Web.UI.WebControls.Label litEmail;

        protected global::LorriLia.General.ChangePassword changePassword;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSave;

        protected global::Telerik.Web.UI.RadButton btnCancel;
    }
}
