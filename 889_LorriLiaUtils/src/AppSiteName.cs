namespace LorriLia.Utils
{
    /// <summary>
    /// Applications an extranet user is given (UEExtranet). Their numbers are the application ids
    /// of the session's Applications list; Timesheet and Tracker as BusinessLayer's
    /// Constants.ApplicationType has them, the others after its last.
    /// </summary>
    public enum AppSiteName
    {
        TIMESHEET = 8,
        TRACKER = 10,
        EXTERNAL_USERS = 33,
        ALERT = 34,
        ANNOUNCEMENTS = 35
    }
}
