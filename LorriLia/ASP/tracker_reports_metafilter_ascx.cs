namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_metafilter_ascx : LorriLia.Tracker.Reports.MetaFilter {

        public tracker_reports_metafilter_ascx() {
            this.AppRelativeVirtualPath = "~/Tracker/Reports/metafilter.ascx";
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

        private T __Ctrl<T>(T ctrl, string id) where T : Control {
            ctrl.ID = id;
            ((IParserAccessor)(this)).AddParsedSubObject(ctrl);
            return ctrl;
        }

        private Localize __Loc(string id, string text) {
            Localize loc = this.__Ctrl(new Localize(), id);
            loc.Text = text;
            return loc;
        }

        /// <summary>The item template of dlFields: one field list, filled from GetFieldSource().</summary>
        private sealed class FieldTemplate : ITemplate {
            private readonly tracker_reports_metafilter_ascx owner;
            public FieldTemplate(tracker_reports_metafilter_ascx owner) { this.owner = owner; }
            public void InstantiateIn(Control container) {
                DropDownList ddl = new DropDownList();
                ddl.ID = "ddlFields";
                ddl.DataTextField = "name";
                ddl.DataValueField = "id";
                ddl.DataBinding += delegate { ddl.DataSource = owner.GetFieldSource(); };
                container.Controls.Add(ddl);
            }
        }

        private void __BuildControlTree(tracker_reports_metafilter_ascx __ctrl) {
            this.loc1 = this.__Loc("loc1", "Name");
            this.txtName = this.__Ctrl(new TextBox(), "txtName");
            this.txtName.MaxLength = 100;
            this.valName = this.__Ctrl(new RequiredFieldValidator(), "valName");
            this.valName.ControlToValidate = "txtName";
            this.valName.ErrorMessage = "*";
            this.loc2 = this.__Loc("loc2", "Filter");
            this.ddlFilter = this.__Ctrl(new DropDownList(), "ddlFilter");
            this.lblFilter = this.__Ctrl(new Label(), "lblFilter");
            this.loc3 = this.__Loc("loc3", "Fields");
            this.dlFields = this.__Ctrl(new DataList(), "dlFields");
            this.dlFields.RepeatColumns = 4;
            this.dlFields.ItemTemplate = new FieldTemplate(this);
            this.loc4 = this.__Loc("loc4", "Share with");
            this.radAll = this.__Ctrl(new RadioButton(), "radAll");
            this.radAll.GroupName = "share";
            this.radAll.Checked = true;
            this.loc5 = this.__Loc("loc5", "All");
            this.radMe = this.__Ctrl(new RadioButton(), "radMe");
            this.radMe.GroupName = "share";
            this.loc6 = this.__Loc("loc6", "Only me");
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
