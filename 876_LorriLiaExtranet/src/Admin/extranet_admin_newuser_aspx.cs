namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/newuser.aspx (the extranet menu's New User button), which no
    /// part holds: the extranet menu, the licence warning and the add members control. The
    /// code-behind wires no events, so its Page_Init and Page_Load are wired by name.
    /// </summary>
    public class extranet_admin_newuser_aspx : global::LorriLia.Extranet.Admin.newUser, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_newuser_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/newuser.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = UserControl<extranet_admin_menus_ascx>(this, "menuup");
            free = UserControl<usercontrol_freeguardwarning_ascx>(this, "free");
            addMem = UserControl<general_addmembers_ascx>(this, "addMem");
            ocform = new HtmlForm { ID = "ocform" };
            Body = Document(this, new HtmlHead("head"), ocform, ScriptManager1, menuup, free, addMem);
        }
    }
}
