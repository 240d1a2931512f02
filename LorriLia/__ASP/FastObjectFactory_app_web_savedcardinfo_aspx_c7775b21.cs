/*
 * Holds a static method that returns a new instance of the saved card info page. The private
 * constructor keeps the holder itself from being instantiated.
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
    using Telerik.Web.UI;

    
    internal class FastObjectFactory_app_web_savedcardinfo_aspx_c7775b21 {
        private FastObjectFactory_app_web_savedcardinfo_aspx_c7775b21() {
        }
        
        private static object Create_ASP_invoice_savedcardinfo_aspx() {
            return new ASP.invoice_savedcardinfo_aspx();
        }
    }
}
