namespace ASP
{
    /// <summary>
    /// ~/Extranet/Default.aspx, the login link of the extranet's session-over page: the portal's
    /// compiled page of this code-behind, served under the extranet's path.
    /// </summary>
    public class extranet_default_aspx : global::ASP.customerportal_default_aspx
    {
        public extranet_default_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Default.aspx";
        }
    }
}
