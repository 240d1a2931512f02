namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/CustomerPortal/Admin/newuser.aspx (the portal user list's new user links),
    /// which no part holds: the portal admin menu, the licence warning and the add members control.
    /// </summary>
    public class customerportal_admin_newuser_aspx : global::LorriLia.CustomerPortal.Admin.newUser, System.Web.SessionState.IRequiresSessionState
    {
        public customerportal_admin_newuser_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/newuser.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = UserControl<customerportal_admin_menus_ascx>(this, "menuup");
            free = UserControl<usercontrol_freeguardwarning_ascx>(this, "free");
            addMem = UserControl<general_addmembers_ascx>(this, "addMem");
            ocform = new HtmlForm { ID = "ocform" };
            Body = Document(this, new HtmlHead("head"), ocform, ScriptManager1, menuup, free, addMem);
        }
    }
}
