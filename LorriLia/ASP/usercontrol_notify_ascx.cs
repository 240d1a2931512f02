namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_notify_ascx : LorriLia.UserControl.Notify {

        public usercontrol_notify_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/Notify.ascx";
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

        private HtmlGenericControl __BuildControlnotify() {
            HtmlGenericControl @__ctrl = new HtmlGenericControl("div");
            this.notify = @__ctrl;
            @__ctrl.ID = "notify";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "notify");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.error = new HtmlGenericControl("span") { ID = "error" };
            @__parser.AddParsedSubObject(this.error);
            this.message = new HtmlGenericControl("span") { ID = "message" };
            @__parser.AddParsedSubObject(this.message);
            return @__ctrl;
        }

        private void __BuildControlTree(usercontrol_notify_ascx __ctrl) {
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlnotify());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
