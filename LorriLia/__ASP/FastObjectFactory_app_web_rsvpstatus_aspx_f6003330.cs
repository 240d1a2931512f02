/*
 * Holds a static factory that makes a new RSVP status page object on each call. The private
 * constructor keeps the class itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_rsvpstatus_aspx_f6003330 {
        
        private FastObjectFactory_app_web_rsvpstatus_aspx_f6003330() {
        }
        
        /// <summary>
        /// Private, so it is reached only through a delegate bound to it and never called directly
        /// by name.
        /// </summary>
        private static object Create_ASP_desktop_calendar_rsvpstatus_aspx() {
            return new ASP.desktop_calendar_rsvpstatus_aspx();
        }
    }
}
