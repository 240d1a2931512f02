/*
 * Holds a private static method that returns a new instance of the 2-step verification admin page;
 * the private constructor means the factory class itself cannot be instantiated from outside.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Security.Cryptography;
    using Telerik.Web.UI;
    
    
    internal class FastObjectFactory_app_web_setup2faadmin_aspx_c26ec853 {
        
        private FastObjectFactory_app_web_setup2faadmin_aspx_c26ec853() {
        }
        
        private static object Create_ASP_setup_site_setup2faadmin_aspx() {
            
            #line 1 "Setup\Site\Setup2FaAdmin.aspx"
            return new global::ASP.setup_site_setup2faadmin_aspx();
            
            #line default
            #line hidden
        }
    }
}
