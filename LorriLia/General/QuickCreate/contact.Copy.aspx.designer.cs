namespace LorriLia.General.QuickCreate
{
    public partial class Contact
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.WebControls.Literal litCloseWindow;

        protected global::LorriLia.UserControl.Notify error;

        protected global::System.Web.UI.WebControls.Localize loc22;

        protected global::System.Web.UI.WebControls.TextBox txtSalut;

        protected global::System.Web.UI.WebControls.Localize loc23;

        protected global::System.Web.UI.WebControls.TextBox txtFirstName;

        protected global::System.Web.UI.WebControls.Localize loc31;

        protected global::System.Web.UI.WebControls.TextBox txtLastName;

        protected global::System.Web.UI.WebControls.Localize loc24;

        protected global::System.Web.UI.WebControls.TextBox txtCompany;

        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.TextBox txtPhone;

        protected global::System.Web.UI.WebControls.Localize Localize2;

        protected global::System.Web.UI.WebControls.TextBox txtEmail;

        protected global::System.Web.UI.WebControls.Localize loc25;

        protected global::System.Web.UI.WebControls.TextBox txtMessage;

        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;

        protected global::System.Web.UI.WebControls.LinkButton hypCancel;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc41;
    }
}
