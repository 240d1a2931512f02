namespace ASP
{
    using System;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Control class for ~/General/Metabase/Admin/metaFields.ascx (the fields admin of an entity),
    /// which no part holds: the controls of its markup (LorriLia/General/Metabase/Admin/metaFields.ascx), with the field grid's
    /// grouping by section and the item templates whose controls the code-behind finds.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_admin_metafields_ascx : global::LorriLia.General.Metabase.Admin.MetaFields
    {
        public general_metabase_admin_metafields_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/Admin/metaFields.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcButton Button(string id, string content, RadButtonType type)
        {
            var button = new OcButton { ID = id, ButtonType = type };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        /// <summary>A hidden text box holding one column of the row.</summary>
        private TextBox Hidden(string id, string field)
        {
            var box = new TextBox { ID = id, Visible = false };
            box.DataBinding += (s, e) => box.Text = Convert.ToString(Eval(field));
            return box;
        }

        /// <summary>A flag column: its icon and the hidden input that keeps the value.</summary>
        private void Flag(Control c, string divId, string field)
        {
            var div = new HtmlGenericControl("div") { ID = divId };
            div.DataBinding += (s, e) => Add(div, GetIcon(Eval(field)));
            var hidden = new HtmlInputHidden { ID = field };
            hidden.DataBinding += (s, e) => hidden.Value = Convert.ToString(Eval(field));
            Add(c, div, hidden);
        }

        private static OCGridTemplateColumn Column(string headerText, string group, bool visible, BuildTemplateMethod item)
        {
            var column = new OCGridTemplateColumn { HeaderText = headerText, ColumnGroupName = group, Visible = visible };
            column.ItemTemplate = new CompiledBindableTemplateBuilder(item, null);
            return column;
        }

        private void BuildActions(Control c)
        {
            var configure = new HyperLink { ID = "lnkConfigure" };
            configure.DataBinding += (s, e) => configure.Visible = getGrdVisibility(Eval("strtype"));
            var configureItems = new HyperLink { ID = "lnkConfigureItems" };
            configureItems.DataBinding += (s, e) => configureItems.Visible = getGrdVisibilityForChildCombo(Eval("strtype"));
            Add(c, new HyperLink { ID = "lnkUdfModify" }, "&nbsp;", new LinkButton { ID = "lnkUdfDelete" }, "&nbsp;", configure, configureItems);
        }

        private OCGrid BuildGrid()
        {
            grdFields = new OCGrid { ID = "grdFields", CssClass = "ocGrid" };
            var section = new OCGridGroupByExpression();
            section.SelectFields.Add(new OCGridGroupByField { FieldName = "sectionName", FieldAlias = "Section", FormatString = "<span class='oc-subheader'>{0:D}</span>", HeaderValueSeparator = ": " });
            section.GroupByFields.Add(new OCGridGroupByField { FieldName = "sectionId", SortOrder = GridSortOrder.Ascending });
            GridTableView view = grdFields.MasterTableView;
            view.GroupByExpressions.Add(section);
            view.Columns.Add(new OCGridBoundColumn { DataField = "id", Visible = false });
            view.Columns.Add(Column(null, null, false, c => Add(c, Hidden("txtFieldId", "id"), Hidden("txtSectionId", "sectionId"))));
            view.Columns.Add(Column(null, null, false, c => Add(c, Hidden("txtParent", "parentId"))));
            view.Columns.Add(Column(null, null, false, c => Add(c, Hidden("txtIsNewRequired", "IsNewRequired"))));
            view.Columns.Add(Column(null, null, false, c => Add(c, Hidden("txtFieldType", "type"))));
            view.Columns.Add(Column("Display Name", null, true, c =>
            {
                var name = new HyperLink { ID = "hypFieldVal" };
                name.DataBinding += (s, e) => name.Text = Convert.ToString(Eval("name"));
                Add(c, name);
            }));
            view.Columns.Add(Column("Field Type", null, true, c =>
            {
                var type = new Label { ID = "lblEntityType" };
                type.DataBinding += (s, e) => type.Text = Convert.ToString(Eval("strtype"));
                Add(c, type);
            }));
            view.Columns.Add(Column("List screen", null, true, c => Flag(c, "divIsPreferred", "isPreferred")));
            view.Columns.Add(Column("Required", null, true, c => Flag(c, "divIsRequired", "isRequired")));
            view.Columns.Add(Column("Read", "permissionRole", true, c => Add(c, Hidden("txtViewRoleId", "viewRoleId"), new Label { ID = "lblViewRoles" })));
            view.Columns.Add(Column("Add New", "permissionRole", true, c => Add(c, Hidden("txtAddRoleId", "addRoleId"), new Label { ID = "lblAddRoles" })));
            view.Columns.Add(Column("Edit", "permissionRole", true, c => Add(c, Hidden("txtEditRoleId", "editRoleId"), new Label { ID = "lblEditRoles" })));
            OCGridTemplateColumn actions = Column("Actions", null, true, BuildActions);
            actions.ItemStyle.Wrap = false;
            actions.ItemStyle.CssClass = "t-left p-l-24";
            view.Columns.Add(actions);
            return grdFields;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnBack = Button("btnBack", "<i class=\"icon-oc-arrow-back\"></i>", RadButtonType.LinkButton);
            btnBack.ToolTip = "Back to List";
            btnBack.CssClass = "ocTransparentButton";
            lblTitle = new Label { ID = "lblTitle" };
            btnCont = Button("btnCont", "<i class=\"icon-oc-cont buttonBarIcon\"></i>Next&nbsp;", RadButtonType.StandardButton);
            btnCont.CommandName = "Save";
            btnCont.EnableViewState = false;
            hypAddUdf = Button("hypAddUdf", "<i class=\"icon-oc-add buttonBarIcon\"></i>Add Custom Field&nbsp;", RadButtonType.StandardButton);
            hypAddUdf.AutoPostBack = false;
            hypAddUdf.EnableViewState = false;
            hypAddUdf.Primary = true;
            free = Uc(Page, new usercontrol_guardwarning_ascx(), "free");
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            loc1 = new HtmlGenericControl("label") { ID = "loc1" };
            loc1.Style["font-size"] = "11px";
            Add(loc1, "** Please note that Group Administrators and Contact Owner will have write privilege to all the fields even though they may not be mentioned specifically on the edit permission column.");
            tdWarning = new HtmlTableCell { ID = "tdWarning" };
            tdWarning.Controls.Add(loc1);
            loc2 = new HtmlGenericControl("label") { ID = "loc2" };
            loc2.Attributes["class"] = "oc-header";
            Add(loc2, "There are currently no custom fields to display");
            tdNoFields = new HtmlTableCell { ID = "tdNoFields", Visible = false };
            tdNoFields.Attributes["class"] = "p-b-24";
            tdNoFields.Controls.Add(loc2);
            var fields = new HtmlTable();
            fields.Attributes["class"] = "w-95";
            fields.Rows.Add(Row(BuildGrid()));
            fields.Rows.Add(new HtmlTableRow { Cells = { tdWarning } });
            fields.Rows.Add(new HtmlTableRow { Cells = { tdNoFields } });
            radFixedFieldsWindow = new RadWindow { ID = "radFixedFieldsWindow", VisibleStatusbar = false, OnClientPageLoad = "OnClientPageLoad" };
            radCustomFieldsWindow = new RadWindow { ID = "radCustomFieldsWindow", OnClientPageLoad = "OnClientPageLoad" };
            Add(this, Zenre(), "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">\r\n", lblTitle, "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", btnCont, "\r\n", hypAddUdf,
                "\r\n</div>\r\n</div>\r\n</fieldset>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n", free, notifyMsg, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", fields,
                "\r\n</td>\r\n</tr>\r\n</table>\r\n", radFixedFieldsWindow, "\r\n", radCustomFieldsWindow, "\r\n");
        }
    }
}
