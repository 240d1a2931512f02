namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/DeviceSync/GoogleSyncOptions.ascx, which no part holds
    /// compiled (the calendar's GoogleSyncOptions page builds it): the controls its code-behind
    /// wires, laid out as status, account and folders, direction, policies and the sync interval,
    /// then the buttons, with the texts and the interval values of the control's markup
    /// LorriLia/General/DeviceSync/GoogleSyncOptions.ascx: the interval in hours (the code-behind stores it in minutes),
    /// -1 for no automatic sync.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_googlesyncoptions_ascx : global::LorriLia.General.DeviceSync.GoogleSyncOptions
    {
        public general_devicesync_googlesyncoptions_ascx()
        {
            AppRelativeVirtualPath = "~/General/DeviceSync/GoogleSyncOptions.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static RadButton Toggle(string id, string text, ButtonToggleType type, string group)
        {
            return new RadButton { ID = id, Text = text, ButtonType = RadButtonType.ToggleButton, ToggleType = type, GroupName = group, AutoPostBack = false };
        }

        private static HtmlTableRow LabelRow(string label, params Control[] content)
        {
            var cell = new PlaceHolder();
            foreach (Control c in content) cell.Controls.Add(c);
            return Row(new LiteralControl(label), cell);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            statusTooltipErrorMsg = Uc(Page, new usercontrol_tooltip_ascx(), "statusTooltipErrorMsg");
            lblLastSync = new Label { ID = "lblLastSync" };
            imgRefresh = new RadButton { ID = "imgRefresh", Text = "Refresh", Visible = false };
            lblGoogleAc = new Label { ID = "lblGoogleAc" };
            btnAcctEdit = new LinkButton { ID = "btnAcctEdit", Text = "Edit" };
            lblContact = new Label { ID = "lblContact" };
            hdnContact = new HiddenField { ID = "hdnContact" };
            btnContactEdit = new LinkButton { ID = "btnContactEdit", Text = "Edit" };
            lblCalendar = new Label { ID = "lblCalendar" };
            hdnCalendar = new HiddenField { ID = "hdnCalendar" };
            btnCalendarEdit = new LinkButton { ID = "btnCalendarEdit", Text = "Edit" };
            rbSyncGoogle2OC = Toggle("rbSyncGoogle2OC", "Google → LorriLia (1-way)", ButtonToggleType.Radio, "direction");
            rbSyncOC2Google = Toggle("rbSyncOC2Google", "LorriLia → Google (1-way)", ButtonToggleType.Radio, "direction");
            rbSyncBoth = Toggle("rbSyncBoth", "Google ⇄ LorriLia (2-way)", ButtonToggleType.Radio, "direction");
            rbOCPolicy = Toggle("rbOCPolicy", "LorriLia overwrites Google", ButtonToggleType.Radio, "conflict");
            rbGooglePolicy = Toggle("rbGooglePolicy", "Google overwrites LorriLia", ButtonToggleType.Radio, "conflict");
            cbDeleteInGoogle = Toggle("cbDeleteInGoogle", "Delete the same item in Google", ButtonToggleType.CheckBox, null);
            cbDeleteInOC = Toggle("cbDeleteInOC", "Delete the same item in LorriLia", ButtonToggleType.CheckBox, null);
            cmbSyncEvery = new OCCombobox { ID = "cmbSyncEvery" };
            foreach (string[] item in new[] { new[] { "-- Do not Auto Sync --", "-1" }, new[] { "30 Mins", "0.5" }, new[] { "1 Hour", "1" }, new[] { "4 Hours", "4" },
                new[] { "12 Hours", "12" }, new[] { "Daily", "24" }, new[] { "Weekly", "168" } })
                cmbSyncEvery.Items.Add(new RadComboBoxItem(item[0], item[1]));
            btnSyncNow = new OcButton { ID = "btnSyncNow", Text = "Sync Now", Primary = true };
            btnSave = new OcButton { ID = "btnSave", Text = "Save Settings" };
            btnReset = new OcButton { ID = "btnReset", Text = "Reset" };
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };

            var table = new HtmlTable();
            table.Attributes["class"] = "topgap";
            table.Rows.Add(LabelRow("Status :", lblLastSync, statusTooltipErrorMsg, imgRefresh));
            table.Rows.Add(LabelRow("Google Account :", lblGoogleAc, new LiteralControl("&nbsp;"), btnAcctEdit));
            table.Rows.Add(LabelRow("Contact :", lblContact, hdnContact, new LiteralControl("&nbsp;"), btnContactEdit));
            trCalendar = LabelRow("Calendar :", lblCalendar, hdnCalendar, new LiteralControl("&nbsp;"), btnCalendarEdit);
            trCalendar.ID = "trCalendar";
            table.Rows.Add(trCalendar);
            table.Rows.Add(LabelRow("Direction", rbSyncGoogle2OC, new LiteralControl("<br />"), rbSyncOC2Google, new LiteralControl("<br />"), rbSyncBoth));
            table.Rows.Add(LabelRow("Same Item is changed in both Google and LorriLia", rbOCPolicy, new LiteralControl("<br />"), rbGooglePolicy));
            table.Rows.Add(LabelRow("An item is deleted in LorriLia", cbDeleteInGoogle));
            table.Rows.Add(LabelRow("An item is deleted in Google", cbDeleteInOC));
            table.Rows.Add(LabelRow("Auto Sync Every:", cmbSyncEvery));
            freeGuardMsg = Row(new LiteralControl("* Auto Sync is <b>not</b> available in your Standard Edition of LorriLia"));
            freeGuardMsg.ID = "freeGuardMsg";
            freeGuardMsg.Visible = false;
            table.Rows.Add(freeGuardMsg);
            table.Rows.Add(LabelRow("", btnSyncNow, new LiteralControl("&nbsp;"), btnSave, new LiteralControl("&nbsp;"), btnReset, new LiteralControl("&nbsp;"), btnCancel));
            Add(this, ScriptManager1, "\r\n", notifyMsg, "\r\n", table, "\r\n");
        }
    }
}
