namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Projects/accountedit.aspx (an account's edit page, linked from the account
    /// and project lists and the account view), which no part holds: the account form of the new
    /// account page with the delete button and the heading label.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_accountedit_aspx : global::LorriLia.Projects.AccountEdit, System.Web.SessionState.IRequiresSessionState
    {
        public projects_accountedit_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/accountedit.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnDelete = Button("btnDelete", "Delete", "~/images/icons/Small/delete.gif");
            btnDelete.CausesValidation = false;
            lblAccountName = new Label { ID = "lblAccountName" };
            Body = Document(this, projects_newaccount_aspx.AccountForm(this, new object[] { btnDelete, "\r\n", lblAccountName }, out menuup,
                out notifyMsg, out main, out btnBack, out btnTopSave, out btnSave, out btnCancel));
        }
    }
}
