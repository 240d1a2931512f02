namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/archive.aspx (the archived timesheets, the Old Timesheets link of
    /// the timesheet list), which no part holds: the list state, the menu, the notice and the archived
    /// inbox with its restore and delete buttons, as the expense archive page lays them out.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_archive_aspx : global::LorriLia.TE.Timesheet.Archive, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_archive_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/archive.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            iobs = Uc(this, new IOBoxState(), "iobs");
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            inbox = Uc(this, new te_inboxoutbox_ascx(), "inbox");
            btnRestore = Button("btnRestore", "Restore", "~/images/icons/Small/Restore.gif");
            btnDelete = Button("btnDelete", "Delete", "~/images/icons/Small/delete.gif");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, iobs, menuup, Rows(new Control[] { notifyMsg }, new Control[] { inbox }, new Control[] { btnRestore, btnDelete }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150501;
        }
    }
}
