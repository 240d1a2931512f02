namespace ASP
{
    /// <summary>
    /// ~/Extranet/Admin/Control/ExPublishBaseCtrl.ascx, the field options that the issue tracker
    /// web form's details load by a path relative to their own folder: the portal's compiled
    /// control of the same code-behind, served under the extranet's path.
    /// </summary>
    public class extranet_admin_control_expublishbasectrl_ascx : global::ASP.customerportal_admin_control_expublishbasectrl_ascx
    {
        public extranet_admin_control_expublishbasectrl_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/ExPublishBaseCtrl.ascx";
        }
    }
}
