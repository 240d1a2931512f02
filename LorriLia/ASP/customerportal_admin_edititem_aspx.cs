namespace ASP
{
    /// <summary>
    /// ~/CustomerPortal/admin/EditItem.aspx, the share edit page that the document share
    /// confirmation links: the extranet's edit item page, served under the portal's path (the
    /// portal's own code-behind, LorriLia/CustomerPortal/Admin/EditItem.aspx.cs, holds no code).
    /// </summary>
    public class customerportal_admin_edititem_aspx : global::ASP.extranet_admin_edititem_aspx
    {
        public customerportal_admin_edititem_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/admin/EditItem.aspx";
        }
    }
}
