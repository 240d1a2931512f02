/*
 * Supplies a static method that returns a new instance of the EmptyInfo user control. The private
 * constructor stops the holder class itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    
    internal class FastObjectFactory_app_web_emptyinfo_ascx_7a87d1bf
    {
        private FastObjectFactory_app_web_emptyinfo_ascx_7a87d1bf() { }
        
        private static object Create_ASP_general_rules_conditions_timesheet_emptyinfo_ascx() {
            return new ASP.general_rules_conditions_timesheet_emptyinfo_ascx();
        }
    }
}
