namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/Control/TrackerAdminItemDetails.ascx (the issue
    /// tracker report feature's details, loaded from the path the feature stores), which no part
    /// holds: the project list, which reloads the report list when changed, and the report list.
    /// </summary>
    public class extranet_admin_control_trackeradminitemdetails_ascx : global::LorriLia.Extranet.Admin.Control.TrackerAdminItemDetails
    {
        public extranet_admin_control_trackeradminitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/TrackerAdminItemDetails.ascx";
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
