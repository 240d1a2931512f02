namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/CustomerPortal/Admin/extranetuserdetails.aspx (a portal user's details,
    /// from the user list), which no part holds: the portal admin menu, the user details control
    /// and the user's activity stream (718's markup).
    /// </summary>
    public class customerportal_admin_extranetuserdetails_aspx : global::LorriLia.CustomerPortal.Admin.extranetUserDetails, System.Web.SessionState.IRequiresSessionState
    {
        public customerportal_admin_extranetuserdetails_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/extranetuserdetails.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = UserControl<customerportal_admin_menus_ascx>(this, "menuup");
            userDetailInfo = UserControl<general_changeuserinfo_ascx>(this, "userDetailInfo");
            activityStream = UserControl<general_activitiesstream_ascx>(this, "activityStream");
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            Body = Document(this, head, ocform, ScriptManager1, menuup, userDetailInfo, activityStream);
        }
    }
}
