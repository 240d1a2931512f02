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

        /// <summary>Adds the button bar, which is all that a menus control holds, to the control.</summary>
        internal static usercontrol_framework_buttonbar_ascx AddTo(TemplateControl owner) {
            var bar = new usercontrol_framework_buttonbar_ascx();
            bar.InitializeAsUserControl(owner.Page);
            bar.ID = "buttonBar";
            ((IParserAccessor)owner).AddParsedSubObject(bar);
            return bar;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

