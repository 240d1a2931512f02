namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/AddressBook/importCsv.aspx (the CSV import of an address book,
    /// linked from its import page), which no part holds: the list menu, the file and option
    /// control, the import and cancel buttons, and the result grid with its OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_addressbook_importcsv_aspx : global::LorriLia.Desktop.AddressBook.ImportCSV, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_addressbook_importcsv_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/AddressBook/importCsv.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_addressbook_listmenus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            memImport = Uc(this, new general_memberimport_ascx(), "memImport");
            resultList = Grid("resultList", "name", "EmailAddress", "status");
            btnImport = Button("btnImport", "Import", null);
            btnImport.CommandName = "Import";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            btnOk = Button("btnOk", "OK", null);
            btnOk.CommandName = "Ok";
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, memImport, resultList,
                "\r\n<div class=\"topgap\">\r\n", btnImport, "\r\n", hypCancel, "\r\n", btnOk, "\r\n</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568010001;
        }
    }
}
