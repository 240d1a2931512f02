namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Poll/vote.aspx (a poll's vote link in the poll list and the
    /// portlet), which no part holds: the question, the error label, the options as
    /// radio buttons or check boxes (the one the poll's choice shows), the poll's notes, the
    /// attachments, the vote and result buttons and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_poll_vote_aspx : global::LorriLia.OfficePortal.Poll.Vote, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_poll_vote_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Poll/vote.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblPollq = new Label { ID = "lblPollq" };
            lblErrorMsg = new Label { ID = "lblErrorMsg" };
            rblRPollOpt = new RadioButtonList { ID = "rblRPollOpt" };
            rblRPollOpt.DataBinding += (s, e) => rblRPollOpt.Visible = isVisible("N");
            cblCPollOpt = new CheckBoxList { ID = "cblCPollOpt" };
            cblCPollOpt.DataBinding += (s, e) => cblCPollOpt.Visible = isVisible("Y");
            lblAnon = new Label { ID = "lblAnon" };
            lblResult = new Label { ID = "lblResult" };
            lblClosed = new Label { ID = "lblClosed" };
            documentAttachment = Uc(this, new general_document_docattach_ascx(), "documentAttachment");
            btnVote = new OcButton { ID = "btnVote", CommandName = "Vote" };
            btnResult = new OcButton { ID = "btnResult", CommandName = "Result" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            Body = Portal(this, lblPollq, lblErrorMsg, rblRPollOpt, cblCPollOpt, lblAnon, lblResult, lblClosed, documentAttachment, btnVote,
                btnResult, hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1854020805;
        }
    }
}
