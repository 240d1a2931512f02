namespace ASP
{
    using global::LorriLia.Component.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Editor/IssuesByBinder.ascx (the issue
    /// chart dock's settings, at the path the dock catalogue gives), which no part holds: the binder
    /// choice, whose change reloads the field choice, and the field choice.</remarks>
    public class officeportal_homepage_dockchild_editor_issuesbybinder_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Editor.IssuesByBinder
    {
        public officeportal_homepage_dockchild_editor_issuesbybinder_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/IssuesByBinder.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlBinder = new OCCombobox { ID = "ddlBinder", AutoPostBack = true };
            ddlBinder.SelectedIndexChanged += ddlBinder_SelectedIndexChanged;
            ddlField = new OCCombobox { ID = "ddlField" };
            ParsedContent.Add(this, ddlBinder, ddlField);
        }
    }
}
