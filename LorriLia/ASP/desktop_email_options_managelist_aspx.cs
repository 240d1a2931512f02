namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/Options/ManageList.aspx (the mailing lists of the e-mail
    /// options), which no part holds: the e-mail menu, the notice, the list grid keyed by list id
    /// with the name box its insert and update read, and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_managelist_aspx : global::LorriLia.Desktop.Email.Options.ManageList, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_options_managelist_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/ManageList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_email_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            grdMailingList = Grid("grdMailingList", "mailingListName");
            grdMailingList.MasterTableView.DataKeyNames = new[] { "mailingListId" };
            grdMailingList.MasterTableView.Columns.Add(new OCGridTemplateColumn { EditItemTemplate = Template(() => new object[] { new TextBox { ID = "txtName" } }) });
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("form1", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, grdMailingList, hypCancel, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050001;
        }
    }
}
