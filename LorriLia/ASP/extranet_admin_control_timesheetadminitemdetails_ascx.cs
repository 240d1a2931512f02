namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/Control/TimesheetAdminItemDetails.ascx (the timesheet
    /// report feature's details, loaded from the path the feature stores), which no part holds: the
    /// report list.
    /// </summary>
    public class extranet_admin_control_timesheetadminitemdetails_ascx : global::LorriLia.Extranet.Admin.Control.TimesheetAdminItemDetails
    {
        public extranet_admin_control_timesheetadminitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/TimesheetAdminItemDetails.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            lstReports = new ListBox { ID = "lstReports" };
            Add(this, lstReports);
        }
    }
}
