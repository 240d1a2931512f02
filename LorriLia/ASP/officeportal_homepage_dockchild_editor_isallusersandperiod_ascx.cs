namespace ASP
{
    using global::LorriLia.Component.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Editor/IsAllUsersAndPeriod.ascx (the
    /// settings of the chart docks that show a period for the user or all users, at the path the dock
    /// catalogue gives), which no part holds: the all-users box and the period choice, with the
    /// periods of the period editor (IsPeriod.ascx).</remarks>
    public class officeportal_homepage_dockchild_editor_isallusersandperiod_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Editor.IsAllUsersAndPeriod
    {
        public officeportal_homepage_dockchild_editor_isallusersandperiod_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/IsAllUsersAndPeriod.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            chkIsAllUsers = new System.Web.UI.WebControls.CheckBox { ID = "chkIsAllUsers" };
            ddlPeriod = new OCCombobox { ID = "ddlPeriod" };
            string[] periods = { "All Time", "Last 5 Years", "Last Year", "This Year", "Last Month", "This Month", "Last Week", "This Week" };
            for (int i = 0; i < periods.Length; i++)
                ddlPeriod.Items.Add(new OCComboBoxItem(periods[i], i.ToString()));
            ParsedContent.Add(this, chkIsAllUsers, ddlPeriod);
        }
    }
}
