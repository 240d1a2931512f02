namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Extranet/Users/Feature.aspx (a shared extranet item), which no part holds:
    /// the portal header, the error notice and the placeholder where the code-behind loads the user
    /// control whose path the item's feature stores.
    /// </summary>
    public class extranet_users_feature_aspx : global::LorriLia.Extranet.Users.Feature, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_users_feature_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Feature.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            header = Uc(this, new customerportal_users_header_ascx(), "header");
            ErrorMsg = Uc(this, new usercontrol_notify_ascx(), "ErrorMsg");
            ErrorMsg.Visible = false;
            phUserControl = new PlaceHolder { ID = "phUserControl" };
            Document(this, Form("Form1", new OCScriptManager { ID = "ScriptManager1" }, header, ErrorMsg, phUserControl));
        }
    }

    /// <summary>
    /// ~/CustomerPortal/users/Feature.aspx, the path the program's links to a shared item use: the
    /// extranet's feature page, served under the portal's path.
    /// </summary>
    public class customerportal_users_feature_aspx : extranet_users_feature_aspx
    {
        public customerportal_users_feature_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/users/Feature.aspx";
        }
    }
}
