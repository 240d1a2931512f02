namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page classes for a binder's issue, which no part holds: ~/Tracker/ViewCase.aspx (the issue
    /// list's rows and the issue links: the tracker menu and the issue view control),
    /// ~/Tracker/editCase.aspx (new and edit issue: the tracker menu and the issue edit control)
    /// and ~/Tracker/casePrintPreview.aspx (the issue list's print link: the print preview control).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_viewcase_aspx : global::LorriLia.Tracker.ViewCase, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_viewcase_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/ViewCase.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new tracker_menus_ascx(), "menuup");
            ctrlEditCase = Uc(this, new general_tracker_viewcasectrl_ascx(), "ctrlEditCase");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", ctrlEditCase,
                "\r\n"));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_editcase_aspx : global::LorriLia.Tracker.EditCase, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_editcase_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/editCase.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new tracker_menus_ascx(), "menuup");
            ctrlEditCase = Uc(this, new general_tracker_editcasectrl_ascx(), "ctrlEditCase");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", ctrlEditCase,
                "\r\n"));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_caseprintpreview_aspx : global::LorriLia.Tracker.CasePrintPreview, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_caseprintpreview_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/casePrintPreview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            preview = Uc(this, new tracker_caseprintpreview_ascx(), "preview");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", preview, "\r\n"));
        }
    }
}
