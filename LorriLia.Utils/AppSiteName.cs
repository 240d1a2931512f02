namespace LorriLia.Utils
{
    /// <summary>
    /// Applications an extranet user is given (UEExtranet). Their numbers are the application ids
    /// of the session's Applications list, as BusinessLayer's Constants.ApplicationType has them
    /// (external users are the customer portal's).
    /// </summary>
    public enum AppSiteName
    {
        TIMESHEET = 8,
        TRACKER = 5,
        EXTERNAL_USERS = 23,
        ALERT = 15,
        ANNOUNCEMENTS = 18
    }
}
