namespace LorriLia.TE.Expense
{
    public partial class ExpensePreview
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.Label lblGroupName;
        protected global::System.Web.UI.WebControls.Label lblFromDate;
        protected global::System.Web.UI.WebControls.Localize Localize4;
        protected global::System.Web.UI.WebControls.Label lblToDate;
        protected global::LorriLia.Component.Web.UI.OcButton hypPrint;
        protected global::LorriLia.Component.Web.UI.OcButton hypClose;
        protected global::System.Web.UI.WebControls.Repeater rptExpenseDetails;
        protected global::System.Web.UI.WebControls.Label lblTotalBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblTotalNonBillableAmount;
        protected global::System.Web.UI.WebControls.Label lblNonBillableAmount;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Label lblGrandTotal;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Label lblLastAction;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.Literal litComments;
        protected global::System.Web.UI.WebControls.Label detHeading;
        protected global::System.Web.UI.WebControls.Repeater rptBottom;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rptAttachmentHeading;
        protected global::System.Web.UI.WebControls.Label attHeading;
        protected global::System.Web.UI.WebControls.Label lblDocumentErrorMsg;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rptAttachmentRow;
        protected global::System.Web.UI.WebControls.Repeater rptAttachments;
        protected global::LorriLia.Component.Web.UI.OcButton hypBack;
    }
}
