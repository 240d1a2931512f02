namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Notes.ascx (a dock of the home page,
    /// at the path its dock catalogue gives), which no part holds: the notes table its code-behind
    /// writes.</remarks>
    public class officeportal_homepage_dockchild_notes_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Notes
    {
        public officeportal_homepage_dockchild_notes_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Notes.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litOutputStr = new System.Web.UI.WebControls.Literal { ID = "litOutputStr" };
            ParsedContent.Add(this, litOutputStr);
        }
    }
}
