/*
 * Holds one static factory method that returns a new instance of the call log status configuration
 * control through a plain constructor call.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Web.Profile;
    
    
    /// <summary>
    /// The hosting permission demands require minimal ASP.NET hosting permission from callers and
    /// from any type that derives from this one.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Web.AspNetHostingPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Level=System.Web.AspNetHostingPermissionLevel.Minimal)]
    [System.Web.AspNetHostingPermissionAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Level=System.Web.AspNetHostingPermissionLevel.Minimal)]
    internal class FastObjectFactory_app_web_calllogstatusconfigure_ascx_2e9418b9 {
        
        /// <summary>
        /// Private and empty, so nothing outside can create an instance of this holder class.
        /// </summary>
        private FastObjectFactory_app_web_calllogstatusconfigure_ascx_2e9418b9() {
        }
        
        /// <summary>
        /// Returns a new control on every call; nothing is cached or shared between instances.
        /// </summary>
        private static object Create_ASP_desktop_call_admin_calllogstatusconfigure_ascx() {
            return new ASP.desktop_call_admin_calllogstatusconfigure_ascx();
        }
    }
}
