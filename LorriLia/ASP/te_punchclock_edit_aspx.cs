namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/PunchClock/Edit.aspx (the punch clock's Edit link), which no part holds: the
    /// site header, the user (a list for administrators), the period list, the punch rows control
    /// (~/TE/PunchClock/EditCtrl.ascx), Save and Cancel, and the history of changes (its columns named
    /// as the history line's parameters).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_punchclock_edit_aspx : global::LorriLia.TE.PunchClock.Edit, System.Web.SessionState.IRequiresSessionState
    {
        public te_punchclock_edit_aspx()
        {
            AppRelativeVirtualPath = "~/TE/PunchClock/Edit.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildHistory(Control c)
        {
            var line = new Literal();
            line.DataBinding += (s, e) =>
            {
                Func<string, object> field = name => DataBinder.Eval(line.NamingContainer, "DataItem." + name);
                line.Text = System.Web.HttpUtility.HtmlEncode(GetHistoryLine(Convert.ToString(field("firstName")), Convert.ToString(field("lastName")),
                    Convert.ToDateTime(field("punchDate")), Convert.ToDateTime(field("modifiedDateTime")), Convert.ToString(field("notes"))));
            };
            Add(c, line, "<br />\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = Scripts();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            siteheader = new Literal { ID = "siteheader" };
            lblUserName = new Label { ID = "lblUserName" };
            ddlUsers = new DropDownList { ID = "ddlUsers", AutoPostBack = true };
            ddlWeekStarting = new DropDownList { ID = "ddlWeekStarting", AutoPostBack = true };
            edit = Uc(this, new te_punchclock_editctrl_ascx(), "edit");
            btnSave = IconButton("btnSave", "icon-oc-save", "Save&nbsp;", null, true);
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link", CausesValidation = false };
            rptHistory = new Repeater { ID = "rptHistory", ItemTemplate = new CompiledTemplateBuilder(BuildHistory) };
            rwHistoryInfo = Row(rptHistory);
            rwHistoryInfo.ID = "rwHistoryInfo";
            var history = new HtmlTable();
            history.Rows.Add(rwHistoryInfo);
            Frame(this, "ocform", out _, out Body, ScriptManager1, "\r\n<div class=\"heading\">", siteheader, "</div>\r\n", notifyMsg,
                "\r\n<div class=\"topgap\">\r\n", lblUserName, ddlUsers, "\r\n", ddlWeekStarting, "\r\n</div>\r\n", edit,
                "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n", btnCancel, "\r\n</div>\r\n", history);
        }

        public override int GetTypeHashCode()
        {
            return 1774400101;
        }
    }
}
