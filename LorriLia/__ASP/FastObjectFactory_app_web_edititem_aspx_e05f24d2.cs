/*
 * Wraps creation of the item-editing page in a static method that returns object. The private
 * constructor keeps the holder class from being instantiated itself.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Security.AntiXss;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl.UI.TabCtrl;
    using LorriLia.General;
    
    
    internal class FastObjectFactory_app_web_edititem_aspx_e05f24d2 {
        
        private FastObjectFactory_app_web_edititem_aspx_e05f24d2() {
        }
        
        /// <summary>
        /// Each call builds a new page object. The page constructor fills the shared dependency
        /// list only on the first call.
        /// </summary>
        private static object Create_ASP_extranet_admin_edititem_aspx() {
            return new ASP.extranet_admin_edititem_aspx();
        }
    }
}
