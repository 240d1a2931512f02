/*
 * Provides a private static method that creates a new event details page object through a direct
 * constructor call. The private constructor keeps the factory class itself from being
 * instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.Profile;
    
    
    internal class FastObjectFactory_app_web_eventdetails_aspx_e82660bc {
        
        private FastObjectFactory_app_web_eventdetails_aspx_e82660bc() {
        }
        
        private static object Create_ASP_mobile_calendar_eventdetails_aspx() {
            return new ASP.mobile_calendar_eventdetails_aspx();
        }
    }
}


#pragma warning restore 1591
