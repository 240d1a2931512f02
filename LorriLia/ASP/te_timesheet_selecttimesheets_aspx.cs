namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/selectTimesheets.aspx (the users and dates of a timesheet export
    /// or report, from the import/export and search pages), which no part holds: the menu, the back and
    /// continue buttons, the dates, the status and DCAA rows and the TE user list (served at
    /// ~/te/chkSelectUsers.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_selecttimesheets_aspx : global::LorriLia.TE.Timesheet.SelectTimesheets, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_selecttimesheets_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/selectTimesheets.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcButton Continue(string id)
        {
            OcButton button = Templated(id, "<i class=\"icon-oc-next buttonIcon\"></i>Continue&nbsp;");
            button.Primary = true;
            return button;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            btnBack = Back("Back");
            lblHdrMsg = new Label { ID = "lblHdrMsg" };
            btnContinue = Continue("btnContinue");
            btnContinue2 = Continue("btnContinue2");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            ocdpFromDate = new OCDatePicker { ID = "ocdpFromDate" };
            ocdpToDate = new OCDatePicker { ID = "ocdpToDate" };
            chkDCAA = new CheckBox { ID = "chkDCAA", Text = "DCAA" };
            rowDCAA = Row(chkDCAA);
            rowDCAA.ID = "rowDCAA";
            cbOnlyApproved = new CheckBox { ID = "cbOnlyApproved", Text = "Approved" };
            cbOnlySubmitted = new CheckBox { ID = "cbOnlySubmitted", Text = "Submitted" };
            selApproved = Row(cbOnlyApproved, cbOnlySubmitted);
            selApproved.ID = "selApproved";
            selUsers = Uc(this, new te_chkselectusers_ascx(), "selUsers");
            lblUserName = new Label { ID = "lblUserName" };
            hypCancel = CancelLink("hypCancel");
            HtmlTable choices = Rows(new Control[] { notifyMsg }, new Control[] { ocdpFromDate, ocdpToDate }, new Control[] { selUsers, lblUserName });
            choices.Rows.Add(rowDCAA);
            choices.Rows.Add(selApproved);
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup, Rows(new Control[] { btnBack, lblHdrMsg, btnContinue }), choices,
                Rows(new Control[] { btnContinue2, hypCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150506;
        }
    }
}
