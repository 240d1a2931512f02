namespace LorriLia.CustomerPortal.Users
{
    public partial class DocumentSharingCtrl
    {
        protected global::System.Web.UI.WebControls.Panel panNoDocument;

        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::System.Web.UI.WebControls.Panel panPassword;

        protected global::System.Web.UI.WebControls.Label lblPassword;

        protected global::System.Web.UI.WebControls.TextBox txtPassword;

        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;

        protected global::System.Web.UI.WebControls.Label lblInvalidPassword;

        protected global::System.Web.UI.WebControls.Panel panDocuments;

        protected global::System.Web.UI.WebControls.Repeater repDocuments;

        protected global::System.Web.UI.WebControls.Literal litExpirationDate;

        protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock1;

        protected global::Telerik.Web.UI.RadWindowManager radWindowManager;

        protected global::Telerik.Web.UI.RadWindow radWindow;

        protected global::Telerik.Web.UI.RadWindow DocumentWindow;
    }
}
