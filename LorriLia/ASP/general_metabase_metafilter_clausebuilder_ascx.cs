namespace ASP {
    using System.Web.UI;

    /// <remarks>The compiled markup of /General/Metabase/MetaFilter/ClauseBuilder.ascx, which no part
    /// holds: the rule tree of the conditions (the combinations and conditions the code-behind writes,
    /// whose form fields GetConditionXml reads back), in a form that posts to the page.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_metafilter_clausebuilder_ascx : global::LorriLia.General.Metabase.MetaFilter.ClauseBuilder {

        public general_metabase_metafilter_clausebuilder_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/MetaFilter/ClauseBuilder.ascx";
        }

        private void __Render(HtmlTextWriter __w, Control parameterContainer) {
            __w.Write("\r\n<div class=\"rule-tree\">\r\n<input type=\"hidden\" name=\"form_key\" value=\"");
            __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(FORM_KEY));
            __w.Write("\" />\r\n<fieldset>\r\n<ul id=\"conditions__1__children\" class=\"rule-param-children\">\r\n");
            __w.Write(GetInitialLoadValues());
            __w.Write("\r\n</ul>\r\n</fieldset>\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetRenderMethodDelegate(new RenderMethod(this.__Render));
        }
    }
}
