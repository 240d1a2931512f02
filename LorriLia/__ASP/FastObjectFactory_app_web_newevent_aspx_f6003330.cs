/*
 * Creates the new-event page handler through a direct constructor call. The private constructor
 * means callers use only the static Create method, which returns a fresh page per call.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using ASP;
    
    internal class FastObjectFactory_app_web_newevent_aspx_f6003330 {
        private FastObjectFactory_app_web_newevent_aspx_f6003330() {
        }

        private static Object Create_ASP_desktop_calendar_newevent_aspx() {
            return new ASP.desktop_calendar_newevent_aspx();
        }
    }
}
