namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Tag/ManageTags.ascx, which the first commit does not hold
    /// compiled: the controls of its markup (LorriLia/General/Tag/ManageTags.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_tag_managetags_ascx : global::LorriLia.General.Tag.ManageTags
    {
        public general_tag_managetags_ascx()
        {
            AppRelativeVirtualPath = "~/General/Tag/ManageTags.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcButton Button(string id, string toolTip, string content, bool primary = false)
        {
            var button = new OcButton { ID = id, ToolTip = toolTip, EnableViewState = false, ButtonType = RadButtonType.StandardButton, Primary = primary };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        // A template's text bound to a field of the row (<%# Eval(field) %>).
        private static Literal Bound(string field, bool encode)
        {
            var literal = new Literal();
            literal.DataBinding += (s, e) =>
            {
                string value = System.Convert.ToString(DataBinder.Eval(DataBinder.GetDataItem(literal.BindingContainer), field));
                literal.Text = encode ? System.Web.HttpUtility.HtmlEncode(value) : value;
            };
            return literal;
        }

        private static CustomValidator NameCheck(string id, string control, string what)
        {
            return new CustomValidator { ID = id, ErrorMessage = "<br />" + what + " Name cannot start with ! character", ControlToValidate = control, ForeColor = System.Drawing.Color.Red, ValidationGroup = "Tag" };
        }

        // One row of the edit form: group, tag and description (the first row is cmbGroups, txtTag, txtDesc).
        private static HtmlTableRow TagRow(string rowId, string combo, string comboCheck, string tag, string tagCheck, string desc, Control tagRequired)
        {
            var row = new HtmlTableRow();
            if (rowId != null) { row.ID = rowId; row.Visible = false; }
            var group = new HtmlTableCell();
            group.Attributes["style"] = "vertical-align: top;";
            Add(group, new OCCombobox { ID = combo, Width = Unit.Pixel(130), AllowCustomText = true }, NameCheck(comboCheck, combo, "Group"), "&nbsp;");
            var name = new HtmlTableCell();
            Add(name, new TextBox { ID = tag, Width = Unit.Pixel(130) }, "&nbsp;");
            if (tagRequired != null) Add(name, tagRequired);
            Add(name, NameCheck(tagCheck, tag, "Tag"));
            var description = new HtmlTableCell();
            description.Attributes["style"] = "vertical-align: top;";
            Add(description, new TextBox { ID = desc, TextMode = TextBoxMode.MultiLine, Height = Unit.Pixel(32), Width = Unit.Pixel(150) });
            row.Cells.Add(group);
            row.Cells.Add(name);
            row.Cells.Add(description);
            return row;
        }

        private void BuildForm(Control c)
        {
            var table = new HtmlTable();
            table.Attributes["class"] = "topgap";
            table.Rows.Add(Row(new Literal { ID = "lit31", Text = "Tag Group" }, new Literal { ID = "lit33", Text = "Tag" }, new Literal { ID = "Literal1", Text = "Description" }));
            table.Rows.Add(TagRow(null, "cmbGroups", "CustomValidator2", "txtTag", "CustomValidator1", "txtDesc",
                new RequiredFieldValidator { ID = "RequiredFieldValidator1", ControlToValidate = "txtTag", ErrorMessage = "<br />Tag Name is required", ForeColor = System.Drawing.Color.Red, Display = ValidatorDisplay.Dynamic, ValidationGroup = "Tag" }));
            for (int i = 1; i <= 4; i++)
                table.Rows.Add(TagRow("trTag" + i, "OCCombobox" + i, "CustomValidator" + (2 * i + 1), "TextBox" + (2 * i - 1), "CustomValidator" + (2 * i + 2), "TextBox" + (2 * i), null));
            var save = Button("btnItemSave", null, "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;", true);
            save.EnableViewState = true;
            save.CommandName = "PerformInsert";
            save.ValidationGroup = "Tag";
            save.DataBinding += (s, e) => save.Visible = save.BindingContainer is IGridInsertItem;
            var update = Button("btnUpdate", null, "<i class=\"icon-oc-save buttonIcon\"></i>Update&nbsp;", true);
            update.EnableViewState = true;
            update.CommandName = "Update";
            update.ValidationGroup = "Tag";
            update.DataBinding += (s, e) => update.Visible = !(update.BindingContainer is IGridInsertItem);
            var buttons = new HtmlTableCell { ColSpan = 3 };
            Add(buttons, save, "\r\n", update, "\r\n", new LinkButton { ID = "btnCancel", CommandName = "Cancel", CssClass = "cancel-link", Text = "Cancel" });
            var buttonRow = new HtmlTableRow();
            buttonRow.Cells.Add(buttons);
            table.Rows.Add(buttonRow);
            Add(c, new Label { ID = "lblMsg", ForeColor = System.Drawing.Color.Red }, new Label { ID = "lblEditTagId", Visible = false }, table);
        }

        private OCGrid BuildGrid()
        {
            grdTags = new OCGrid { ID = "grdTags", CssClass = "ocGrid", BorderWidth = Unit.Pixel(1), AllowMultiRowSelection = true, Width = Unit.Pixel(700) };
            var view = grdTags.MasterTableView;
            view.AutoGenerateColumns = false;
            view.CommandItemDisplay = GridCommandItemDisplay.TopAndBottom;
            view.EditMode = GridEditMode.PopUp;
            view.NoMasterRecordsText = "No tags to display";
            var group = new OCGridGroupByExpression();
            group.SelectFields.Add(new OCGridGroupByField { FieldName = "TagGroupName", FieldAlias = "Tag", FormatString = "<span class='oc-subheader'>{0:D}</span>", HeaderValueSeparator = " Group " });
            group.GroupByFields.Add(new OCGridGroupByField { FieldName = "TagGroupName", SortOrder = GridSortOrder.Ascending });
            view.GroupByExpressions.Add(group);
            view.Columns.Add(new OCGridClientSelectColumn { UniqueName = "ClientSelectColumn" });
            view.Columns.Add(new OCGridTemplateColumn
            {
                Display = false,
                ItemTemplate = new CompiledTemplateBuilder(c =>
                {
                    var hidden = new HiddenField { ID = "hdnTagId" };
                    hidden.DataBinding += (s, e) => hidden.Value = System.Convert.ToString(DataBinder.Eval(DataBinder.GetDataItem(hidden.BindingContainer), "TagId"));
                    Add(c, hidden);
                })
            });
            view.Columns.Add(new OCGridTemplateColumn { HeaderText = "Name", ItemTemplate = new CompiledTemplateBuilder(c => Add(c, Bound("TagName", true))) });
            view.Columns.Add(new OCGridTemplateColumn { HeaderText = "Description", ItemTemplate = new CompiledTemplateBuilder(c => Add(c, Bound("TagDescription", true))) });
            view.Columns.Add(new OCGridTemplateColumn { HeaderText = "Objects", ItemTemplate = new CompiledTemplateBuilder(c => Add(c, Bound("ObjectTagged", false))) });
            view.Columns.Add(new OCGridTemplateColumn
            {
                HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, "Functions")),
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new LinkButton { ID = "btnEdit", Text = "<i class='icon-oc-edit link-button-icon'></i>", CommandName = "Edit" }))
            });
            view.EditFormSettings.InsertCaption = "Add New Tag";
            view.EditFormSettings.CaptionFormatString = "Edit Tag";
            view.EditFormSettings.EditFormType = GridEditFormType.Template;
            view.EditFormSettings.PopUpSettings.Width = Unit.Pixel(550);
            view.EditFormSettings.PopUpSettings.Modal = true;
            view.EditFormSettings.FormTemplate = new CompiledTemplateBuilder(BuildForm);
            return grdTags;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            codeBlock1 = new OCCodeBlock { ID = "codeBlock1" };
            Add(codeBlock1, "\r\n<script type=\"text/javascript\">\r\nfunction RadWindowClose(sender, args) {\r\n    top.frames[0].location.href = top.frames[0].location.href;\r\n}\r\n</script>\r\n");
            btnBack = Button("btnBack", "Back to List", "<i class=\"icon-oc-arrow-back\"></i>");
            btnBack.ButtonType = RadButtonType.LinkButton;
            btnBack.CssClass = "ocTransparentButton";
            btnBack.EnableViewState = true;
            lblParentDtls = new Label { ID = "lblParentDtls", CssClass = "p-l-12" };
            lnkDeleteChecked = Button("lnkDeleteChecked", "Delete all checked Tags", "<i class=\"icon-oc-delete buttonBarIcon\"></i>Delete&nbsp;");
            lnkUngroupTags = Button("lnkUngroupTags", "Ungroup all checked tags", "<i class=\"icon-oc-reset buttonBarIcon\"></i>Ungroup&nbsp;");
            btnUpdate = Button("btnUpdate", "Update Tags in the Object", "<i class=\"icon-oc-save buttonBarIcon\"></i>Update&nbsp;", true);
            btnUpdate.Visible = false;
            lnkModifyTagGroup = Button("lnkModifyTagGroup", "Modify the name of the tag group", "<i class=\"icon-oc-edit buttonBarIcon\"></i>Modify Tag Group&nbsp;", true);
            lnkDeleteChecked1 = Button("lnkDeleteChecked1", "Delete all checked Tags", "<i class=\"icon-oc-delete buttonBarIcon\"></i>Delete&nbsp;");
            lnkUngroupTags1 = Button("lnkUngroupTags1", "Ungroup all checked tags", "<i class=\"icon-oc-reset buttonBarIcon\"></i>Ungroup&nbsp;");
            btnUpdate1 = Button("btnUpdate1", "Update Tags in the Object", "<i class=\"icon-oc-save buttonBarIcon\"></i>Update&nbsp;", true);
            btnUpdate1.Visible = false;
            lnkModifyTagGroup1 = Button("lnkModifyTagGroup1", "Modify the name of the tag group", "<i class=\"icon-oc-edit buttonBarIcon\"></i>Modify Tag Group&nbsp;", true);
            var notifyControl = new usercontrol_notify_ascx();
            notify = notifyControl;
            notifyControl.InitializeAsUserControl(Page);
            notifyControl.ID = "notify";
            lit21 = new HtmlGenericControl("label") { ID = "lit21", InnerText = "Select Tag Group" };
            lit21.Attributes["class"] = "p-r-8";
            ddlGroupFilter = new OCCombobox { ID = "ddlGroupFilter", AutoPostBack = true };
            lnkGroupEdit = new LinkButton { ID = "lnkGroupEdit" };
            lnkGroupEdit.Style["vertical-align"] = "text-bottom";
            lnkGroupDelete = new LinkButton { ID = "lnkGroupDelete" };
            lnkGroupDelete.Style["vertical-align"] = "text-bottom";
            var group = new general_tag_editgroup_ascx();
            editGroup = group;
            group.InitializeAsUserControl(Page);
            group.ID = "editGroup";
            RadWindowManager1 = new OCWindow { ID = "RadWindowManager1", Modal = true, ReloadOnShow = true, RestrictionZoneID = "NavigateUrlZone", VisibleStatusbar = false, Width = Unit.Pixel(450), Height = Unit.Pixel(200), OnClientClose = "RadWindowClose" };
            RadWindowManager1.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, group));
            Add(this, "\r\n", codeBlock1, "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">\r\nNew / Edit Tags", lblParentDtls, "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n",
                lnkDeleteChecked, "\r\n", lnkUngroupTags, "\r\n", btnUpdate, "\r\n", lnkModifyTagGroup, "\r\n</div>\r\n</div>\r\n</fieldset>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n",
                notifyControl, "\r\n<div class=\"m-b-8\">\r\n", lit21, "\r\n", ddlGroupFilter, "\r\n", lnkGroupEdit, "\r\n", lnkGroupDelete, "\r\n</div>\r\n", BuildGrid(),
                "\r\n<div class=\"p-t-24\">\r\n</div>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", lnkDeleteChecked1, "\r\n", lnkUngroupTags1, "\r\n", btnUpdate1, "\r\n",
                lnkModifyTagGroup1, "\r\n</td>\r\n</tr>\r\n</table>\r\n", RadWindowManager1, "\r\n");
        }
    }
}
