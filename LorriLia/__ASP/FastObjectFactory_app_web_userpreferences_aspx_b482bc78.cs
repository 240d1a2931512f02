/*
 * Creates new instances of the calendar user preferences page through one static method; the
 * private constructor blocks instantiation.
 */
namespace __ASP {
    
    
    
    internal class FastObjectFactory_app_web_userpreferences_aspx_b482bc78 {
        
        private FastObjectFactory_app_web_userpreferences_aspx_b482bc78() {
        }
        
        private static object Create_ASP_desktop_calendar_admin_userpreferences_aspx() {
            return new ASP.desktop_calendar_admin_userpreferences_aspx();
        }
    }
}
