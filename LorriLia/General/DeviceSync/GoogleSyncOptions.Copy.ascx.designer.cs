namespace LorriLia.General.DeviceSync
{
    public partial class GoogleSyncOptions
    {
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl notifyMsg;

        protected global::System.Web.UI.WebControls.Label lblLastSync;

        protected global::System.Web.UI.UserControl statusTooltipErrorMsg;

        protected global::Telerik.Web.UI.RadButton imgRefresh;

        protected global::System.Web.UI.WebControls.Label lblGoogleAc;

        protected global::System.Web.UI.WebControls.LinkButton btnAcctEdit;

        protected global::System.Web.UI.WebControls.Label lblContact;

        protected global::System.Web.UI.WebControls.HiddenField hdnContact;

        protected global::System.Web.UI.WebControls.LinkButton btnContactEdit;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCalendar;

        protected global::System.Web.UI.WebControls.Label lblCalendar;

        protected global::System.Web.UI.WebControls.HiddenField hdnCalendar;

        protected global::System.Web.UI.WebControls.LinkButton btnCalendarEdit;

        protected global::Telerik.Web.UI.RadButton rbSyncGoogle2OC;

        protected global::Telerik.Web.UI.RadButton rbSyncOC2Google;

        protected global::Telerik.Web.UI.RadButton rbSyncBoth;

        protected global::Telerik.Web.UI.RadButton rbOCPolicy;

        protected global::Telerik.Web.UI.RadButton rbGooglePolicy;

        protected global::Telerik.Web.UI.RadButton cbDeleteInGoogle;

        protected global::Telerik.Web.UI.RadButton cbDeleteInOC;

        protected global::LorriLia.Component.Web.UI.OCCombobox cmbSyncEvery;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow freeGuardMsg;

        protected global::LorriLia.Component.Web.UI.OcButton btnSyncNow;

        protected global::LorriLia.Component.Web.UI.OcButton btnSave;

        protected global::LorriLia.Component.Web.UI.OcButton btnReset;

        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
