namespace ASP
{
    using System.Web.UI;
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

        /// <summary>
        /// The form of the new and edit account pages: the projects menu, the back button, the
        /// page's heading controls and the notice, then the field widgets between the save buttons,
        /// and the cancel link.
        /// </summary>
        internal static HtmlForm AccountForm(Page page, object[] heading, out global::LorriLia.Projects.Menus menu,
            out global::LorriLia.UserControl.Notify notify, out global::LorriLia.General.Metabase.Widgets fields, out OcButton back,
            out OcButton topSave, out OcButton save, out LinkButton cancel)
        {
            menu = Uc(page, new projects_menus_ascx(), "menuup");
            notify = Uc(page, new usercontrol_notify_ascx(), "notifyMsg");
            notify.Visible = false;
            fields = Uc(page, new general_metabase_widgets_ascx(), "main");
            back = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            back.CausesValidation = false;
            topSave = Button("btnTopSave", "Save", "~/images/icons/Small/Save.gif");
            topSave.Primary = true;
            save = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            save.Primary = true;
            cancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CausesValidation = false };
            var form = Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", back,
                "\r\n");
            Add(form, heading);
            Add(form, "\r\n", notify, "\r\n<div class=\"topgap\">\r\n", topSave, "\r\n</div>\r\n", fields, "\r\n<div class=\"topgap\">\r\n", save,
                "\r\n", cancel, "\r\n</div>\r\n</div>\r\n");
            return form;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblNewAcct = new Label { ID = "lblNewAcct" };
            Body = Document(this, AccountForm(this, new object[] { lblNewAcct }, out menuup, out notifyMsg, out main, out btnBack, out btnTopSave,
                out btnSave, out btnCancel));
        }
    }
}
