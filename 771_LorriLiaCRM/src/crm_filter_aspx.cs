namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/filter.aspx (the list filter of accounts, contacts, opportunities,
    /// campaigns and competitors), which no part holds: the button bar, the header and help link,
    /// the filter editor and the save, delete and cancel buttons its code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_filter_aspx : global::LorriLia.CRM.Filter, System.Web.SessionState.IRequiresSessionState
    {
        public crm_filter_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/filter.aspx";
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
            var menu = new crm_buttonbarctrl_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/Previous.gif");
            btnBack.CausesValidation = false;
            lblHeader = new HtmlGenericControl("h5") { ID = "lblHeader" };
            hypHelpURl = new HyperLink { ID = "hypHelpURl", Text = "Help", Target = "_blank" };
            var metaFilter = new general_metabase_metafilter_filter_ascx();
            filter = metaFilter;
            metaFilter.InitializeAsUserControl(this);
            metaFilter.ID = "filter";
            btnSave2 = Button("btnSave2", "Save", "~/images/icons/Small/Save.gif");
            btnSave2.Primary = true;
            inpBtnDelete2 = Button("inpBtnDelete2", "Delete", "~/images/icons/Small/delete.gif");
            inpBtnDelete2.CausesValidation = false;
            btnCancel2 = new LinkButton { ID = "btnCancel2", Text = "Cancel", CssClass = "cancel-link", CausesValidation = false };
            Add(ocform, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, "\r\n", lblHeader, "\r\n", hypHelpURl,
                "\r\n", notify, "\r\n", metaFilter, "\r\n<div class=\"topgap\">\r\n", btnSave2, "\r\n", inpBtnDelete2, "\r\n", btnCancel2, "\r\n</div>\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771207313;
        }
    }
}
