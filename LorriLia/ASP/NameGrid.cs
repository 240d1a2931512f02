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
    /// A grid of named items (the relation types, the contact roles) with its item and edit
    /// templates, from the markup of the relation types page (LorriLia/CRM/Admin/RelationTypesEdit.aspx): the name
    /// over a hidden id, edit and delete, and in the edit form the name box with its check and
    /// save (insert), update and cancel.
    /// </summary>
    internal static class NameGrid
    {
        private static LinkButton Link(string id, string toolTip, string icon, string commandName)
        {
            return new LinkButton { ID = id, ToolTip = toolTip, Text = "<i class='" + icon + "'></i>", CommandName = commandName };
        }

        internal static OCGrid Build(string id, string idField, string nameField, string itemIdId, string editIdId, string nameId, string deleteConfirm,
            Func<string, object> eval)
        {
            var grid = new OCGrid { ID = id, Width = Unit.Pixel(500), CssClass = "ocGrid" };
            grid.MasterTableView.EditMode = GridEditMode.EditForms;
            var name = new OCGridTemplateColumn { HeaderText = "Name" };
            name.ItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                var itemId = new HiddenField { ID = itemIdId };
                itemId.DataBinding += (s, e) => itemId.Value = Convert.ToString(eval(idField));
                var lblName = new Label { ID = "lblName" };
                lblName.DataBinding += (s, e) => lblName.Text = System.Web.HttpUtility.HtmlEncode(Convert.ToString(eval(nameField)));
                Add(c, itemId, lblName);
            }, null);
            name.EditItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                var editId = new HiddenField { ID = editIdId };
                editId.DataBinding += (s, e) => editId.Value = Convert.ToString(eval(idField));
                var txtName = new TextBox { ID = nameId, Width = Unit.Pixel(150) };
                txtName.DataBinding += (s, e) => txtName.Text = Convert.ToString(eval(nameField));
                var valName = new RequiredFieldValidator { ID = "valName", ForeColor = System.Drawing.Color.Red, ControlToValidate = nameId, ErrorMessage = "* Name is required", ValidationGroup = "nameValidation" };
                Add(c, editId, "<label class=\"required\">*</label>", txtName, valName);
            }, null);
            var functions = new OCGridTemplateColumn();
            functions.HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, "Functions"));
            functions.ItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                LinkButton btnDelete = Link("btnDelete", "Delete", "icon-oc-delete", "Delete");
                btnDelete.OnClientClick = "return confirm('" + deleteConfirm + "');";
                Add(c, "<span class=\"p-r-48\">", Link("btnEdit", "Edit", "icon-oc-edit", "Edit"), btnDelete, "</span>");
            }, null);
            functions.EditItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                LinkButton btnSave = Link("btnSave", "Save", "icon-oc-save", "PerformInsert");
                btnSave.ValidationGroup = "nameValidation";
                btnSave.DataBinding += (s, e) => btnSave.Visible = btnSave.BindingContainer is IGridInsertItem;
                LinkButton btnUpdate = Link("btnUpdate", "Update", "icon-oc-save", "Update");
                btnUpdate.ValidationGroup = "nameValidation";
                btnUpdate.DataBinding += (s, e) => btnUpdate.Visible = !(btnUpdate.BindingContainer is IGridInsertItem);
                Add(c, btnSave, btnUpdate, Link("btnCancel", "Cancel", "icon-oc-cancel", "Cancel"));
            }, null);
            functions.ItemStyle.VerticalAlign = VerticalAlign.Top;
            functions.ItemStyle.Width = Unit.Pixel(125);
            functions.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            grid.MasterTableView.Columns.Add(name);
            grid.MasterTableView.Columns.Add(functions);
            return grid;
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Admin/RelationTypesEdit.aspx, which the first commit does not hold: the
    /// controls of its markup (LorriLia/CRM/Admin/RelationTypesEdit.aspx), with the relation grid of
    /// <see cref="NameGrid.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_relationtypesedit_aspx : global::LorriLia.CRM.Admin.RelationTypesEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_relationtypesedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/RelationTypesEdit.aspx";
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

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1", EnablePageMethods = true };
            var menu = new crm_admin_metafieldmenus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            btnBack = Button("btnBack", "<i class=\"icon-oc-arrow-back\"></i>", RadButtonType.LinkButton);
            btnBack.ToolTip = "Back to List";
            btnBack.CssClass = "ocTransparentButton";
            loc1 = new Localize { ID = "loc1", Text = "Manage Relationship" };
            hypNext = Button("hypNext", "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;", RadButtonType.StandardButton);
            hypNext.EnableViewState = false;
            hypNext.AutoPostBack = false;
            hypNext.OnClientClicking = "transferWindow";
            hypNext.Attributes["alternatetext"] = "go to the next screen";
            var guard = new usercontrol_guardwarning_ascx();
            free = guard;
            guard.InitializeAsUserControl(this);
            guard.ID = "free";
            guard.Visible = false;
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Text = "Please check below for errors.";
            notify.Visible = false;
            btnAdd = Button("btnAdd", "<i class=\"icon-oc-add buttonIcon\"></i>Add Relation&nbsp;", RadButtonType.StandardButton);
            btnAdd.CssClass = "m-l-0";
            btnAdd.EnableViewState = false;
            btnAdd.Primary = true;
            btnAdd.Attributes["alternatetext"] = "Add Relation";
            var help = new general_quickhelp_ascx();
            quickhelp = help;
            help.InitializeAsUserControl(this);
            help.ID = "quickhelp";
            grdRelations = NameGrid.Build("grdRelations", "RelationTypeId", "RelationName", "hdnRelId", "txtRelId", "txtName", "Delete this Relationship?", Eval);
            Add(ocform, ZenreNoResource1, ScriptManager1, menu,
                "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"oc-header d-inline-block p-t-4\">\r\n", loc1, "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", hypNext,
                "\r\n</div>\r\n</div>\r\n</fieldset>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n", guard, notify,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table>\r\n<tr>\r\n<td>\r\n", btnAdd, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"p-t-16\">\r\n", grdRelations,
                "\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<div style=\"clear: both; width: 650px; float: right\">\r\n", help,
                "\r\n</div>\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1790652283;
        }
    }
}
