namespace ASP
{
    /// <summary>
    /// ~/CustomerPortal/Users/Control/ExtranetTrackerDetail.aspx (a knowledge base case, where the
    /// portal's tracker search sends its results): the page class in LorriLia/CustomerPortal/Users/ExtranetTrackerDetail.aspx.cs, which builds the
    /// page but sets no path.
    /// </summary>
    public class customerportal_users_control_extranettrackerdetail_aspx : global::LorriLia.CustomerPortal.Users.ExtranetTrackerDetail, System.Web.SessionState.IRequiresSessionState
    {
        public customerportal_users_control_extranettrackerdetail_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/ExtranetTrackerDetail.aspx";
        }
    }
}
