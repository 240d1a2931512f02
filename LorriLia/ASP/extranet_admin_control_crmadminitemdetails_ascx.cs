namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/Control/CRMAdminItemDetails.ascx (the CRM report
    /// feature's details, loaded from the path the feature stores), which no part holds: the report
    /// list.
    /// </summary>
    public class extranet_admin_control_crmadminitemdetails_ascx : global::LorriLia.Extranet.Admin.Control.CRMAdminItemDetails
    {
        public extranet_admin_control_crmadminitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/CRMAdminItemDetails.ascx";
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
