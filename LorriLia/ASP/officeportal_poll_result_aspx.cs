namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Poll/result.aspx (a poll's result, linked from the poll lists,
    /// the vote page and the portlet), which no part holds: the question, the options
    /// (a label each), the row of members who have not voted, the summary, the attachments and the
    /// OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_poll_result_aspx : global::LorriLia.OfficePortal.Poll.Result, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_poll_result_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Poll/result.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            labPollq = new Label { ID = "labPollq" };
            repPoll = Repeater("repPoll", item => ParsedContent.Add(item, new Label { ID = "lblOptions" }));
            lblNotVoted = new Label { ID = "lblNotVoted" };
            rowNotVoted = new HtmlTableRow { ID = "rowNotVoted" };
            rowNotVoted.Cells.Add(new HtmlTableCell());
            rowNotVoted.Cells[0].Controls.Add(lblNotVoted);
            lblSummary = new Label { ID = "lblSummary" };
            documentAttachment = Uc(this, new docattach(), "documentAttachment");
            hypOk = new OcButton { ID = "hypOk" };
            Body = Portal(this, labPollq, repPoll, Table(rowNotVoted), lblSummary, documentAttachment, hypOk);
        }

        public override int GetTypeHashCode()
        {
            return 1854020804;
        }
    }
}
