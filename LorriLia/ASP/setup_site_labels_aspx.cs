namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/Labels.aspx, which no part holds: a page of the setup master
    /// with the notice, the new label toggles and panel (name, chosen colour, save) and the labels
    /// control (~/General/Labels.ascx) that lists the site's labels.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_labels_aspx : global::LorriLia.Setup.Site.Labels, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_labels_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/Labels.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            nl_plus = new HtmlGenericControl("span") { ID = "nl_plus" };
            nl_minus = new HtmlGenericControl("span") { ID = "nl_minus" };
            nl_lbl = new Label { ID = "nl_lbl" };
            lblName = new TextBox { ID = "lblName" };
            hdnNewID = new HiddenField { ID = "hdnNewID" };
            btnSaveLabel = Button("btnSaveLabel", "Save", "~/images/icons/Small/Save.gif");
            nl_pnl = new HtmlTable { ID = "nl_pnl" };
            nl_pnl.Rows.Add(Row(lblName, hdnNewID, btnSaveLabel));
            var list = (global::LorriLia.General.Labels)LoadControl("~/General/Labels.ascx");
            list.ID = "labels";
            labels = list;
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", nl_plus, nl_minus, nl_lbl, "\r\n", nl_pnl, "\r\n", list, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/setup.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
