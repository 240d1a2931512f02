namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <remarks>The compiled markup of /General/Metabase/MetaFilter/Filter.ascx, which no part holds: the
    /// filter's name, its scope, the clause builder of its conditions, the fields shown and the
    /// visibility.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_metafilter_filter_ascx : global::LorriLia.General.Metabase.MetaFilter.Filter {

        public general_metabase_metafilter_filter_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/MetaFilter/Filter.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static Localize Caption(string id, string text) {
            return new Localize() { ID = id, Text = text };
        }

        private void __BuildControlTree(general_metabase_metafilter_filter_ascx __ctrl) {
            loc1 = Caption("loc1", "1. Filter Name:");
            txtName = new TextBox() { ID = "txtName", Columns = 30, MaxLength = 30 };
            valName = new RequiredFieldValidator() { ID = "valName", ControlToValidate = "txtName", EnableClientScript = false, ErrorMessage = "*<br />Name cannot be Empty" };
            radScopeMe = new RadioButton() { ID = "radScopeMe", GroupName = "scope" };
            radScopeAll = new RadioButton() { ID = "radScopeAll", GroupName = "scope", Checked = true };
            clauseBuilder = Uc(this.Page, new general_metabase_metafilter_clausebuilder_ascx(), "clauseBuilder");
            cblFields = new CheckBoxList() { ID = "cblFields", CssClass = "light1-m1", RepeatColumns = 4, RepeatDirection = RepeatDirection.Horizontal };
            radAll = new RadioButton() { ID = "radAll", GroupName = "private", Checked = true };
            radMe = new RadioButton() { ID = "radMe", GroupName = "private" };
            Add(__ctrl, "<table cellpadding=\"2\" cellspacing=\"2\" class=\"boxBorder\">\r\n<tr><td class=\"gray11\">", loc1,
                "&nbsp;", txtName, valName, "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>", Caption("loc2", "2. Select Filter Scope"),
                "</strong></td></tr>\r\n<tr><td class=\"light1-m1\">", radScopeMe, Caption("loc3", "Information owned by me"), "&nbsp;", radScopeAll,
                Caption("loc4", "All I can see"), "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>", Caption("loc5", "3. Select Filter Conditions"),
                "</strong></td></tr>\r\n<tr><td>", clauseBuilder, "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>",
                Caption("loc6", "4. Select the fields to be shown in the output"), "</strong></td></tr>\r\n<tr><td>", cblFields,
                "</td></tr>\r\n<tr><td class=\"light-l1\"><strong>", Caption("loc7", "5. Set Visibility"), "</strong></td></tr>\r\n<tr><td class=\"light1-m1\">",
                radAll, Caption("loc8", "Visible to everybody"), "&nbsp;", radMe, Caption("loc9", "Visible only to me"), "</td></tr>\r\n</table>\r\n");
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
