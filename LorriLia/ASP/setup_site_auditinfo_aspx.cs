namespace ASP
{
    using System.Web.UI;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/AuditInfo.aspx, which no part holds: a page of the Setting
    /// master with the controls of its markup (LorriLia/Setup/Site/AuditInfo.aspx) that the code-behind uses: the
    /// notice, the user and the date range, the show button and the grid of log-ins (user, time
    /// through GetLoggedInDate, IP address).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_auditinfo_aspx : global::LorriLia.Setup.Site.AuditInfo, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_auditinfo_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/AuditInfo.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            cmbUsers = new OCCombobox { ID = "cmbUsers" };
            ocdpFromDate = new OCDatePicker { ID = "ocdpFromDate" };
            ocdpToDate = new OCDatePicker { ID = "ocdpToDate" };
            btnShow = Button("btnShow", "Show login", "~/images/icons/Small/show.gif");
            btnShow.Primary = true;
            grdAuditInfo = new OCGrid { ID = "grdAuditInfo" };
            GridColumnCollection columns = grdAuditInfo.MasterTableView.Columns;
            columns.Add(new GridBoundColumn { DataField = "UserName", HeaderText = "User Name", HtmlEncode = true });
            columns.Add(new GridTemplateColumn
            {
                HeaderText = "Logged in",
                ItemTemplate = new CompiledTemplateBuilder(cell => Add(cell, Bound(login => GetLoggedInDate(DataBinder.Eval(login, "ActivityTimestamp"))))),
            });
            columns.Add(new GridBoundColumn { DataField = "IpAddress", HeaderText = "Ip Address", HtmlEncode = true });
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", cmbUsers, "<br />\r\n", ocdpFromDate, "<br />\r\n", ocdpToDate, "<br />\r\n", btnShow, "\r\n", grdAuditInfo, "\r\n</div>\r\n");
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
