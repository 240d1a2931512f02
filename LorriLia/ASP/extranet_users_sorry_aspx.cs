namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Extranet/Users/Sorry.aspx (the portal's error page; no link names it),
    /// which no part holds: the error message its code-behind sets.
    /// </summary>
    public class extranet_users_sorry_aspx : global::LorriLia.Extranet.Users.Sorry, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_users_sorry_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Sorry.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            errorMsg = new Label { ID = "errorMsg" };
            Body = Document(this, Form(null, errorMsg));
        }
    }
}
