/*
 * Holds a static creator for the invoice export page. The private constructor prevents instances,
 * so callers only reach the static method.
 */
namespace __ASP {
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    
    
    internal class FastObjectFactory_app_web_export_aspx_c7775b21 {
        
        private FastObjectFactory_app_web_export_aspx_c7775b21() {
        }
        
        /// <summary>
        /// Each call returns a new page instance, and its constructor sets up the shared file
        /// dependencies on first use.
        /// </summary>
        private static object Create_ASP_invoice_export_aspx() {
            return new ASP.invoice_export_aspx();
        }
    }
}
