namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_revisionbar_ascx : LorriLia.Desktop.DocMgmt.RevisionBar {

        public desktop_docmgmt_revisionbar_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/RevisionBar.ascx";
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


        private void __BuildControlTree(desktop_docmgmt_revisionbar_ascx __ctrl) {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.occombogrporpvt = @__ctrl1;
            @__ctrl1.ID = "occombogrporpvt";
            @__ctrl1.AutoPostBack = true;
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
