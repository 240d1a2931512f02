namespace LorriLia.TE.Timesheet
{
    public partial class TimesheetPreview
    {
        protected global::LorriLia.General.Timesheet.TimeoffList ctrlTimeOffList;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.Label lblGroup;
        protected global::System.Web.UI.WebControls.Label lblFrom;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc44;
        protected global::System.Web.UI.WebControls.Label lblTo;
        protected global::System.Web.UI.WebControls.Label lblTotalBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblBillable;
        protected global::System.Web.UI.WebControls.Label lblTotalNonBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblNonBillable;
        protected global::System.Web.UI.WebControls.Label lblTotalGrandTotal;
        protected global::System.Web.UI.WebControls.Label lblGrandTotalAmount;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Label lblLastActions;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowComments;
        protected global::System.Web.UI.WebControls.Localize Localize3;
        protected global::System.Web.UI.WebControls.Literal lblComments;
        protected global::System.Web.UI.WebControls.Label detHeading;
        protected global::System.Web.UI.WebControls.Label lblDesignation;
        protected global::System.Web.UI.WebControls.Label lblOrganization;
        protected global::System.Web.UI.WebControls.Label lblGroupName;
        protected global::System.Web.UI.WebControls.Label lblFromDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc4;
        protected global::System.Web.UI.WebControls.Label lblToDate;
        protected global::System.Web.UI.WebControls.Label lblBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblNonBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblGrandTotal;
        protected global::System.Web.UI.WebControls.Repeater rptTimesheetDetails;
        protected global::System.Web.UI.WebControls.Repeater rptBottom;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rptAttachmentHeading;
        protected global::System.Web.UI.WebControls.Label attHeading;
        protected global::System.Web.UI.WebControls.Label lblDocumentErrorMsg;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rptAttachmentRow;
        protected global::System.Web.UI.WebControls.Repeater rptAttachments;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl timeOffDiv;
        protected global::System.Web.UI.WebControls.Label lblLastAction;
        protected global::System.Web.UI.WebControls.Literal litComments;
        protected global::LorriLia.Component.Web.UI.OcButton hypCancel;
        protected global::LorriLia.Component.Web.UI.OcButton hypCancel1;
    }
}
