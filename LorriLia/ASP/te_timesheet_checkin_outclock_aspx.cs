namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/checkIn_Outclock.aspx (the check out window of the timesheet's
    /// check in/out box), which no part holds: the controls of its markup (LorriLia/TE/Timesheet/checkIn_Outclock.aspx)
    /// that its code-behind uses, with its script's functions that the code calls (CloseWindow, and
    /// CloseModal through the ajax manager).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_checkin_outclock_aspx : global::LorriLia.TE.Timesheet.checkIn_Outclock, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_checkin_outclock_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/checkIn_Outclock.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static RadComboBox Combo(string id)
        {
            return new RadComboBox { ID = id, HighlightTemplatedItems = true, MarkFirstMatch = true, Width = Unit.Pixel(285) };
        }

        /// <summary>The row of a custom field: its name and its editor.</summary>
        private HtmlTableRow Custom(int n, out Label name, out global::LorriLia.UserControl.customUserControl editor)
        {
            name = new Label { ID = "Customfield" + n };
            editor = Uc(this, new usercontrol_customusercontrol_ascx(), "custom_" + n + "Ctrl");
            HtmlTableRow row = Row(name, editor);
            row.ID = "trCustom" + n;
            return row;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            ZenreNoResource1 = Zenre();
            radCodeBlock = new RadCodeBlock { ID = "radCodeBlock" };
            Add(radCodeBlock, "\r\n<script type=\"text/javascript\">\r\nfunction GetRadWindow() {\r\n    var oWindow = null;\r\n    if (window.radWindow)\r\n        oWindow = window.radWindow;\r\n"
                + "    else if (window.frameElement && window.frameElement.radWindow)\r\n        oWindow = window.frameElement.radWindow;\r\n    return oWindow;\r\n}\r\n"
                + "function CloseModal() {\r\n    setTimeout(function () { GetRadWindow().close(); }, 0);\r\n    top.location.href = top.location.href;\r\n}\r\n"
                + "function CloseWindow() {\r\n    setTimeout(function () { GetRadWindow().close(); }, 0);\r\n}\r\n</script>\r\n");
            RadAjaxManager1 = new OCAjaxManager { ID = "RadAjaxManager1" };
            lblalert = new Label { ID = "lblalert" };
            lblalert.Style["color"] = "red";
            lblTaskDate = new Label { ID = "lblTaskDate" };
            lclClientProject = new Label { ID = "lclClientProject" };
            cmbParent = Combo("cmbParent");
            cmbParent.AutoPostBack = true;
            lclTask = new Label { ID = "lclTask" };
            cmbChild = Combo("cmbChild");
            cmbChild.AutoPostBack = true;
            cmbBillable = Combo("cmbBillable");
            cmbBillable.Items.Add(new RadComboBoxItem("Yes", "Y"));
            cmbBillable.Items.Add(new RadComboBoxItem("No", "N"));
            cmbPayroll = Combo("cmbPayroll");
            trPayroll = Row(cmbPayroll);
            trPayroll.ID = "trPayroll";
            txtdescription = new TextBox { ID = "txtdescription", TextMode = TextBoxMode.MultiLine, Rows = 3, Width = Unit.Pixel(285) };
            trCustom1 = Custom(1, out Customfield1, out custom_1Ctrl);
            trCustom2 = Custom(2, out Customfield2, out custom_2Ctrl);
            trCustom3 = Custom(3, out Customfield3, out custom_3Ctrl);
            trCustom4 = Custom(4, out Customfield4, out custom_4Ctrl);
            trCustom5 = Custom(5, out Customfield5, out custom_5Ctrl);
            trCustom6 = Custom(6, out Customfield6, out custom_6Ctrl);
            dpInTime = new RadTimePicker { ID = "dpInTime" };
            dpOutTime = new RadTimePicker { ID = "dpOutTime" };
            rtbBreakTime = new RadTextBox { ID = "rtbBreakTime", Width = Unit.Pixel(85) };
            hdnIsPostBack = new HiddenField { ID = "hdnIsPostBack" };
            btnCheckOut = Templated("btnCheckOut", "<i class=\"icon-oc-checkout buttonIcon\"></i>Check out&nbsp;");
            btnCheckOut.Primary = true;
            btnCheckOut.EnableViewState = true;
            btnCancel = Templated("btnCancel", "<i class=\"icon-oc-close buttonIcon\"></i>Close&nbsp;");
            btnReset = Templated("btnReset", "<i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;");
            HtmlTable task = Rows(new Control[] { lblTaskDate }, new Control[] { lclClientProject, cmbParent }, new Control[] { lclTask, cmbChild }, new Control[] { cmbBillable });
            task.Rows.Add(trPayroll);
            task.Rows.Add(Row(txtdescription));
            foreach (HtmlTableRow custom in new[] { trCustom1, trCustom2, trCustom3, trCustom4, trCustom5, trCustom6 })
                task.Rows.Add(custom);
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, ZenreNoResource1, radCodeBlock, RadAjaxManager1, lblalert, task,
                Rows(new Control[] { dpInTime, dpOutTime, rtbBreakTime }, new Control[] { hdnIsPostBack, btnCheckOut, btnCancel, btnReset }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150512;
        }
    }
}
