/*
 * Supplies a factory method that returns a new page instance through its public constructor; this
 * class itself cannot be created, since its only constructor is private.
 */
#pragma warning disable 1591

namespace __ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_templatelist_aspx_1cbd13ed {
        
        private FastObjectFactory_app_web_templatelist_aspx_1cbd13ed() {
        }
        
        private static object Create_ASP_invoice_admin_templatelist_aspx() {
            return new ASP.invoice_admin_templatelist_aspx();
        }
    }
}
#pragma warning restore 1591
