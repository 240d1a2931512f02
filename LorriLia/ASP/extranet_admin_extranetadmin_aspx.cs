namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/ExtranetAdmin.aspx (the extranet menu's Admin button), which
    /// no part holds: the extranet menu, the extranet settings control and the save and back
    /// buttons.
    /// </summary>
    public class extranet_admin_extranetadmin_aspx : global::LorriLia.Extranet.Admin.ExtranetAdmin, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_extranetadmin_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/ExtranetAdmin.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new extranet_admin_menus_ascx(), "menuup");
            extranetAdminCtrl = Uc(this, new general_extranet_extranetadminctrl_ascx(), "extranetAdminCtrl");
            btnSave = new OcButton { ID = "btnSave" };
            btnBack = new OcButton { ID = "btnBack", AutoPostBack = false };
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, menuup, extranetAdminCtrl, btnSave, "\r\n", btnBack));
        }
    }
}
