/*
 * Provides a class that cannot be instantiated, with one static method that builds a new
 * ASP.forumgrid through its parameterless constructor.
 */
namespace __ASP {
    using System.Configuration.Provider;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_forumgrid_ascx_e6a18d28 {
        
        /// <summary>
        /// The private constructor stops anything outside the class from creating an instance.
        /// </summary>
        private FastObjectFactory_app_web_forumgrid_ascx_e6a18d28() {
        }

        /// <summary>
        /// Each call returns a separate new control instance.
        /// </summary>
        private static object @Create_ASP_forumgrid() {
            return new ASP.forumgrid();
        }
    }
}
