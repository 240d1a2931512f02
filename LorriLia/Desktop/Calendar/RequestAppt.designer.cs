namespace LorriLia.Desktop.Calendar
{
    public partial class RequestAppt
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Label lblHeading;
        protected global::LorriLia.Component.Web.UI.OCCheckBox chkShare;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl sharePanel;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtDescription;
        protected global::System.Web.UI.WebControls.Label lblEventDuration;
        protected global::Telerik.Web.UI.RadComboBox rcbTimeRange;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.Label lblSelectedTimeRange;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLink;
        protected global::LorriLia.Component.Web.UI.OCTextBox txtUrl;
        protected global::System.Web.UI.WebControls.HyperLink hypPreview;
    }
}
