/*
 * Holds a static method that returns a new RelatedInfo page instance on each call; the private
 * constructor keeps outside code from creating this class.
 */
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_relatedinfo_aspx_eb0cd573 class.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_relatedinfo_aspx_eb0cd573 {
        
        private FastObjectFactory_app_web_relatedinfo_aspx_eb0cd573() {
        }
        
        /// <summary>
        ///Create_ASP_projects_admin_relatedinfo_aspx class.
        ///</summary>
        private static object Create_ASP_projects_admin_relatedinfo_aspx() {
            // Each call returns a separate page object.
            return new ASP.projects_admin_relatedinfo_aspx();
        }
    }
}
