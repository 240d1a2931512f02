namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Poll/pollarchivelist.aspx (the archived polls, a button of the
    /// poll menus), which no part holds: the menus, the grid (its seven columns; a row's poll id,
    /// result link and delete button) and the no-data row.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_poll_pollarchivelist_aspx : global::LorriLia.OfficePortal.Poll.PollArchiveList, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_poll_pollarchivelist_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Poll/pollarchivelist.aspx";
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
            grdPoll = Grid("grdPoll", 7, row => Add(row, Hidden("pid", "pid"), RowLink("hypDetail", "pid", getResultUrl), RowCommand("lnkDelete", "DeletePoll")));
            trNoData = new HtmlTableRow { ID = "trNoData" };
            Body = Portal(this, menuup, grdPoll, Table(trNoData));
        }

        public override int GetTypeHashCode()
        {
            return 1854020803;
        }
    }
}
