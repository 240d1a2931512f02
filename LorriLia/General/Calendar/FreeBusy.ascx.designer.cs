namespace LorriLia.General.Calendar {

    public partial class FreeBusy {

        protected global::System.Web.UI.WebControls.RadioButton radBusy;

        protected global::System.Web.UI.WebControls.Localize loc71;

        protected global::System.Web.UI.WebControls.RadioButton radFree;

        protected global::System.Web.UI.WebControls.Localize loc72;

        protected global::System.Web.UI.WebControls.RadioButton radTentative;

        protected global::System.Web.UI.WebControls.Localize loc73;

        protected global::System.Web.UI.WebControls.RadioButton radOutOfOffice;

        protected global::System.Web.UI.WebControls.Localize loc74;
    }
}
