namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/locationusers.aspx (the users of a location, from the locations
    /// page), which no part holds: a page of the Setting master with the controls of its markup
    /// (LorriLia/Setup/Site/locationusers.aspx) that the code-behind uses: the location name, the notice, the user
    /// choice and its add button, the grid of the location's users (name, e-mail, delete; keyed by
    /// location and user) and the done link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_locationusers_aspx : global::LorriLia.Setup.Site.LocationUsers, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_locationusers_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/locationusers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            lblLocationName = new Label { ID = "lblLocationName" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            ddlUsrList = new OCCombobox { ID = "ddlUsrList" };
            btnSave = Button("btnSave", "Add User", "~/images/icons/Small/add.gif");
            btnSave.Primary = true;
            grdMembers = new OCGrid { ID = "grdMembers" };
            grdMembers.MasterTableView.DataKeyNames = new[] { "LocationId", "UserId" };
            GridColumnCollection columns = grdMembers.MasterTableView.Columns;
            columns.Add(new GridTemplateColumn
            {
                HeaderText = "Name",
                ItemTemplate = new CompiledTemplateBuilder(cell => Add(cell, Bound(user => HttpUtility.HtmlEncode(DataBinder.Eval(user, "Name"))))),
            });
            columns.Add(new GridTemplateColumn
            {
                HeaderText = "Email Address",
                ItemTemplate = new CompiledTemplateBuilder(cell => Add(cell, Bound(user => HttpUtility.HtmlEncode(DataBinder.Eval(user, "EmailAddress"))))),
            });
            columns.Add(new OCGridButtonColumn { HeaderText = "Actions", CommandName = "Delete", ConfirmText = "Delete this Item?" });
            hypInviteCancel = new HyperLink { ID = "hypInviteCancel", Text = "Done", CssClass = "cancel-link" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", lblLocationName, "<br />\r\n", notifyMsg, "\r\n", ddlUsrList, "\r\n", btnSave, "\r\n", grdMembers, "\r\n",
                hypInviteCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
