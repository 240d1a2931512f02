/*
 * Holds a static creation method that returns a new instance of the tasks-by-filters user control.
 * The private constructor keeps outside code from instantiating the holder.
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
    
    
    internal class FastObjectFactory_app_web_tasksbyfilters_ascx_389a9108 {
        
        private FastObjectFactory_app_web_tasksbyfilters_ascx_389a9108() {
        }
        
        /// <summary>
        /// Returns object, so callers get the control without naming its type.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_tasksbyfilters_ascx() {
            return new ASP.officeportal_homepage_dockchild_tasksbyfilters_ascx();
        }
    }
}
