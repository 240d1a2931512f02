namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/CustomerPortal/Admin/Control/TimesheetAdminItemDetails.ascx (the
    /// timesheet report feature's details in the portal's share item page, loaded from the path the
    /// feature stores), which no part holds: the report list.
    /// </summary>
    public class customerportal_admin_control_timesheetadminitemdetails_ascx : global::LorriLia.CustomerPortal.Admin.Control.TimesheetAdminItemDetails
    {
        public customerportal_admin_control_timesheetadminitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/Control/TimesheetAdminItemDetails.ascx";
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
