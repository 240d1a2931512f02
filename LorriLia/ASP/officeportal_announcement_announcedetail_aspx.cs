namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Announcement/announceDetail.aspx (an announcement, linked from
    /// the announcement lists and portlets), which no part holds: the back button and the title,
    /// text and creation date its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_announcement_announcedetail_aspx : global::LorriLia.OfficePortal.Announcement.AnnounceDetail, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_announcement_announcedetail_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Announcement/announceDetail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnBack = new OcButton { ID = "btnBack" };
            litTitle = new Literal { ID = "litTitle" };
            litDesc = new Literal { ID = "litDesc" };
            lblCreatedDate = new Label { ID = "lblCreatedDate" };
            Body = Portal(this, btnBack, litTitle, litDesc, lblCreatedDate);
        }

        public override int GetTypeHashCode()
        {
            return 1854020101;
        }
    }
}
