namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/AddressBook/newaddressbook.aspx (a new address book, or the rename of
    /// one with isEdit=Y), which no part holds: the book menu, the name box with its required check,
    /// the share box, and the create and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_addressbook_newaddressbook_aspx : global::LorriLia.Desktop.AddressBook.NewAddressBook, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_addressbook_newaddressbook_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/AddressBook/newaddressbook.aspx";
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
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            txtAddressBookName = new TextBox { ID = "txtAddressBookName" };
            valAddressBookNameReq = new RequiredFieldValidator { ID = "valAddressBookNameReq", ControlToValidate = "txtAddressBookName" };
            chkShareGroup = new CheckBox { ID = "chkShareGroup" };
            btnCreate = Button("btnCreate", "Save", null);
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, txtAddressBookName, valAddressBookNameReq,
                "\r\n", chkShareGroup, "\r\n<div class=\"topgap\">\r\n", btnCreate, "\r\n", hypCancel, "\r\n</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568010003;
        }
    }
}
