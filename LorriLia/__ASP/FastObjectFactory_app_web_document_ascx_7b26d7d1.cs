/*
 * Provides a static method that returns a new ASP.Document typed as object. Both the constructor
 * and the method are private, so the class cannot be instantiated from outside and the method
 * cannot be called by name from other types.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_document_ascx_7b26d7d1 class.
    ///</summary>
    internal class FastObjectFactory_app_web_document_ascx_7b26d7d1 {
        private FastObjectFactory_app_web_document_ascx_7b26d7d1() {
        }
        private static object Create_ASP_Document() {
            return new ASP.Document();
        }
    }
}
