#pragma warning disable 1591

namespace LorriLia.Desktop.Email.options {
    
    
    public partial class blockSender {
        
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        protected global::System.Web.UI.UserControl menuup;
        
        protected global::System.Web.UI.WebControls.Localize loc1;
        
        protected global::System.Web.UI.WebControls.Localize loc2;
        
        protected global::System.Web.UI.UserControl notifyMsg;
        
        protected global::System.Web.UI.WebControls.TextBox txtEmailAddress;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator emailAddrSyntaxVal;
        
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnAdd;
        
        protected global::System.Web.UI.WebControls.ListBox lstBlockSenderList;
        
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnRemove;
        
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypOk;
    }
}
