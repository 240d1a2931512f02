namespace ASP
{
    using System.Web.UI.HtmlControls;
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
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_addressbook_listmenus_ascx>(this, "menuup");
            notifyMsg = Control<usercontrol_notify_ascx>(this, "notifyMsg");
            memImport = Control<general_memberimport_ascx>(this, "memImport");
            resultList = Grid("resultList", "name", "EmailAddress", "status");
            btnImport = Button("btnImport", "Import", null);
            btnImport.CommandName = "Import";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            btnOk = Button("btnOk", "OK", null);
            btnOk.CommandName = "Ok";
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, memImport, resultList,
                "\r\n<div class=\"topgap\">\r\n", btnImport, "\r\n", hypCancel, "\r\n", btnOk, "\r\n</div>\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568010001;
        }
    }
}
