namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/Control/TEAdminItemDetails.ascx (the time and expense
    /// report feature's details, loaded from the path the feature stores), which no part holds: the
    /// report list.
    /// </summary>
    public class extranet_admin_control_teadminitemdetails_ascx : global::LorriLia.Extranet.Admin.Control.TEAdminItemDetails
    {
        public extranet_admin_control_teadminitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/TEAdminItemDetails.ascx";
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
