namespace ASP
{
    using System;
    using System.Data;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Admin/ListValueEdit.aspx (the pop-up confFixedFields.aspx and
    /// confUdf.aspx open for a list field), which the first commit does not hold: the controls of
    /// the ListValueEdit designer file and the value repeater's rows.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_listvalueedit_aspx : global::LorriLia.Tracker.Admin.ListValueEdit, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_listvalueedit_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/ListValueEdit.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        private static OcButton Button(string id, string content, string commandName)
        {
            var button = new OcButton { ID = id, CommandName = commandName, EnableViewState = false, ButtonType = RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        private int RowCount
        {
            get { return rptValues.DataSource is DataView ? ((DataView)rptValues.DataSource).Count : 0; }
        }

        private void BuildHeader(Control container)
        {
            Add(container, "<table class=\"ocGrid\">\r\n<tr>\r\n<th>Value</th>\r\n<th>",
                new Localize { ID = "loc22", Text = "Color" }, "</th>\r\n<th>", new Localize { ID = "loc23", Text = "Style" }, "</th>\r\n<th>Actions</th>\r\n</tr>");
        }

        private void BuildItem(Control container)
        {
            var txtValue = new TextBox { ID = "txtValue", MaxLength = 50 };
            txtValue.DataBinding += (s, e) => txtValue.Text = Convert.ToString(Eval("value"));
            var markError = new Label { ID = "markError", Text = "*", CssClass = "required", Visible = false };
            var radColorPicker = new RadColorPicker { ID = "radColorPicker", ShowIcon = true };
            radColorPicker.DataBinding += (s, e) => radColorPicker.SelectedColor = GetColorValue(Eval("colorCode"));
            var chkBold = new CheckBox { ID = "chkBold", Text = "B" };
            chkBold.DataBinding += (s, e) => chkBold.Checked = IsChecked(Eval("styleCode"), "B");
            var chkItalics = new CheckBox { ID = "chkItalics", Text = "I" };
            chkItalics.DataBinding += (s, e) => chkItalics.Checked = IsChecked(Eval("styleCode"), "I");
            var btnUp = new LinkButton { ID = "btnUp", CommandName = "MoveUp", ToolTip = "Move up", Text = "<i class=\"icon-oc-arrow-up link-button-icon\"></i>" };
            btnUp.DataBinding += (s, e) => { btnUp.CommandArgument = GetId(Eval("id")); btnUp.Visible = isMoveUpVisible(Eval("orderNumber"), RowCount); };
            var btnDown = new LinkButton { ID = "btnDown", CommandName = "MoveDown", ToolTip = "Move down", Text = "<i class=\"icon-oc-arrow-down link-button-icon\"></i>" };
            btnDown.DataBinding += (s, e) => { btnDown.CommandArgument = GetId(Eval("id")); btnDown.Visible = isMoveDownVisible(Eval("orderNumber"), RowCount); };
            var btnRemove = new LinkButton { ID = "btnRemove", CommandName = "Remove", Text = "<i class=\"icon-oc-delete link-button-icon\"></i>" };
            btnRemove.DataBinding += (s, e) => { btnRemove.CommandArgument = GetId(Eval("id")); btnRemove.ToolTip = getRemoveAlternateText(); };
            Add(container, "\r\n<tr>\r\n<td>", txtValue, markError, "</td>\r\n<td>", radColorPicker, "</td>\r\n<td>", chkBold, chkItalics,
                "</td>\r\n<td>", btnUp, btnDown, btnRemove, "</td>\r\n</tr>");
        }

        private void BuildContent(Control container)
        {
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            var guard = new usercontrol_guardwarning_ascx();
            free = guard;
            guard.InitializeAsUserControl(this);
            guard.ID = "free";
            guard.Visible = false;
            rowTopHelp = new HtmlGenericControl("div") { ID = "rowTopHelp" };
            litTopHelp = new HtmlGenericControl("span") { ID = "litTopHelp" };
            Add(rowTopHelp, litTopHelp);
            rowCheckBox = new HtmlGenericControl("div") { ID = "rowCheckBox" };
            chkColorCode = new CheckBox { ID = "chkColorCode", Text = "Color code", AutoPostBack = true };
            chkStyleCode = new CheckBox { ID = "chkStyleCode", Text = "Style code", AutoPostBack = true };
            Add(rowCheckBox, chkColorCode, "&nbsp;", chkStyleCode);
            loc4 = new Localize { ID = "loc4", Text = "New Value:" };
            txtAdd = new TextBox { ID = "txtAdd", MaxLength = 50 };
            lblAddErrorMsg = new Label { ID = "lblAddErrorMsg", CssClass = "required", Visible = false };
            btnAdd = Button("btnAdd", "<i class=\"icon-oc-add buttonIcon\"></i>Add&nbsp;", "Add");
            loc7 = new Localize { ID = "loc7", Text = "List Items" };
            labUnspecified = new Label { ID = "labUnspecified", Text = "No values have been entered yet." };
            rptValues = new Repeater { ID = "rptValues" };
            rptValues.HeaderTemplate = new CompiledTemplateBuilder(BuildHeader);
            rptValues.ItemTemplate = new CompiledBindableTemplateBuilder(BuildItem, null);
            rptValues.FooterTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n</table>"));
            fieldSetListItems = new HtmlGenericControl("fieldset") { ID = "fieldSetListItems" };
            Add(fieldSetListItems, "<legend>", loc7, "</legend>\r\n", labUnspecified, rptValues);
            loc5 = new Localize { ID = "loc5", Text = "Default Value:" };
            ddlDefault = new OCCombobox { ID = "ddlDefault", AutoPostBack = true };
            loc6 = new Localize { ID = "loc6", Text = "List Order:" };
            ddlOrder = new OCCombobox { ID = "ddlOrder", AutoPostBack = true };
            btnSaveAndClose = Button("btnSaveAndClose", "<i class=\"icon-oc-save buttonIcon\"></i>Save &amp; Close&nbsp;", "Save");
            btnSaveAndClose.Primary = true;
            hypClose = new HyperLink { ID = "hypClose", CssClass = "cancel-link", Text = "Cancel" };
            Add(container, ZenreNoResource1, "\r\n<div class=\"topgap m-t-0\">\r\n", notifyMsg, free, rowTopHelp, rowCheckBox,
                "\r\n<fieldset class=\"inputForm\">\r\n", loc4, "&nbsp;", txtAdd, lblAddErrorMsg, "&nbsp;", btnAdd, "\r\n</fieldset>\r\n", fieldSetListItems,
                "\r\n<fieldset class=\"inputForm\">\r\n", loc5, "&nbsp;", ddlDefault, "<br />\r\n", loc6, "&nbsp;", ddlOrder, "\r\n</fieldset>\r\n<div>\r\n",
                btnSaveAndClose, "\r\n", hypClose, "\r\n</div>\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 846251939;
        }
    }
}
