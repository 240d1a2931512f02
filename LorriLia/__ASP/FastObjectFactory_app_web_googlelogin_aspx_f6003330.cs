/*
 * Supplies a static factory for the Google sign-in calendar page. The class has only a private
 * constructor, so it cannot be instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.Linq;
    using LorriLia.General;
    using LorriLia.Desktop;
    
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_googlelogin_aspx_f6003330 {
        
        private FastObjectFactory_app_web_googlelogin_aspx_f6003330() {
        }
        
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static object Create_ASP_desktop_calendar_googlelogin_aspx() {
            return new global::ASP.desktop_calendar_googlelogin_aspx();
        }
    }
}
