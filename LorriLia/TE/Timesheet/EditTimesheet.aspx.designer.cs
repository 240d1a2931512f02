namespace LorriLia.TE.Timesheet
{
    public partial class EditTimesheet
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::Telerik.Web.UI.RadCodeBlock radCodeBlock2;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager radAjaxmanagerActivities;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel1;
        protected global::Telerik.Web.UI.RadCodeBlock radCodeBlock1;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnOcCssDetails;
        protected global::Telerik.Web.UI.RadButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdnClientTimeZone;
        protected global::System.Web.UI.WebControls.Panel pnlTimesheet;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl trHeaderText;
        protected global::System.Web.UI.WebControls.Label lblHeaderText;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.Label lblWeekStarting;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowCustom_1;
        protected global::System.Web.UI.WebControls.Localize lclCustom_1Name;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowCustom_2;
        protected global::System.Web.UI.WebControls.Localize lclCustom_2Name;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowCustom_3;
        protected global::System.Web.UI.WebControls.Localize lclCustom_3Name;
        protected global::System.Web.UI.WebControls.LinkButton btnExport;
        protected global::System.Web.UI.WebControls.CheckBox chkSkipWarning;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTimesheet;
        protected global::System.Web.UI.HtmlControls.HtmlTable tbltimesheet;
        protected global::System.Web.UI.WebControls.Repeater rpt;
        protected global::System.Web.UI.WebControls.LinkButton btnAddOneMoreRow;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl timeOffDiv;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblAdditionalInfo;
        protected global::System.Web.UI.WebControls.Localize locComment;
        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hypSpell;
        protected global::System.Web.UI.WebControls.TextBox txtComments;
        protected global::System.Web.UI.WebControls.CustomValidator valCommentsReq;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDocuments;
        protected global::System.Web.UI.WebControls.Localize locAttachments;
        protected global::System.Web.UI.WebControls.HyperLink btnCancel;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblFooterText;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFooterText;
        protected global::System.Web.UI.WebControls.Label lblFooterText;
        protected global::LorriLia.Component.Web.UI.OCWindow ocwConfirmWindow;
        protected global::System.Web.UI.WebControls.Literal litConfirmation;
        protected global::Telerik.Web.UI.RadTextBox rtbPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvCheckBox;
        protected global::LorriLia.Component.Web.UI.OcButton btnConfirm;
        protected global::LorriLia.Component.Web.UI.OcButton OcSmallButton1;
        protected global::System.Web.UI.WebControls.Label lblTimesheetMsg;
        protected global::Telerik.Web.UI.RadWindow radWindow1;
    }
}
