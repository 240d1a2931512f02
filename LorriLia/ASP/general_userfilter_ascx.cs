namespace ASP {
    /// <remarks>The compiled markup of /General/UserFilter.ascx; its control tree is built by the
    /// markup half of the code behind (LorriLia/General/UserFilter.ascx.layout.cs).</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_userfilter_ascx : LorriLia.General.UserFilter {

        public general_userfilter_ascx() {
            this.AppRelativeVirtualPath = "~/General/UserFilter.ascx";
        }
    }
}
