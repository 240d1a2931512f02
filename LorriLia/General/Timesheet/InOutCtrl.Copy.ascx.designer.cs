namespace LorriLia.General.Timesheet
{
    public partial class InOutCtrl
    {
        protected global::Telerik.Web.UI.RadCodeBlock radCodeBlock12;

        protected global::System.Web.UI.WebControls.HiddenField hdnTimesheetDtls;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCheckIn;

        protected global::LorriLia.Component.Web.UI.OcButton btnCheckIn;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCheckOut;

        protected global::System.Web.UI.WebControls.Label lblCheckOut;

        protected global::LorriLia.Component.Web.UI.OcButton btnCheckOut;

        protected global::LorriLia.Component.Web.UI.OCWindow checkoutDetails;
    }
}
