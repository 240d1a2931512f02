/*
 * Create_ASP_general_relation_lookup_aspx returns a new lookup page on every call, so each call
 * runs the page constructor, whose one-time block fills the shared dependencies only on the first
 * call. The private constructor keeps this holder of the static factory from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Resources;
    using LorriLia.General;
    using LorriLia.CustomControl;
    using LorriLia.Component;
    using LorriLia.Component.Web;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using LorriLia.UserControl;
    
    
    internal class FastObjectFactory_app_web_lookup_aspx_b5d2497e {
        
        private FastObjectFactory_app_web_lookup_aspx_b5d2497e() {
        }
        
        private static object Create_ASP_general_relation_lookup_aspx() {
            ASP.general_relation_lookup_aspx result;
            result = new ASP.general_relation_lookup_aspx();
            return result;
        }
    }
}
