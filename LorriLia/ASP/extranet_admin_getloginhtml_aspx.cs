namespace ASP
{
    /// <summary>
    /// ~/Extranet/Admin/GetLoginHTML.aspx, the login snippet pop-up that the organization details and
    /// admin start pages open: the portal's compiled page of this code-behind, served under the
    /// extranet's path.
    /// </summary>
    public class extranet_admin_getloginhtml_aspx : global::ASP.customerportal_admin_getloginhtml_aspx
    {
        public extranet_admin_getloginhtml_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/GetLoginHTML.aspx";
        }
    }
}
