namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_payroll_accrualhistory_ascx : LorriLia.General.Payroll.AccrualHistory {

        public general_payroll_accrualhistory_ascx() {
            this.AppRelativeVirtualPath = "~/General/Payroll/AccrualHistory.ascx";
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

        private void __BuildControlTree(general_payroll_accrualhistory_ascx __ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            this.lblPeriod = new Label();
            this.lblPeriod.ID = "lblPeriod";
            @__parser.AddParsedSubObject(this.lblPeriod);
            this.grdAccrualHistory = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdAccrualHistory.ApplyStyleSheetSkin(this.Page);
            this.grdAccrualHistory.ID = "grdAccrualHistory";
            @__parser.AddParsedSubObject(this.grdAccrualHistory);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
