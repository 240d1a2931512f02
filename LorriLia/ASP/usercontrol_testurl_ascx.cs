namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_testurl_ascx : LorriLia.UserControl.testUrl {

        public usercontrol_testurl_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/testUrl.ascx";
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

        private void __BuildControlTree(usercontrol_testurl_ascx __ctrl) {
            this.hypTest = new HyperLink() { ID = "hypTest", Text = "Test" };
            this.hypTest.ApplyStyleSheetSkin(this.Page);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(this.hypTest);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
