namespace LorriLia.Desktop.AddressBook {
    public partial class NewSearch {
        protected BookMenus menuup;
        protected LorriLia.UserControl.Notify errorLabel;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.TextBox txtSearch;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.DropDownList ddlSearchCriteria;
        protected LorriLia.Component.Web.UI.OcButton btnSearch;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
