namespace ASP {
    /// <remarks>The compiled markup of /CustomerPortal/Users/Control/IssuesWebForm/TrackerCaseDetails.ascx:
    /// the same markup as the extranet's TrackerCaseDetails.ascx, served under the portal's path.</remarks>
    public class customerportal_users_control_issueswebform_trackercasedetails_ascx : global::ASP.extranet_users_control_trackercasedetails_ascx {

        public customerportal_users_control_issueswebform_trackercasedetails_ascx() {
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/IssuesWebForm/TrackerCaseDetails.ascx";
        }
    }
}
