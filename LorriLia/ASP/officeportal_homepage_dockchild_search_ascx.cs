namespace ASP
{
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Search.ascx (a dock of the home page,
    /// at the path its dock catalogue gives), which no part holds: the search text, the choice of what
    /// to search that its code-behind fills and the submit button.</remarks>
    public class officeportal_homepage_dockchild_search_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Search
    {
        public officeportal_homepage_dockchild_search_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Search.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            searchText = new TextBox { ID = "searchText" };
            ddlSearchApp = new DropDownList { ID = "ddlSearchApp" };
            btnSubmit = new global::LorriLia.Component.Web.UI.OcButton { ID = "btnSubmit" };
            ParsedContent.Add(this, searchText, ddlSearchApp, btnSubmit);
        }
    }
}
