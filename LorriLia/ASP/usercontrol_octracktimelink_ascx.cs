namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_octracktimelink_ascx : LorriLia.UserControl.OCTracktimeLink {

        public usercontrol_octracktimelink_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/OCTracktimeLink.ascx";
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

        private void __BuildControlTree(usercontrol_octracktimelink_ascx __ctrl) {
            this.hypTracktime = new global::LorriLia.Component.Web.UI.OcSmallButton() { ID = "hypTracktime" };
            this.hypTracktime.ApplyStyleSheetSkin(this.Page);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(this.hypTracktime);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

