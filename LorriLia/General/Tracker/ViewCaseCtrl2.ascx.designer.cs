namespace LorriLia.General.Tracker
{
    public partial class ViewCaseCtrl2
    {
        protected global::LorriLia.General.task.TrackTimeControl trackTimectrl;
        protected global::LorriLia.General.StarFavourite starForDetails;
        protected global::LorriLia.General.ActivitiesStream activityStream;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::LorriLia.Component.Web.UI.OcButton btnEdit;
        protected global::LorriLia.General.Note.NotesList ctrlNotes;
        protected global::LorriLia.General.Document.DocumentAttach docatch;
        protected global::LorriLia.UserControl.Notify emailError;
        protected global::LorriLia.UserControl.Notify notify;
        protected global::LorriLia.UserControl.GuardWarning free;
        protected global::LorriLia.UserControl.ToolTip toolTipCCMailTo;
        protected global::System.Web.UI.WebControls.Label lblProjName;
        protected global::LorriLia.Component.Web.UI.OCFormDecorator RadFormDecorator1;
        protected global::System.Web.UI.WebControls.Literal lblCaseNum;
        protected global::System.Web.UI.WebControls.Literal lblCaseTitle;
        protected global::System.Web.UI.WebControls.Label litArchived;
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlStatus;
        protected global::LorriLia.Component.Web.UI.OcButton lnkSave;
        protected global::LorriLia.Component.Web.UI.OcButton btnRefresh;
        protected global::LorriLia.Component.Web.UI.OCTabStrip rts;
        protected global::LorriLia.Component.Web.UI.OCMultiPage RadMultiPage1;
        protected global::LorriLia.Component.Web.UI.OCPageView RadPageView1;
        protected global::System.Web.UI.WebControls.Repeater rptFields;
        protected global::LorriLia.Component.Web.UI.OCPageView RadPageView3;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblContent;
        protected global::LorriLia.Component.Web.UI.OCPageView OCPageView2;
        protected global::LorriLia.Component.Web.UI.OCPageView OCPageView1;
        protected global::LorriLia.Component.Web.UI.OCAjaxPanel radAjaxPanel;
        protected global::Telerik.Web.UI.RadAutoCompleteBox radAutoCompleteEmails;
        protected global::LorriLia.Component.Web.UI.OCToolBar shareToolBar;
        protected global::LorriLia.Component.Web.UI.OCWindow GeneralWindow;
        protected global::Telerik.Web.UI.RadWindow radTrackTime;
        protected global::Telerik.Web.UI.RadWindow RadEmailWindow;
        protected global::System.Web.UI.WebControls.CustomValidator valtxtDescAreaCust;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator;
        protected global::System.Web.UI.WebControls.Literal litCloseWindow;
        protected global::System.Web.UI.WebControls.Label lblSendTo;
        protected global::Telerik.Web.UI.RadAutoCompleteBox radSendEmailFromShare;
        protected global::System.Web.UI.WebControls.Label lblSubject;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::LorriLia.Component.Web.UI.OCEditor txtMessage;
        protected global::System.Web.UI.WebControls.Button btnSend;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
