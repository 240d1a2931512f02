namespace LorriLia.BusinessLayer.DeviceSync
{
    /// <summary>
    /// Paths of the device sync pages.
    /// </summary>
    public static class DeviceConstants
    {
        /// <summary>
        /// The page Google sends the browser back to after sign-in (the redirect address that the
        /// Google and Microsoft 365 sign-ins of LorriLia.DBLayer/DeviceSync put in their state).
        /// </summary>
        public const string GoogleOAuthRedirectPath = "general/devicesync/googleRedirectUri.aspx";
    }
}
