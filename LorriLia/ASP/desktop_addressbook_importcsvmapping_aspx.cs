namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/AddressBook/importCSVMapping.aspx (the second step of the CSV
    /// import), which no part holds: the list menu, the column mapping with its continue and cancel
    /// row, and the result grid with its OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_addressbook_importcsvmapping_aspx : global::LorriLia.Desktop.AddressBook.ImportCSVMapping, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_addressbook_importcsvmapping_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/AddressBook/importCSVMapping.aspx";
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
            csvMapping = Uc(this, new general_importcsvmapping_ascx(), "csvMapping");
            btnContinue = Button("btnContinue", "Continue", null);
            btnCancel = new HyperLink { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblMain = Table("tblMain", Row(btnContinue, btnCancel));
            resultList = Grid("resultList", "name", "EmailAddress", "status");
            btnOk = Button("btnOk", "OK", null);
            tblResult = Table("tblResult", Row(resultList), Row(btnOk));
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", csvMapping, tblMain, tblResult, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568010002;
        }
    }
}
