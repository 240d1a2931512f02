namespace ASP
{
    using System.Web.UI;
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
            menuup = Child<te_timesheet_admin_menus_ascx>(this, "menuup");
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            ddlUsrList = new OCCombobox { ID = "ddlUsrList", AutoPostBack = true };
            userDetailInfo = Child<general_changeuserinfo_ascx>(this, "userDetailInfo");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, Rows(new Control[] { ddlUsrList }, new Control[] { userDetailInfo }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150402;
        }
    }
}
