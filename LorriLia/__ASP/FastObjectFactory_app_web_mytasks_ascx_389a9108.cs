/*
 * Holds a private static method that creates the My Tasks control through its parameterless
 * constructor. The private constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP {
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Xsl;
    using LorriLia.OfficePortal.HomePage.DockChild;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_mytasks_ascx_389a9108 {
        
        private FastObjectFactory_app_web_mytasks_ascx_389a9108() {
        }
        
        /// <summary>
        /// Each call returns a new, separate control instance; nothing is cached.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_mytasks_ascx() {
            return new ASP.officeportal_homepage_dockchild_mytasks_ascx();
        }
    }
}
