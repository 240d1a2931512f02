namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/CustomerPortal/Admin/Control/TrackerAdminItemDetails.ascx (the issue
    /// tracker report feature's details in the portal's share item page, loaded from the path the
    /// feature stores), which no part holds: the project list, which reloads the report list when
    /// changed, and the report list.
    /// </summary>
    public class customerportal_admin_control_trackeradminitemdetails_ascx : global::LorriLia.CustomerPortal.Admin.Control.TrackerAdminItemDetails
    {
        public customerportal_admin_control_trackeradminitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/Control/TrackerAdminItemDetails.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlProjects = new DropDownList { ID = "ddlProjects", AutoPostBack = true };
            lstReports = new ListBox { ID = "lstReports" };
            Add(this, ddlProjects, "<br />\r\n", lstReports);
        }
    }
}
