namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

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
            menuup = Uc(this, new extranet_admin_menus_ascx(), "menuup");
            free = Uc(this, new usercontrol_freeguardwarning_ascx(), "free");
            addMem = Uc(this, new general_addmembers_ascx(), "addMem");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, free, addMem));
        }
    }
}
