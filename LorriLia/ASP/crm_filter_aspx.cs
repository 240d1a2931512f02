namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page class for ~/CRM/filter.aspx (the list filter of accounts, contacts, opportunities,
    /// campaigns and competitors), which no part holds: the button bar, the header,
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
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_buttonbarctrl_ascx(), "menuup");
            notifyMsg = frame.Control(new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/Previous.gif");
            btnBack.CausesValidation = false;
            lblHeader = new HtmlGenericControl("h5") { ID = "lblHeader" };
            filter = frame.Control(new general_metabase_metafilter_filter_ascx(), "filter");
            btnSave2 = Button("btnSave2", "Save", "~/images/icons/Small/Save.gif");
            btnSave2.Primary = true;
            inpBtnDelete2 = Button("inpBtnDelete2", "Delete", "~/images/icons/Small/delete.gif");
            inpBtnDelete2.CausesValidation = false;
            btnCancel2 = new LinkButton { ID = "btnCancel2", Text = "Cancel", CssClass = "cancel-link", CausesValidation = false };
            frame.Add(menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, "\r\n", lblHeader, "\r\n", notifyMsg, "\r\n", filter,
                "\r\n<div class=\"topgap\">\r\n", btnSave2, "\r\n", inpBtnDelete2, "\r\n", btnCancel2, "\r\n</div>\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771207313;
        }
    }
}
