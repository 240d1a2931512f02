/*
 * Holds one static method that returns a new instance of the DocumentNew control class.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    internal class FastObjectFactory_app_web_documentnew_ascx_75a843ec {
        
        /// <summary>
        /// Private, so the factory class itself cannot be instantiated.
        /// </summary>
        private FastObjectFactory_app_web_documentnew_ascx_75a843ec() {
        }
        
        private static object Create_ASP_customerportal_admin_component_documentnew_ascx() {
            return new ASP.customerportal_admin_component_documentnew_ascx();
        }
    }
}
