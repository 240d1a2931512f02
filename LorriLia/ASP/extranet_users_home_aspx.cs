namespace ASP
{
    /// <summary>
    /// ~/Extranet/Users/Home.aspx, where the extranet's default and login pages send a signed-in
    /// user: the portal's home page (on this home's code-behind), served under the extranet's path.
    /// </summary>
    public class extranet_users_home_aspx : global::ASP.customerportal_users_home_aspx
    {
        public extranet_users_home_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Home.aspx";
        }
    }
}
