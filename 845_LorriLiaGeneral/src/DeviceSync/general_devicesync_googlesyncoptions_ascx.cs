namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/DeviceSync/GoogleSyncOptions.ascx, which the first commit
    /// does not hold compiled (the calendar's GoogleSyncOptions page builds it): the controls its
    /// code-behind wires, laid out as status, account and folders, direction, policies and the
    /// sync interval, then the buttons. The interval list is in hours (the code-behind stores it
    /// in minutes); -1 is no automatic sync.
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
            notifyMsg = new global::ASP.usercontrol_notify_ascx();
            notifyMsg.InitializeAsUserControl(Page);
            notifyMsg.ID = "notifyMsg";
            statusTooltipErrorMsg = new global::ASP.usercontrol_tooltip_ascx();
            statusTooltipErrorMsg.InitializeAsUserControl(Page);
            statusTooltipErrorMsg.ID = "statusTooltipErrorMsg";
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
            rbSyncGoogle2OC = Toggle("rbSyncGoogle2OC", "Google to LorriLia", ButtonToggleType.Radio, "direction");
            rbSyncOC2Google = Toggle("rbSyncOC2Google", "LorriLia to Google", ButtonToggleType.Radio, "direction");
            rbSyncBoth = Toggle("rbSyncBoth", "Both ways", ButtonToggleType.Radio, "direction");
            rbOCPolicy = Toggle("rbOCPolicy", "LorriLia overwrites Google", ButtonToggleType.Radio, "conflict");
            rbGooglePolicy = Toggle("rbGooglePolicy", "Google overwrites LorriLia", ButtonToggleType.Radio, "conflict");
            cbDeleteInGoogle = Toggle("cbDeleteInGoogle", "An item deleted in LorriLia is deleted in Google", ButtonToggleType.CheckBox, null);
            cbDeleteInOC = Toggle("cbDeleteInOC", "An item deleted in Google is deleted in LorriLia", ButtonToggleType.CheckBox, null);
            cmbSyncEvery = new OCCombobox { ID = "cmbSyncEvery" };
            cmbSyncEvery.Items.Add(new RadComboBoxItem("Never", "-1"));
            foreach (string hours in new[] { "0.5", "1", "2", "4", "8", "12", "24" })
                cmbSyncEvery.Items.Add(new RadComboBoxItem(hours + (hours == "1" ? " hour" : " hours"), hours));
            btnSyncNow = new OcButton { ID = "btnSyncNow", Text = "Sync Now", Primary = true };
            btnSave = new OcButton { ID = "btnSave", Text = "Save" };
            btnReset = new OcButton { ID = "btnReset", Text = "Reset Sync" };
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };

            var table = new HtmlTable();
            table.Attributes["class"] = "topgap";
            table.Rows.Add(LabelRow("Last synchronization", lblLastSync, statusTooltipErrorMsg, imgRefresh));
            table.Rows.Add(LabelRow("Google account", lblGoogleAc, new LiteralControl("&nbsp;"), btnAcctEdit));
            table.Rows.Add(LabelRow("Contact folder", lblContact, hdnContact, new LiteralControl("&nbsp;"), btnContactEdit));
            trCalendar = LabelRow("Calendar", lblCalendar, hdnCalendar, new LiteralControl("&nbsp;"), btnCalendarEdit);
            trCalendar.ID = "trCalendar";
            table.Rows.Add(trCalendar);
            table.Rows.Add(LabelRow("Synchronization direction", rbSyncGoogle2OC, new LiteralControl("<br />"), rbSyncOC2Google, new LiteralControl("<br />"), rbSyncBoth));
            table.Rows.Add(LabelRow("When an item is changed on both sides", rbOCPolicy, new LiteralControl("<br />"), rbGooglePolicy));
            table.Rows.Add(LabelRow("Delete policy", cbDeleteInGoogle, new LiteralControl("<br />"), cbDeleteInOC));
            table.Rows.Add(LabelRow("Synchronize every", cmbSyncEvery));
            freeGuardMsg = Row(new LiteralControl(""), new LiteralControl("Automatic synchronization is not available in this edition."));
            freeGuardMsg.ID = "freeGuardMsg";
            freeGuardMsg.Visible = false;
            table.Rows.Add(freeGuardMsg);
            table.Rows.Add(LabelRow("", btnSyncNow, new LiteralControl("&nbsp;"), btnSave, new LiteralControl("&nbsp;"), btnReset, new LiteralControl("&nbsp;"), btnCancel));
            Add(this, ScriptManager1, "\r\n", notifyMsg, "\r\n", table, "\r\n");
        }
    }
}
