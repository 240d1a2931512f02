namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/CRM/Campaign/CHistory.aspx (the delivery history of a campaign's e-mails,
    /// linked from the campaign page), which no part holds: the controls of its markup
    /// (LorriLia/CRM/Campaign/CHistory.aspx) that its code-behind uses: the back button and title, the status filter and
    /// refresh, the notices, the history grid with its templates, and the SMTP details with the resend
    /// buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_campaign_chistory_aspx : global::LorriLia.CRM.Campaign.CHistory, System.Web.SessionState.IRequiresSessionState
    {
        public crm_campaign_chistory_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Campaign/CHistory.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OCGridTemplateColumn Column(string headerText, BuildTemplateMethod build)
        {
            return new OCGridTemplateColumn { HeaderText = headerText, ItemTemplate = new CompiledBindableTemplateBuilder(build, null) };
        }

        /// <summary>A label bound to a field of the row.</summary>
        private Label Bound(string id, string field)
        {
            var label = new Label { ID = id };
            label.DataBinding += (s, e) => label.Text = Convert.ToString(Eval(field));
            return label;
        }

        /// <summary>A date of the row as the code-behind formats it.</summary>
        private Literal Date(string field)
        {
            var date = new Literal();
            date.DataBinding += (s, e) => date.Text = GetDate(Eval(field));
            return date;
        }

        private OCGrid BuildGrid()
        {
            grdHistory = new OCGrid { ID = "grdHistory", CssClass = "ocGrid", AllowMultiRowSelection = true };
            GridColumnCollection columns = grdHistory.MasterTableView.Columns;
            columns.Add(new OCGridClientSelectColumn { UniqueName = "Select" });
            OCGridTemplateColumn ids = Column(null, c =>
            {
                Label objectId = Bound("lblObjectId", "objectId");
                Label historyId = Bound("lblHistoryId", "campaignEmailId");
                objectId.Visible = historyId.Visible = false;
                Add(c, objectId, historyId);
            });
            ids.Display = false;
            columns.Add(ids);
            columns.Add(Column("Sent To", c => Add(c, Bound("lblContactName", "contactName"))));
            columns.Add(Column("Sent By", c => Add(c, Bound("lblSentUser", "sentUser"))));
            columns.Add(Column("Sent Date", c => Add(c, Date("dateSent"))));
            columns.Add(Column("Last Opened", c => Add(c, Date("lastOpened"))));
            columns.Add(Column("Final Status", c => Add(c, new HtmlGenericControl("div") { ID = "imgErrorMsg", Visible = false }, Bound("lblStatus", "status"),
                new OCToolTip { ID = "OCError", TargetControlID = "imgErrorMsg" })));
            return grdHistory;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            btnBack = new OcButton { ID = "btnBack", ButtonType = RadButtonType.StandardButton, ToolTip = "Back to Campaign", CssClass = "ocTransparentButton" };
            lblTitle = new Label { ID = "lblTitle" };
            ddlFilter = new OCCombobox { ID = "ddlFilter", AutoPostBack = true };
            btnRefresh = new OcButton { ID = "btnRefresh", Text = "Refresh", EnableViewState = false };
            free = frame.Control(new usercontrol_freeguardwarning_ascx(), "free");
            notifyMsg = frame.Control(new usercontrol_notify_ascx(), "notifyMsg");
            lbHeading = new Label { ID = "lbHeading" };
            hdnToggle = new HiddenField { ID = "hdnToggle", Value = "true" };
            tdExpand = new HtmlTableCell { ID = "tdExpand" };
            Add(tdExpand, lbHeading, hdnToggle);
            ddlAccount = new OCCombobox { ID = "ddlAccount", AutoPostBack = true };
            lbSpam = new Label { ID = "lbSpam" };
            hdnAccount = new HiddenField { ID = "hdnAccount" };
            txtSenderName = new OCTextBox { ID = "txtSenderName" };
            txtSenderEmail = new OCTextBox { ID = "txtSenderEmail" };
            tblFailed = new HtmlTable { ID = "tblFailed" };
            tblFailed.Rows.Add(Row(ddlAccount, lbSpam, hdnAccount));
            tblFailed.Rows.Add(Row(txtSenderName));
            tblFailed.Rows.Add(Row(txtSenderEmail));
            btnResend = new OcButton { ID = "btnResend", Text = "Resend Failed", Primary = true, EnableViewState = false };
            btnResendChecked = new OcButton { ID = "btnResendChecked", Text = "Resend Checked", EnableViewState = false };
            var smtp = new HtmlTable();
            smtp.Rows.Add(new HtmlTableRow { Cells = { tdExpand } });
            smtp.Rows.Add(Row(tblFailed));
            smtp.Rows.Add(Row(btnResend, btnResendChecked));
            frame.Add("<fieldset class=\"stickyBar\">\r\n<div class=\"d-inline-block\">\r\n", btnBack, "\r\n<div class=\"d-inline-block oc-header\">", lblTitle,
                "</div>\r\n</div>\r\n<div>\r\n", ddlFilter, "\r\n", btnRefresh, "\r\n</div>\r\n</fieldset>\r\n<div class=\"topgap\">\r\n", free, notifyMsg,
                "\r\n</div>\r\n", BuildGrid(), "\r\n", smtp, "\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610121;
        }
    }
}
