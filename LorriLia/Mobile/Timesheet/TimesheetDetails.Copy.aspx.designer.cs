namespace LorriLia.Mobile.Timesheet {
    public partial class TimesheetDetails {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::LorriLia.Mobile.headpart headPart;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnSubmit;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlRoutingList;
        
        protected global::System.Web.UI.WebControls.Label lblSubmitUser;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liSubmit;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnApprove;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnReject;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liApproveReject;
        
        protected global::System.Web.UI.WebControls.Label lblError;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liDesc;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor popupLink;
        
        protected global::System.Web.UI.HtmlControls.HtmlButton btnAddNew;
        
        protected global::System.Web.UI.HtmlControls.HtmlButton btnCancel;
        
        protected global::System.Web.UI.WebControls.Label lblConfirmMessage;
        
        protected global::System.Web.UI.WebControls.Button btnDeletepopup;
        
        protected global::System.Web.UI.WebControls.Button btnCancelpopup;
        
        protected global::System.Web.UI.WebControls.Literal litUserName;
        
        protected global::System.Web.UI.WebControls.Literal litPeriod;
        
        protected global::System.Web.UI.WebControls.Literal LitEndPeroid;
        
        protected global::System.Web.UI.WebControls.Literal litTotalDuration;
        
        protected global::System.Web.UI.WebControls.Repeater rptTimeDetails;
        
        protected global::System.Web.UI.WebControls.Repeater rptComments;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnBtmDelete;
        
        protected global::System.Web.UI.HtmlControls.HtmlButton btnBtmAddNew;
        
        protected global::System.Web.UI.HtmlControls.HtmlButton btnBtmCancel;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnDelete;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl popup1;
    }
}
