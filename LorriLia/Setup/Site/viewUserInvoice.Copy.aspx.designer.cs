namespace LorriLia.Setup.Site {

    public partial class viewUserInvoice {

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::LorriLia.Component.Web.UI.OcButton btnback;

        protected global::System.Web.UI.UserControl invoicePreview;
    }
}
