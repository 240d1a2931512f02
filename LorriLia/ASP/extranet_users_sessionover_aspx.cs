namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Extranet/Users/sessionover.aspx (where the portal header sends a user whose
    /// session is over), which no part holds: the body and the link back to the portal's login.
    /// </summary>
    public class extranet_users_sessionover_aspx : global::LorriLia.Extranet.Users.sessionover, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_users_sessionover_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/sessionover.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle());
            loginUrl = new HyperLink { ID = "loginUrl" };
            var body = new HtmlGenericControl("body");
            Add(body, loginUrl);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
        }
    }
}
