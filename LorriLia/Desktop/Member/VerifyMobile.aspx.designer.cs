namespace LorriLia.Desktop.Member
{
    public partial class VerifyMobile
    {
        protected global::LorriLia.UserControl.Notify notice;

        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ocScriptManager1;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell cellCode;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblCode;

        protected global::System.Web.UI.WebControls.Label lblVerification;

        protected global::System.Web.UI.WebControls.TextBox tbVerifyCode;

        protected global::LorriLia.Component.Web.UI.OcButton btnVerify;

        protected global::LorriLia.Component.Web.UI.OcButton btnSend;

        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
