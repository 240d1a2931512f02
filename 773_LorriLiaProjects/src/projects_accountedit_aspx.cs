namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Projects/accountedit.aspx (an account's edit page, linked from the account
    /// and project lists and the account view), which no part holds: the projects menu, the
    /// heading label, the notice, the field widgets between the save buttons, and the back,
    /// delete and cancel buttons.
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
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            lblAccountName = new Label { ID = "lblAccountName" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            main = Uc(this, new general_metabase_widgets_ascx(), "main");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            btnBack.CausesValidation = false;
            btnDelete = Button("btnDelete", "Delete", "~/images/icons/Small/delete.gif");
            btnDelete.CausesValidation = false;
            btnTopSave = Button("btnTopSave", "Save", "~/images/icons/Small/Save.gif");
            btnTopSave.Primary = true;
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CausesValidation = false };
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, "\r\n", btnDelete, "\r\n", lblAccountName,
                "\r\n", notifyMsg, "\r\n<div class=\"topgap\">\r\n", btnTopSave, "\r\n</div>\r\n", main, "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n", btnCancel,
                "\r\n</div>\r\n</div>\r\n");
            Body = Document(this, ocform);
        }
    }
}
