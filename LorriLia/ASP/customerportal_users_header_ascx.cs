namespace ASP
{
    /// <summary>
    /// The compiled form of ~/CustomerPortal/Users/Header.ascx, which no part holds: the portal's page
    /// head, whose code-behind (LorriLia/Extranet/Users/UserControl/Header.ascx.cs) renders it itself.
    /// </summary>
    public class customerportal_users_header_ascx : global::LorriLia.Extranet.Users.UserControl.Header
    {
        public customerportal_users_header_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Header.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }
    }
}
