namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Contacts/new.aspx (a new or cloned contact), which no part holds: the
    /// contacts menu, the licence warning, the save buttons around the field widgets and the back
    /// and cancel links its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_new_aspx : global::LorriLia.CRM.Contacts.New, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_new_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/new.aspx";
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
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_contacts_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var guard = new usercontrol_guardwarning_ascx();
            free = guard;
            guard.InitializeAsUserControl(this);
            guard.ID = "free";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            var widgets = new general_metabase_widgets_ascx();
            main = widgets;
            widgets.InitializeAsUserControl(this);
            widgets.ID = "main";
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            btnBack.CausesValidation = false;
            btnTopSave = Button("btnTopSave", "Save", "~/images/icons/Small/Save.gif");
            btnTopSave.Primary = true;
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblContent = new HtmlGenericControl("div") { ID = "tblContent" };
            Add(tblContent, "\r\n<div class=\"topgap\">\r\n", btnTopSave, "\r\n", hypCancel, "\r\n</div>\r\n", widgets,
                "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n</div>\r\n");
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, "\r\n", guard, "\r\n", notify,
                "\r\n", tblContent, "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771402217;
        }
    }
}
