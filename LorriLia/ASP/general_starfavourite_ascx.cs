namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_starfavourite_ascx : LorriLia.General.StarFavourite {

        public general_starfavourite_ascx() {
            this.AppRelativeVirtualPath = "~/General/StarFavourite.ascx";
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

        private void __BuildControlTree(general_starfavourite_ascx __ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            this.anchor = new HtmlAnchor();
            this.anchor.ID = "anchor";
            this.anchor.HRef = "javascript:void(0);";
            this.divAnchor = new HtmlGenericControl("div");
            this.divAnchor.ID = "divAnchor";
            ((IParserAccessor)(this.anchor)).AddParsedSubObject(this.divAnchor);
            @__parser.AddParsedSubObject(this.anchor);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
