/*
 * Offers a static method that returns a new ASP.CalendarAllGroups; the private constructor stops
 * the factory class itself from being instantiated elsewhere.
 */
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    
    
    internal class FastObjectFactory_app_web_calendarallgroups_ascx_f6003330 {
        
        private FastObjectFactory_app_web_calendarallgroups_ascx_f6003330() {
        }
        
        private static object Create_ASP_CalendarAllGroups() {
            return new ASP.CalendarAllGroups();
        }
    }
}
