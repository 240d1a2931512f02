/*
 * Holds a static method that returns a new account filter control; the private constructor
 * prevents creating the factory itself.
 */
namespace __ASP {
    
    
    
    internal class FastObjectFactory_app_web_accountfilter_ascx_2ca3b55e {
        
        
        private FastObjectFactory_app_web_accountfilter_ascx_2ca3b55e() {
        }
        
        private static object Create_ASP_general_reports_controls_filters_accountfilter_ascx() {
            return new global::ASP.general_reports_controls_filters_accountfilter_ascx();
        }
    }
}
