namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Admin/editMetaFields.aspx (the fixed or custom fields of a CRM entity,
    /// the Admin button of the CRM menus), which no part holds: the fields admin menu, the quick
    /// help and the fields control its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_editmetafields_aspx : global::LorriLia.CRM.Admin.EditMetaFields, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_editmetafields_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/editMetaFields.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_admin_metafieldmenus_ascx(), "menuup");
            fieldsControl = frame.Control(new general_metabase_admin_metafields_ascx(), "fieldsControl");
            quickhelp1 = frame.Control(new general_quickhelp_ascx(), "quickhelp1");
            frame.Add(menuup, "\r\n<div class=\"leftgap\">\r\n", fieldsControl, "\r\n", quickhelp1, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771044541;
        }
    }
}
