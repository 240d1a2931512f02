namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Projects/newaccount.aspx (the projects menu's New account), which no part
    /// holds: the projects menu, the heading label, the notice, the field widgets between the save
    /// buttons, and the back and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_newaccount_aspx : global::LorriLia.Projects.NewAccount, System.Web.SessionState.IRequiresSessionState
    {
        public projects_newaccount_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/newaccount.aspx";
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
            lblNewAcct = new Label { ID = "lblNewAcct" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            main = Uc(this, new general_metabase_widgets_ascx(), "main");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            btnBack.CausesValidation = false;
            btnTopSave = Button("btnTopSave", "Save", "~/images/icons/Small/Save.gif");
            btnTopSave.Primary = true;
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CausesValidation = false };
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, "\r\n", lblNewAcct, "\r\n", notifyMsg,
                "\r\n<div class=\"topgap\">\r\n", btnTopSave, "\r\n</div>\r\n", main, "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n", btnCancel, "\r\n</div>\r\n</div>\r\n");
            Body = Document(this, ocform);
        }
    }
}
