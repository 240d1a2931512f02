namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Opportunities/opportunityedit.aspx (edit an opportunity), which no
    /// part holds: the opportunities menu, the save and delete buttons over the field widgets and
    /// the back button, as the account edit page lays them out.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_opportunityedit_aspx : global::LorriLia.CRM.Opportunities.OpportunityEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_opportunityedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/opportunityedit.aspx";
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
            ocform = new HtmlForm { ID = "ocform", DefaultButton = "DoNothing" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_opportunities_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Text = "There are errors, please look below for description";
            notify.Visible = false;
            DoNothing = new LinkButton { ID = "DoNothing", Enabled = false };
            DoNothing.Attributes["style"] = "display: none;";
            btnTopSave = Button("btnTopSave", "Save", "~/images/icons/Small/Save.gif");
            btnTopSave.Primary = true;
            btnTopDelete = Button("btnTopDelete", "Delete", "~/images/icons/Small/delete.gif");
            btnTopDelete.CausesValidation = false;
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            btnBack.CausesValidation = false;
            var widgets = new general_metabase_widgets_ascx();
            main = widgets;
            widgets.InitializeAsUserControl(this);
            widgets.ID = "main";
            tblContent = new HtmlGenericControl("div") { ID = "tblContent" };
            Add(tblContent, "\r\n<div class=\"topgap\">\r\n", btnTopSave, "\r\n", btnTopDelete, "\r\n</div>\r\n", widgets,
                "\r\n<div class=\"topgap\">\r\n", btnBack, "\r\n</div>\r\n");
            Add(ocform, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", notify, "\r\n", DoNothing, "\r\n", tblContent, "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771402913;
        }
    }
}
