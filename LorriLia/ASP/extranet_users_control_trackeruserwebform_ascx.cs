namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/TrackerUserWebForm.ascx (the issue tracker web
    /// form feature's user control, which the feature page loads from the path the feature stores),
    /// which no part holds: the case list, the case details, the new case form, and the status
    /// message table with its continue link.
    /// </summary>
    public class extranet_users_control_trackeruserwebform_ascx : global::LorriLia.Extranet.Users.Control.TrackerUserWebForm
    {
        public extranet_users_control_trackeruserwebform_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/TrackerUserWebForm.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            CaseList = Uc(Page, new extranet_users_control_trackerlistcases_ascx(), "CaseList");
            Details = Uc(Page, new extranet_users_control_trackercasedetails_ascx(), "Details");
            NewCase = Uc(Page, new extranet_users_control_entertrackercase_ascx(), "NewCase");
            StatusMsg = new Label { ID = "StatusMsg" };
            hypContinue = new HyperLink { ID = "hypContinue" };
            tblStatusMsg = new HtmlTable { ID = "tblStatusMsg", Visible = false };
            tblStatusMsg.Rows.Add(Row(StatusMsg));
            tblStatusMsg.Rows.Add(Row(hypContinue));
            Add(this, CaseList, Details, NewCase, tblStatusMsg);
        }
    }
}
