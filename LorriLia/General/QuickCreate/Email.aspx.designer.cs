namespace LorriLia.General.QuickCreate
{
    public partial class Email
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Literal litCloseWindow;
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.Literal litFrom;
        protected global::System.Web.UI.WebControls.Localize loc23;
        protected global::System.Web.UI.WebControls.TextBox txtTo;
        protected global::System.Web.UI.WebControls.Localize loc24;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.Localize loc25;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected global::System.Web.UI.WebControls.LinkButton hypCancel;
    }
}
