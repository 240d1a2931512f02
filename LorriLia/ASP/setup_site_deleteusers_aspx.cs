namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Setup/Site/DeleteUsers.aspx, which no part holds: a page of the Setting
    /// master with the notice, the account's users (a tick box with the user id, the name, e-mail,
    /// last log-in, log-in count and the organizations its item handler writes), remove and
    /// cancel, laid out as the older page's layout half (LorriLia/Setup/Site/DeleteUsers.Layout.aspx.cs) lays them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_deleteusers_aspx : global::LorriLia.Setup.Site.DeleteUsers, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_deleteusers_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/DeleteUsers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            grdAccountList = new OCGrid { ID = "grdAccountList" };
            GridColumnCollection columns = grdAccountList.MasterTableView.Columns;
            columns.Add(Column(cell =>
            {
                Add(cell, ScreenMarkup.Hidden("hdnUserId", "UserId"), new CheckBox { ID = "chkSelectItem" });
            }));
            columns.Add(Column(cell => Add(cell, Bound(user => HttpUtility.HtmlEncode(DataBinder.Eval(user, "lastName") + ", " + DataBinder.Eval(user, "firstName"))))));
            columns.Add(new OCGridBoundColumn { DataField = "EmailAddress" });
            columns.Add(new OCGridBoundColumn { DataField = "loginTimestamp" });
            columns.Add(new OCGridBoundColumn { DataField = "loginCount" });
            columns.Add(Column(cell => Add(cell, new Label { ID = "lblGroupName" })));
            btnDelete = Button("btnDelete", "Remove", "~/images/icons/Small/delete.png");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", grdAccountList, "\r\n", btnDelete, "\r\n", hypCancel, "\r\n</div>\r\n");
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
