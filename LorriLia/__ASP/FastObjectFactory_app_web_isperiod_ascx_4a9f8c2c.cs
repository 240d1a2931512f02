/*
 * Holds one static method that creates a new instance of the IsPeriod control class from the ASP
 * namespace.
 */
namespace __ASP {
    using LorriLia.Component.Web.UI;
    using LorriLia.OfficePortal.HomePage.DockChild.Editor;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_isperiod_ascx_4a9f8c2c {
        
        /// <summary>
        /// The constructor is private, so no instance can be created from outside the class; its
        /// one method is static.
        /// </summary>
        private FastObjectFactory_app_web_isperiod_ascx_4a9f8c2c() {
        }
        
        /// <summary>
        /// Each call returns a fresh control instance; nothing is cached.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_editor_isperiod_ascx() {
            return new ASP.officeportal_homepage_dockchild_editor_isperiod_ascx();
        }
    }
}
