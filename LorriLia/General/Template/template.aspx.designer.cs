namespace LorriLia.General.Template {
    
    
    public partial class Template {

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadComboBox cmbFolders;

        protected global::Telerik.Web.UI.RadTextBox rtbFileName;

        protected global::LorriLia.Component.Web.UI.OcButton btnSave;

        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
