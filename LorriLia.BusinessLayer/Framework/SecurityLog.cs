namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// The security log's application ids; user management logs under the id the user list pages give their activity stream.
    /// </summary>
    public static class SecurityLog
    {
        public enum LogApp { UserManagement = 37 }
    }
}
