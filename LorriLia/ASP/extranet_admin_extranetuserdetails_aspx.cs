namespace ASP
{
    /// <summary>
    /// ~/Extranet/Admin/extranetuserdetails.aspx, the user details that the extranet's user list
    /// links (with isExtranet=true): the portal's page, whose code-behind reads that flag, served
    /// under the extranet's path (the extranet's own copy, LorriLia/Extranet/Admin/extranetUserDetails.aspx.old.cs, is of another version).
    /// </summary>
    public class extranet_admin_extranetuserdetails_aspx : global::ASP.customerportal_admin_extranetuserdetails_aspx
    {
        public extranet_admin_extranetuserdetails_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/extranetuserdetails.aspx";
        }
    }
}
