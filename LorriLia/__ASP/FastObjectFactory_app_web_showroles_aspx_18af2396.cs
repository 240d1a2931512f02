/*
 * Holds a static factory whose one method builds a new setup_organization_showroles_aspx page and
 * returns it typed as object.
 */
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_showroles_aspx_18af2396 的类
    ///</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_showroles_aspx_18af2396 {
        
        /// <summary>
        /// Private, so code outside this class cannot create instances.
        /// </summary>
        private FastObjectFactory_app_web_showroles_aspx_18af2396() {
        }
        
        /// <summary>
        /// Each call returns a fresh page instance, so callers must cast the result.
        /// </summary>
        private static object Create_ASP_setup_organization_showroles_aspx() {
            return new global::ASP.setup_organization_showroles_aspx();
        }
    }
}
