namespace ASP
{
    using global::LorriLia.Component.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Editor/TasksByFilters.ascx (the task
    /// chart dock's settings, at the path the dock catalogue gives), which no part holds: the
    /// all-users box and the field choice its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_editor_tasksbyfilters_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Editor.TasksByFilters
    {
        public officeportal_homepage_dockchild_editor_tasksbyfilters_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/TasksByFilters.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            chkIsAllUsers = new System.Web.UI.WebControls.CheckBox { ID = "chkIsAllUsers" };
            ddlField = new OCCombobox { ID = "ddlField" };
            ParsedContent.Add(this, chkIsAllUsers, ddlField);
        }
    }
}
