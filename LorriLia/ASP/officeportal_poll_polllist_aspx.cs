namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Poll/polllist.aspx (the polls, linked from their menus, pages
    /// and portlet), which no part holds: the menus, the grid (its eight columns; a row's poll id,
    /// check box, vote and result links, delete and close buttons and box icon, which the
    /// code-behind reads and words), the no-data row and the archive button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_poll_polllist_aspx : global::LorriLia.OfficePortal.Poll.PollList, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_poll_polllist_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Poll/polllist.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_poll_menus_ascx(), "menuup");
            grdPoll = Grid("grdPoll", 8, row => Add(row, Hidden("pid", "pid"), new CheckBox { ID = "chkpoll" }, RowLink("hypVote", "pid", getVoteUrl),
                RowLink("hypViewResult", "pid", getResultUrl), RowCommand("lnkDelete", "DeletePoll"), RowCommand("lnkClose", "ClosePoll"),
                new HtmlGenericControl("span") { ID = "imgBox" }));
            trNoData = new HtmlTableRow { ID = "trNoData" };
            btnArchive = new OcButton { ID = "btnArchive" };
            Body = Portal(this, menuup, grdPoll, Table(trNoData), btnArchive);
        }

        public override int GetTypeHashCode()
        {
            return 1854020802;
        }
    }
}
