namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Announcement/announcearchivelist.aspx (the archived
    /// announcements, a button of the announcement menus), which no part holds: the menus, the
    /// notice, the grid (its six columns; a row's check box and announcement id, which the remove
    /// button reads), the no-data row and the remove button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_announcement_announcearchivelist_aspx : global::LorriLia.OfficePortal.Announcement.Announcearchivelist, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_announcement_announcearchivelist_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Announcement/announcearchivelist.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_announcement_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            grdAnnounce = Grid("grdAnnounce", 6, row => Add(row, new CheckBox { ID = "chkAnnounce" }, Hidden("id", "announceId")));
            trNoData = new HtmlTableRow { ID = "trNoData" };
            btnRemove = new OcButton { ID = "btnRemove" };
            Body = Portal(this, menuup, notifyMsg, grdAnnounce, Table(trNoData), btnRemove);
        }

        public override int GetTypeHashCode()
        {
            return 1854020102;
        }
    }
}
