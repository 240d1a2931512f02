namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_legends_ascx : LorriLia.Tracker.Legends {

        public tracker_legends_ascx() {
            this.AppRelativeVirtualPath = "~/tracker/legends.ascx";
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

        private void __BuildControlTree(tracker_legends_ascx __ctrl) {
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            this.legend = new Table();
            this.legend.ID = "legend";
            this.legend.Visible = false;
            __parser.AddParsedSubObject(this.legend);
            this.styleTable = new Table();
            this.styleTable.ID = "styleTable";
            this.styleTable.Visible = false;
            __parser.AddParsedSubObject(this.styleTable);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
