namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/members.aspx (the users of the timesheet admin menu, where
    /// the user details return), which no part holds: the menu, the user list and the chosen user's
    /// details.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_members_aspx : global::LorriLia.TE.Timesheet.Admin.Members, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_members_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/members.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            ddlUsrList = new OCCombobox { ID = "ddlUsrList", AutoPostBack = true };
            userDetailInfo = Uc(this, new general_changeuserinfo_ascx(), "userDetailInfo");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, Rows(new Control[] { ddlUsrList }, new Control[] { userDetailInfo }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150402;
        }
    }
}
