namespace ASP {
    /// <remarks>The compiled markup of /General/Metabase/OtherMenus.ascx: the button bar its code behind fills.</remarks>
    public class general_metabase_othermenus_ascx : LorriLia.General.Metabase.OtherMenus {

        public general_metabase_othermenus_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/OtherMenus.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.buttonBar = global::ASP.usercontrol_framework_buttonbar_ascx.AddTo(this);
        }
    }
}
