namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_flomenu_ascx : LorriLia.UserControl.FloMenu {

        public usercontrol_flomenu_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/FloMenu.ascx";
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

        private void __BuildControlTree(usercontrol_flomenu_ascx __ctrl) {
            this.placeHolder = new Literal() { ID = "placeHolder" };
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(this.placeHolder);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
