namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Editor/DockTest.ascx (the test dock's
    /// settings, at the path its dock catalogue gives), which no part holds: the title box.</remarks>
    public class officeportal_homepage_dockchild_editor_docktest_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Editor.DockTest
    {
        public officeportal_homepage_dockchild_editor_docktest_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/DockTest.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            txtDesc = new System.Web.UI.WebControls.TextBox { ID = "txtDesc" };
            ParsedContent.Add(this, txtDesc);
        }
    }
}
