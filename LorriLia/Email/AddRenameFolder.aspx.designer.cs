namespace Email
{
    public partial class AddRenameFolder
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager RadScriptManager1;

        protected global::System.Web.UI.WebControls.Label lblTextboxHeader;

        protected global::System.Web.UI.WebControls.TextBox txtboxFolderName;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell nestedTd;

        protected global::System.Web.UI.WebControls.CheckBox chkHideShowDdl;

        protected global::System.Web.UI.WebControls.Label lblFolderHeader;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFolders;

        protected global::LorriLia.Component.Web.UI.OcButton btnAdd;

        protected global::LorriLia.Component.Web.UI.OcButton btnRename;

        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
