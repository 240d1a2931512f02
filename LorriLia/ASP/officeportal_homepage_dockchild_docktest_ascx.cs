namespace ASP
{
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/DockTest.ascx (the test dock, at the
    /// path its dock catalogue gives), which no part holds: the title label, the choice (0, 1 or 2, as
    /// its markup LorriLia/OfficePortal/HomePage/DockChild/DockTest.ascx gives them) whose change the code-behind shows, and that literal.</remarks>
    public class officeportal_homepage_dockchild_docktest_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.DockTest
    {
        public officeportal_homepage_dockchild_docktest_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/DockTest.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            lbldesc = new Label { ID = "lbldesc" };
            ddl = new DropDownList { ID = "ddl", AutoPostBack = true, Items = { "0", "1", "2" } };
            ddl.SelectedIndexChanged += ddl_SelectedIndexChanged;
            lit = new Literal { ID = "lit" };
            ParsedContent.Add(this, lbldesc, ddl, lit);
        }
    }
}
