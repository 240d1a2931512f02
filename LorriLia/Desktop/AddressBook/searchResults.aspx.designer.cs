namespace LorriLia.Desktop.AddressBook {
    public partial class SearchResults {
        protected BookMenus menuup;
        protected LorriLia.UserControl.Notfound notFound;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCGrid grdSearchResultList;
        protected LorriLia.Component.Web.UI.OcButton hypCancel;
    }
}
