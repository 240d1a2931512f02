namespace ASP {
    /// <remarks>The compiled markup of /General/titleBar.ascx; its control tree is built by the markup
    /// half of the code behind (LorriLia/General/titleBar.ascx.layout.cs).</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_titlebar_ascx : global::LorriLia.General.titleBar {

        public general_titlebar_ascx() {
            this.AppRelativeVirtualPath = "~/General/titleBar.ascx";
        }
    }
}
