namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page classes for the tracker's report pages of this version that nothing links, which no
    /// part holds: ~/Tracker/ShareList.aspx (the tracker menu and the shared items control) and
    /// ~/Tracker/rdlschedulereports.aspx (the tracker menu, the guard warning, and the table of the
    /// scheduled reports grid with its cancel link).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_sharelist_aspx : global::LorriLia.Tracker.SharedIssues, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_sharelist_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/ShareList.aspx";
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
            eItemCtrl = Uc(this, new general_extranet_eitemlist_ascx(), "eItemCtrl");
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", eItemCtrl, "\r\n"));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_rdlschedulereports_aspx : global::LorriLia.Tracker.rdlschedulereports, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_rdlschedulereports_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/rdlschedulereports.aspx";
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
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            free.Visible = false;
            repGrid1 = Uc(this, new general_reports_rdlschedulergrid_ascx(), "repGrid1");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblScheduledRpts = new HtmlTable { ID = "tblScheduledRpts" };
            tblScheduledRpts.Rows.Add(Row(repGrid1));
            tblScheduledRpts.Rows.Add(Row(hypCancel));
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", free, "\r\n",
                tblScheduledRpts, "\r\n"));
        }
    }
}
