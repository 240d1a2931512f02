namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_addexistingmetaitem_ascx : LorriLia.General.Metabase.AddExistingMetaItem {

        public general_metabase_addexistingmetaitem_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/AddExistingMetaItem.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        // The header and each item show three columns (litHead1..3 / litItem1..3), which the
        // code-behind fills on data binding.
        private static void __BuildColumns(Control __ctrl, string prefix) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("<table style=\"width:100%\"><tr><td style=\"width:40%\">"));
            @__parser.AddParsedSubObject(new Literal { ID = prefix + "1" });
            @__parser.AddParsedSubObject(new LiteralControl("</td><td style=\"width:30%\">"));
            @__parser.AddParsedSubObject(new Literal { ID = prefix + "2" });
            @__parser.AddParsedSubObject(new LiteralControl("</td><td style=\"width:30%\">"));
            @__parser.AddParsedSubObject(new Literal { ID = prefix + "3" });
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr></table>"));
        }

        private void __BuildControlTree(general_metabase_addexistingmetaitem_ascx __ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            this.hypAddExisting = new HyperLink { ID = "hypAddExisting", NavigateUrl = "javascript:void(0);" };
            @__parser.AddParsedSubObject(this.hypAddExisting);
            this.occmbMetaList = new LorriLia.Component.Web.UI.OCCombobox { ID = "occmbMetaList" };
            this.occmbMetaList.HeaderTemplate = new CompiledTemplateBuilder(c => __BuildColumns(c, "litHead"));
            this.occmbMetaList.ItemTemplate = new CompiledTemplateBuilder(c => __BuildColumns(c, "litItem"));
            @__parser.AddParsedSubObject(this.occmbMetaList);
            this.btnAddContact = new LorriLia.Component.Web.UI.OcButton { ID = "btnAddContact", Text = "Add" };
            @__parser.AddParsedSubObject(this.btnAddContact);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
