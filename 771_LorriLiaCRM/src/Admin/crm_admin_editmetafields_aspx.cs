namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Admin/editMetaFields.aspx (the fixed or custom fields of a CRM entity,
    /// the Admin button of the CRM menus), which no part holds: the fields admin menu, the quick
    /// help row and the fields control its code-behind sets up.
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
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_admin_metafieldmenus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var help = new general_quickhelp_ascx();
            quickhelp1 = help;
            help.InitializeAsUserControl(this);
            help.ID = "quickhelp1";
            helpRow = Row(help);
            helpRow.ID = "helpRow";
            txtRetURL = new TextBox { ID = "txtRetURL", Visible = false };
            var fields = new general_metabase_admin_metafields_ascx();
            fieldsControl = fields;
            fields.InitializeAsUserControl(this);
            fields.ID = "fieldsControl";
            tblTop = new HtmlTable { ID = "tblTop", Width = "100%" };
            tblTop.Rows.Add(Row(fields));
            tblTop.Rows.Add(helpRow);
            Add(ocform, ScriptManager1, "\r\n", menu, "\r\n", txtRetURL, "\r\n<div class=\"leftgap\">\r\n", tblTop, "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771044541;
        }
    }
}
