namespace ASP {
    using System.Web.UI;

    ///<remarks>The class representing Web UI control /te/timesheet/Menus.ascx (compiled markup: the button bar its code behind fills).</remarks>
    public class te_timesheet_menus_ascx : global::LorriLia.TE.Timesheet.Menus {
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_menus_ascx() {
            this.AppRelativeVirtualPath = "~/te/timesheet/Menus.ascx";
            if ((global::ASP.te_timesheet_menus_ascx.@__initialized == false)) {
                global::ASP.te_timesheet_menus_ascx.@__initialized = true;
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_framework_buttonbar_ascx @__BuildControlbuttonBar() {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_framework_buttonbar_ascx();
            this.buttonBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "buttonBar";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_timesheet_menus_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlbuttonBar());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
