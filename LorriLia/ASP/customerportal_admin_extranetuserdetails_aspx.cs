namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/CustomerPortal/Admin/extranetuserdetails.aspx (a portal user's details,
    /// from the user list), which no part holds: the portal admin menu, the user details control
    /// and the user's activity stream (the markup LorriLia/CustomerPortal/Admin/extranetUserDetails.aspx).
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
            menuup = Uc(this, new customerportal_admin_menus_ascx(), "menuup");
            userDetailInfo = Uc(this, new general_changeuserinfo_ascx(), "userDetailInfo");
            activityStream = Uc(this, new general_activitiesstream_ascx(), "activityStream");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, userDetailInfo, activityStream));
        }
    }
}
