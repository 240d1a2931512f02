namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_framework_buttonbar_ascx : LorriLia.UserControl.Framework.Buttonbar {

        public usercontrol_framework_buttonbar_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/Framework/Buttonbar.ascx";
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

        private void __BuildControlTree(usercontrol_framework_buttonbar_ascx __ctrl) {
            this.radToolBar1 = new global::Telerik.Web.UI.RadToolBar() { ID = "radToolBar1" };
            this.radToolBar1.ApplyStyleSheetSkin(this.Page);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(this.radToolBar1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

