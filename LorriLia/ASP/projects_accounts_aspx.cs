namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Projects/accounts.aspx (the projects menu's account list), which no part
    /// holds: the projects menu, the new-account button, the heading label, the notice, the grid
    /// of accounts with each row's remove button, and the activity stream.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_accounts_aspx : global::LorriLia.Projects.Accounts, System.Web.SessionState.IRequiresSessionState
    {
        public projects_accounts_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/accounts.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            btnList = Uc(this, new general_newimportbutton_ascx(), "btnList");
            lblAccountName = new Label { ID = "lblAccountName" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            grdClientList = new OCGrid { ID = "grdClientList", AutoGenerateColumns = false };
            grdClientList.Columns.Add(new GridTemplateColumn
            {
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new LinkButton { ID = "btnRemove", Text = "Remove" })),
            });
            activityStream = Uc(this, new general_activitiesstream_ascx(), "activityStream");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", btnList, "\r\n",
                lblAccountName, "\r\n", notifyMsg, "\r\n", grdClientList, "\r\n", activityStream, "\r\n"));
        }
    }
}
