namespace ASP
{
    /// <summary>
    /// ~/CustomerPortal/Users/Control/ExtranetTrackerDetail.aspx (a knowledge base case, where the
    /// portal's tracker search sends its results): the page class that 172 holds, which builds the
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
