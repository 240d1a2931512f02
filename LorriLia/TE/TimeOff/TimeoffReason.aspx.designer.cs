namespace LorriLia.TE.TimeOff
{
    public partial class TimeoffReason
    {
        protected System.Web.UI.WebControls.Label lblreqDate;
        protected System.Web.UI.WebControls.Label lbluserName;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCScriptBlock scriptBlock;
        protected System.Web.UI.WebControls.Literal username;
        protected System.Web.UI.WebControls.Literal litDate;
        protected System.Web.UI.WebControls.Literal comments;
        protected LorriLia.Component.Web.UI.OCTextBox txtReason;
        protected LorriLia.Component.Web.UI.OcButton btnApprove;
        protected LorriLia.Component.Web.UI.OcButton btnReject;
        protected LorriLia.Component.Web.UI.OcButton btnCancelRequest;
    }
}
