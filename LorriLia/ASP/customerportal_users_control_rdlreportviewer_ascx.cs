namespace ASP
{
    /// <summary>
    /// ~/CustomerPortal/Users/Control/RDLReportViewer.ascx, the portal's shared report feature
    /// control, which the feature page loads from the path the feature stores: the extranet's
    /// control, whose code-behind does what the portal's copy (LorriLia/CustomerPortal/Users/Control/RDLReportViewer.ascx.cs) does, served
    /// under the portal's path.
    /// </summary>
    public class customerportal_users_control_rdlreportviewer_ascx : global::ASP.extranet_users_control_rdlreportviewer_ascx
    {
        public customerportal_users_control_rdlreportviewer_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/RDLReportViewer.ascx";
        }
    }
}
