/*
 * Declares a page type deriving from TEBasePage that holds protected fields for its form, script
 * controls, notification control, requester name and date labels, reason text box, and approve,
 * reject and cancel buttons.
 */
using LorriLia.Component.Web.UI;
using LorriLia.TE.Common;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Label = System.Web.UI.WebControls.Label;

namespace LorriLia.TE.TimeOff
{
    /// <summary>
    /// Adds no methods or logic of its own, only control fields on top of TEBasePage.
    /// </summary>
    public class TimeoffReason : TEBasePage
    {
        protected HtmlGenericControl body;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock scriptBlock;
        protected System.Web.UI.UserControl notifyMsg;
        protected Literal username;
        protected Label lbluserName;
        protected Literal litDate;
        protected Label lblreqDate;
        protected Literal comments;
        protected OCTextBox txtReason;
        protected OcButton btnApprove;
        protected OcButton btnReject;
        protected OcButton btnCancelRequest;
    }
}
