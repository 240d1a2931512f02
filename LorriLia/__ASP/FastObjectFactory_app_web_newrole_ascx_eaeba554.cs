/*
 * Creates the new-role control by direct construction through one static method.
 */
namespace __ASP {
    using System.Resources;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_newrole_ascx_eaeba554 {

        /// <summary>
        /// A private constructor keeps the class from being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_newrole_ascx_eaeba554() {
        }

        /// <summary>
        /// Each call returns a new control instance.
        /// </summary>
        private static object Create_ASP_general_role_newrole_ascx() {
            return new ASP.general_role_newrole_ascx();
        }
    }
}
