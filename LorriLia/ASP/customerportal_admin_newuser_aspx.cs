namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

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
            menuup = Uc(this, new customerportal_admin_menus_ascx(), "menuup");
            free = Uc(this, new usercontrol_freeguardwarning_ascx(), "free");
            addMem = Uc(this, new general_addmembers_ascx(), "addMem");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, free, addMem));
        }
    }
}
