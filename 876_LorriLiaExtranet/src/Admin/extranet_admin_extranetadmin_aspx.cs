namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.PortalContent;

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
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = UserControl<extranet_admin_menus_ascx>(this, "menuup");
            extranetAdminCtrl = UserControl<general_extranet_extranetadminctrl_ascx>(this, "extranetAdminCtrl");
            btnSave = new OcButton { ID = "btnSave" };
            btnBack = new OcButton { ID = "btnBack", AutoPostBack = false };
            form1 = new HtmlForm { ID = "form1" };
            Body = Document(this, new HtmlHead("head"), form1, ScriptManager1, menuup, extranetAdminCtrl, btnSave, "\r\n", btnBack);
        }
    }
}
