/*
 * Provides a private static factory method that creates the campaign list page with new, while its
 * private constructor prevents instances.
 */
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;

    internal class FastObjectFactory_app_web_clist_aspx_37014f2b {
        private FastObjectFactory_app_web_clist_aspx_37014f2b() {}

        private static object Create_ASP_crm_campaign_clist_aspx() {
            return new ASP.crm_campaign_clist_aspx();
        }
    }
}
