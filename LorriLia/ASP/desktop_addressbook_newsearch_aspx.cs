namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/AddressBook/newSearch.aspx (the address book search), which no part
    /// holds: the book menu, the error notice, the search text and field list, and the search and
    /// cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_addressbook_newsearch_aspx : global::LorriLia.Desktop.AddressBook.NewSearch, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_addressbook_newsearch_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/AddressBook/newSearch.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_addressbook_bookmenus_ascx(), "menuup");
            errorLabel = Uc(this, new usercontrol_notify_ascx(), "errorLabel");
            txtSearch = new TextBox { ID = "txtSearch" };
            ddlSearchCriteria = new DropDownList { ID = "ddlSearchCriteria" };
            btnSearch = Button("btnSearch", "Search", null);
            btnSearch.CommandName = "commandSearch";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", errorLabel, txtSearch, "\r\n", ddlSearchCriteria,
                "\r\n<div class=\"topgap\">\r\n", btnSearch, "\r\n", hypCancel, "\r\n</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568010004;
        }
    }
}
