namespace ASP
{
    /// <summary>
    /// Page class for ~/General/Errors/501.aspx, which no part holds; its code-behind builds the
    /// page (the error control with the 501 text) itself.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_errors_501_aspx : global::LorriLia.General.Errors.Error501, System.Web.SessionState.IRequiresSessionState
    {
        public general_errors_501_aspx()
        {
            AppRelativeVirtualPath = "~/General/Errors/501.aspx";
        }
    }
}
