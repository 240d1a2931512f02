namespace LorriLia.General.Document {

    public partial class OCDocumentAttach {

        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::LorriLia.General.Document.DocumentAttach documentAttachment;

        protected global::System.Web.UI.HtmlControls.HtmlHead Head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::LorriLia.Component.Web.UI.OcButton btnSave;

        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
