namespace ASP
{
    /// <summary>
    /// ~/CustomerPortal/Admin/ShareItem.aspx, the share wizard that the document, tracker, report and
    /// portal widget pages link: the extranet's share page (on the portal's ShareItem code-behind),
    /// served under the portal's path.
    /// </summary>
    public class customerportal_admin_shareitem_aspx : global::ASP.extranet_admin_shareitem_aspx
    {
        public customerportal_admin_shareitem_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/ShareItem.aspx";
        }
    }
}
