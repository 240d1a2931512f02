/*
 * Holds one private static method that returns a new login_master. The constructor is private, so
 * the class itself is not meant to be instantiated; only the static method serves as a creation
 * routine.
 */
#pragma warning disable 1591

namespace __ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_login_master_cdcab7d2 {
        
        private FastObjectFactory_app_web_login_master_cdcab7d2() {
        }
        
        private static object Create_ASP_login_master() {
            return new ASP.login_master();
        }
    }
}
#pragma warning restore 1591
