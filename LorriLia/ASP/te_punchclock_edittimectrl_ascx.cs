namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    ///<remarks>The class representing Web UI control /TE/PunchClock/EditTimeCtrl.ascx (compiled markup: hour and minute lists with their labels).</remarks>
    public class te_punchclock_edittimectrl_ascx : global::LorriLia.TE.PunchClock.EditTimeCtrl {
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_punchclock_edittimectrl_ascx() {
            this.AppRelativeVirtualPath = "~/TE/PunchClock/EditTimeCtrl.ascx";
            if ((global::ASP.te_punchclock_edittimectrl_ascx.@__initialized == false)) {
                global::ASP.te_punchclock_edittimectrl_ascx.@__initialized = true;
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_punchclock_edittimectrl_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.ddlHr = new DropDownList { ID = "ddlHr" };
            this.lblHr = new Literal { ID = "lblHr" };
            this.lblColon = new Literal { ID = "lblColon", Text = ":" };
            this.ddlMin = new DropDownList { ID = "ddlMin" };
            this.lblMin = new Literal { ID = "lblMin" };
            @__parser.AddParsedSubObject(this.ddlHr);
            @__parser.AddParsedSubObject(this.lblHr);
            @__parser.AddParsedSubObject(this.lblColon);
            @__parser.AddParsedSubObject(this.ddlMin);
            @__parser.AddParsedSubObject(this.lblMin);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
