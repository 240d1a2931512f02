namespace LorriLia.Setup.Personal
{
    public partial class TwoStepSetupUser
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fsMain;

        protected global::System.Web.UI.WebControls.Literal litStatus;

        protected global::Telerik.Web.UI.RadButton btnSetup2Fa;

        protected global::Telerik.Web.UI.RadButton btnDisable;

        protected global::System.Web.UI.WebControls.Image img2Fa;

        protected global::LorriLia.General.Login.TwoFaSetup ctrl2Fa;

        protected global::Telerik.Web.UI.RadWindow radWindow2;

        protected global::LorriLia.UserControl.Notify notifyMsg1;

        protected global::System.Web.UI.WebControls.TextBox txtPassword;

        protected global::Telerik.Web.UI.RadButton btnConfirmDisable;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNote;
    }
}
