namespace ASP
{
    /// <summary>
    /// ~/Extranet/Admin/Preview.aspx, the portal preview that the organization details page opens:
    /// the portal's compiled page of this code-behind, served under the extranet's path.
    /// </summary>
    public class extranet_admin_preview_aspx : global::ASP.customerportal_admin_preview_aspx
    {
        public extranet_admin_preview_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Preview.aspx";
        }
    }
}
