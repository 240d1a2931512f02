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
    /// Page class for ~/TE/Timesheet/Admin/CustomFields.aspx (the custom fields of the timesheet admin
    /// menu), which no part holds: the menu, a row for each of the nine custom fields (its details and
    /// its edit or activate link, whose argument is the field's place in the list plus one) and the
    /// field editor window its code-behind opens.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_customfields_aspx : global::LorriLia.TE.Timesheet.Admin.CustomFields, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_customfields_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/CustomFields.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static Control Slot(string infix, int n, int argument, out Panel details, out Localize name, out Localize type,
            out HtmlGenericControl choicesRow, out Localize choices, out LinkButton edit, out LinkButton activate)
        {
            name = new Localize { ID = "lcl" + infix + "NameValue" + n };
            type = new Localize { ID = "lcl" + infix + "TypeValue" + n };
            choices = new Localize { ID = "lcl" + infix + "ChoicesValue" + n };
            choicesRow = new HtmlGenericControl("div") { ID = (infix == "" ? "choices" : "tsChoices") + n + "Row" };
            Add(choicesRow, choices);
            details = new Panel { ID = "pnl" + infix + "Details" + n };
            Add(details, name, " ", type, choicesRow);
            edit = new LinkButton { ID = "lnk" + infix + "Edit" + n, Text = "Edit", CommandArgument = argument.ToString() };
            activate = new LinkButton { ID = "lnk" + infix + "Activate" + n, Text = "Activate", CommandArgument = argument.ToString() };
            var slot = new PlaceHolder();
            Add(slot, details, edit, activate);
            return slot;
        }

        private void BuildWindow(Control container)
        {
            hdnCustomField = new HiddenField { ID = "hdnCustomField" };
            txtName = new TextBox { ID = "txtName" };
            lblError = new Literal { ID = "lblError" };
            rblType = new RadRadioButtonList { ID = "rblType" };
            rblType.Items.Add(new ButtonListItem { Text = "Text", Value = "Text" });
            rblType.Items.Add(new ButtonListItem { Text = "List", Value = "List" });
            txtChoices = new TextBox { ID = "txtChoices", TextMode = TextBoxMode.MultiLine };
            choicesRow = Row(txtChoices);
            choicesRow.ID = "choicesRow";
            rblState = new RadRadioButtonList { ID = "rblState" };
            rblState.Items.Add(new ButtonListItem { Text = "Active", Value = "1" });
            rblState.Items.Add(new ButtonListItem { Text = "Inactive", Value = "0" });
            btnSave = new RadButton { ID = "btnSave", Text = "Save" };
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            HtmlTable form = Rows(new Control[] { txtName, lblError }, new Control[] { rblType }, new Control[] { rblState }, new Control[] { btnSave, btnCancel });
            form.Rows.Insert(2, choicesRow);
            Add(container, hdnCustomField, form);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            free.Visible = false;
            ocwCustomField = new OCWindow { ID = "ocwCustomField", Modal = true };
            ocwCustomField.ContentTemplate = new CompiledTemplateBuilder(BuildWindow);
            hypCancel = CancelLink("hypCancel");
            var fields = new HtmlTable();
            fields.Rows.Add(Row(Slot("", 1, 1, out pnlDetails1, out lclNameValue1, out lclTypeValue1, out choices1Row, out lclChoicesValue1, out lnkEdit1, out lnkActivate1)));
            fields.Rows.Add(Row(Slot("", 2, 2, out pnlDetails2, out lclNameValue2, out lclTypeValue2, out choices2Row, out lclChoicesValue2, out lnkEdit2, out lnkActivate2)));
            fields.Rows.Add(Row(Slot("", 3, 3, out pnlDetails3, out lclNameValue3, out lclTypeValue3, out choices3Row, out lclChoicesValue3, out lnkEdit3, out lnkActivate3)));
            fields.Rows.Add(Row(Slot("", 4, 4, out pnlDetails4, out lclNameValue4, out lclTypeValue4, out choices4Row, out lclChoicesValue4, out lnkEdit4, out lnkActivate4)));
            fields.Rows.Add(Row(Slot("", 5, 5, out pnlDetails5, out lclNameValue5, out lclTypeValue5, out choices5Row, out lclChoicesValue5, out lnkEdit5, out lnkActivate5)));
            fields.Rows.Add(Row(Slot("", 6, 6, out pnlDetails6, out lclNameValue6, out lclTypeValue6, out choices6Row, out lclChoicesValue6, out lnkEdit6, out lnkActivate6)));
            fields.Rows.Add(Row(Slot("TS", 1, 7, out pnlTSDetails1, out lclTSNameValue1, out lclTSTypeValue1, out tsChoices1Row, out lclTSChoicesValue1, out lnkTSEdit1, out lnkTSActivate1)));
            fields.Rows.Add(Row(Slot("TS", 2, 8, out pnlTSDetails2, out lclTSNameValue2, out lclTSTypeValue2, out tsChoices2Row, out lclTSChoicesValue2, out lnkTSEdit2, out lnkTSActivate2)));
            fields.Rows.Add(Row(Slot("TS", 3, 9, out pnlTSDetails3, out lclTSNameValue3, out lclTSTypeValue3, out tsChoices3Row, out lclTSChoicesValue3, out lnkTSEdit3, out lnkTSActivate3)));
            form1 = Frame(this, "form1", out head, out Body, ZenreNoResource1, ScriptManager1, menuup,
                Rows(new Control[] { notifyMsg, free }, new Control[] { fields }, new Control[] { hypCancel }), ocwCustomField);
        }

        public override int GetTypeHashCode()
        {
            return 1774150413;
        }
    }
}
