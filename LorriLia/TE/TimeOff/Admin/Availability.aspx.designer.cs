namespace LorriLia.TE.TimeOff.Admin
{
    public partial class Availability
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::LorriLia.Component.Web.UI.OcButton btnInitialAvailability;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblInitialAvailability;
        protected global::LorriLia.Component.Web.UI.OCGrid grdAvailablility;
        protected global::LorriLia.Component.Web.UI.OcButton btnInitialAvailability2;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
