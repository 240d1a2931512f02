namespace ASP {
    // The compiled form of ~/Mobile/headpart.ascx, which no part holds: the same markup as
    // ~/Mobile/control/headpart.ascx, built by that class; its code-behind keeps no fields.
    public class mobile_headpart_ascx : global::LorriLia.Mobile.headpart {
        private static bool @__initialized;

        public mobile_headpart_ascx() {
            this.AppRelativeVirtualPath = "~/Mobile/headpart.ascx";
            if ((global::ASP.mobile_headpart_ascx.@__initialized == false)) {
                global::ASP.mobile_headpart_ascx.@__initialized = true;
            }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            global::ASP.mobile_control_headpart_ascx.BuildTree(this, (id, c) => { });
        }
    }
}
