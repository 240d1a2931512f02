namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <remarks>The compiled markup of /General/Metabase/Filter.ascx, which no part holds: the report's
    /// name, its scope, the condition rows (field, operator and values read-only, filled by the
    /// EditFilter pop-up through EditCondition; the hidden attribute and operator ids), the field lists
    /// and the visibility, as the contact filter and the tracker report filter lay them out.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_filter_ascx : global::LorriLia.General.Metabase.Filter {

        private const string Script = @"
<script type=""text/javascript"">
    function EditCondition(url, attrId, operId, fldId, operationId, condId) {
        var str = url + '&attrId=' + attrId + '&operId=' + operId + '&fldId=' + fldId + '&operationId=' + operationId + '&condId=' + condId;
        str = str + '&attrVal=' + document.getElementById(attrId).value + '&operVal=' + document.getElementById(operId).value;
        str = str + '&cond=' + encodeURIComponent(document.getElementById(condId).value.replace(/'/g, '~^'));
        window.open(str, 'editFilter', 'height=500,scrollbars=1,width=550,left=100,top=100').focus();
    }
    function ClearCondition(attrId, operId, fldId, operationId, condId) {
        document.getElementById(attrId).value = '0';
        document.getElementById(operId).value = '-1';
        document.getElementById(fldId).value = '';
        document.getElementById(operationId).value = '';
        document.getElementById(condId).value = '';
    }
</script>
";

        public general_metabase_filter_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/Filter.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static Localize Caption(string id, string text) {
            return new Localize() { ID = id, Text = text };
        }

        private void BuildConditionHeader(Control container) {
            Add(container, "\r\n<tr><td></td><td><strong>", Caption("loc7", "Field"), "</strong></td><td><strong>", Caption("loc8", "Operation"),
                "</strong></td><td colspan=\"2\"><strong>", Caption("loc9", "Condition"), "</strong></td></tr>");
        }

        private void BuildCondition(Control container) {
            var lblPrefix = new Label() { ID = "lblPrefix" };
            lblPrefix.DataBinding += (s, e) => lblPrefix.Text = Convert.ToString(DataBinder.Eval(((RepeaterItem)lblPrefix.NamingContainer).DataItem, "prefix"));
            var hdnAttrId = new HtmlInputHidden() { ID = "hdnAttrId" };
            hdnAttrId.DataBinding += (s, e) => hdnAttrId.Value = Convert.ToString(DataBinder.Eval(((RepeaterItem)hdnAttrId.NamingContainer).DataItem, "attrId"));
            var hdnOperId = new HtmlInputHidden() { ID = "hdnOperId" };
            hdnOperId.DataBinding += (s, e) => hdnOperId.Value = Convert.ToString(DataBinder.Eval(((RepeaterItem)hdnOperId.NamingContainer).DataItem, "operId"));
            var txtField = new TextBox() { ID = "txtField", CssClass = "disabled", Columns = 13 };
            txtField.DataBinding += (s, e) => txtField.Text = Convert.ToString(DataBinder.Eval(((RepeaterItem)txtField.NamingContainer).DataItem, "field"));
            var txtOperation = new TextBox() { ID = "txtOperation", CssClass = "disabled", Columns = 10 };
            txtOperation.DataBinding += (s, e) => txtOperation.Text = Convert.ToString(DataBinder.Eval(((RepeaterItem)txtOperation.NamingContainer).DataItem, "operation"));
            var txtCondition = new TextBox() { ID = "txtCondition", CssClass = "disabled", TextMode = TextBoxMode.MultiLine, Columns = 15, Rows = 2 };
            txtCondition.DataBinding += (s, e) => txtCondition.Text = Convert.ToString(DataBinder.Eval(((RepeaterItem)txtCondition.NamingContainer).DataItem, "condition"));
            // The pop-up writes into the boxes on the client: they are read-only to the user only.
            foreach (TextBox box in new[] { txtField, txtOperation, txtCondition })
                box.Attributes["readonly"] = "readonly";
            Add(container, "\r\n<tr>\r\n<td class=\"gray11\">", lblPrefix, hdnAttrId, hdnOperId, "</td>\r\n<td class=\"gray11\">", txtField,
                "</td>\r\n<td class=\"light1-m1\">", txtOperation, "</td>\r\n<td class=\"light1-m1\">", txtCondition,
                "</td>\r\n<td class=\"light1-m1\" style=\"white-space:nowrap\">", new HyperLink() { ID = "hypEdit", Text = "Edit the Row" }, " ",
                new HyperLink() { ID = "hypClear", Text = "Reset this Row" }, "</td>\r\n</tr>");
        }

        private void BuildField(Control container) {
            var ddlFields = new DropDownList() { ID = "ddlFields", DataTextField = "name", DataValueField = "id" };
            ddlFields.DataBinding += (s, e) => ddlFields.DataSource = GetFieldSource();
            Add(container, ddlFields);
        }

        private void __BuildControlTree(general_metabase_filter_ascx __ctrl) {
            loc1 = Caption("loc1", "1. Report Name:");
            txtName = new TextBox() { ID = "txtName", Columns = 30, MaxLength = 30 };
            valName = new RequiredFieldValidator() { ID = "valName", ControlToValidate = "txtName", EnableClientScript = false, ErrorMessage = "*<br />Name cannot be Empty" };
            radScopeMe = new RadioButton() { ID = "radScopeMe", GroupName = "scope" };
            radScopeAll = new RadioButton() { ID = "radScopeAll", GroupName = "scope", Checked = true };
            rptCond = new Repeater() { ID = "rptCond" };
            rptCond.HeaderTemplate = new CompiledTemplateBuilder(BuildConditionHeader);
            rptCond.ItemTemplate = new CompiledTemplateBuilder(BuildCondition);
            dlFields = new DataList() { ID = "dlFields", CellPadding = 3, CellSpacing = 3, CssClass = "light1-m1", RepeatColumns = 4,
                RepeatDirection = RepeatDirection.Horizontal, RepeatLayout = RepeatLayout.Table };
            dlFields.ItemTemplate = new CompiledTemplateBuilder(BuildField);
            radAll = new RadioButton() { ID = "radAll", GroupName = "private", Checked = true };
            radMe = new RadioButton() { ID = "radMe", GroupName = "private" };
            Add(__ctrl, Script, "<table cellpadding=\"2\" cellspacing=\"2\" class=\"boxBorder\">\r\n<tr><td class=\"gray11\">", loc1,
                "&nbsp;", txtName, valName, "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>", Caption("loc2", "2. Select Filter Scope"),
                "</strong></td></tr>\r\n<tr><td class=\"light1-m1\">", radScopeMe, Caption("loc3", "Information owned by me"), "&nbsp;", radScopeAll,
                Caption("loc4", "All I can see"), "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>", Caption("loc5", "3. Select Filter Conditions"),
                "</strong></td></tr>\r\n<tr><td><table cellpadding=\"2\" cellspacing=\"2\">", rptCond, "\r\n</table></td></tr>\r\n<tr><td class=\"light-l1\"><strong>",
                Caption("loc6", "4. Select the fields to be shown in the output"), "</strong></td></tr>\r\n<tr><td>", dlFields,
                "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>", Caption("loc10", "5. Set Visibility"), "</strong></td></tr>\r\n<tr><td class=\"light1-m1\">",
                radAll, Caption("loc11", "Visible to everybody"), "&nbsp;", radMe, Caption("loc12", "Visible only to me"), "</td></tr>\r\n</table>\r\n");
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
