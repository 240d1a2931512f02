namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    ///<remarks>The class representing Web UI control /TE/PunchClock/PunchHeader.ascx (compiled markup: the header repeater its code behind binds).</remarks>
    public class te_punchclock_punchheader_ascx : global::LorriLia.TE.PunchClock.PunchHeader {
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_punchclock_punchheader_ascx() {
            this.AppRelativeVirtualPath = "~/TE/PunchClock/PunchHeader.ascx";
            if ((global::ASP.te_punchclock_punchheader_ascx.@__initialized == false)) {
                global::ASP.te_punchclock_punchheader_ascx.@__initialized = true;
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__item(Control @__ctrl) {
            Literal @__lit = new Literal();
            @__lit.DataBinding += (s, e) => ((Literal)s).Text = System.Convert.ToString(DataBinder.Eval(((RepeaterItem)((Control)s).NamingContainer).DataItem, "Id"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("<th>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__lit);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("</th>"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Repeater @__BuildControlrptHeaderList() {
            Repeater @__ctrl = new Repeater();
            this.rptHeaderList = @__ctrl;
            @__ctrl.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__item));
            @__ctrl.ID = "rptHeaderList";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_punchclock_punchheader_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlrptHeaderList());
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
