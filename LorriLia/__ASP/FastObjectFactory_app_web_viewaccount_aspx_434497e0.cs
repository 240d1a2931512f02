/*
 * Holds a static method that creates a new projects_viewaccount_aspx page. The private constructor
 * stops the holder class from being instantiated from outside.
 */
namespace __ASP {
    using System.Web;
    using System.Resources;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    

    internal class FastObjectFactory_app_web_viewaccount_aspx_434497e0 {
        private FastObjectFactory_app_web_viewaccount_aspx_434497e0() {
        }

        private static object Create_ASP_projects_viewaccount_aspx() {
            return new ASP.projects_viewaccount_aspx();
        }
    }
}
