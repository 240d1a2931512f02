/*
 * Creates page instances for DockCreation.aspx through a static factory method that calls the
 * page's parameterless constructor; the private constructor prevents this class from being
 * instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using Telerik.Web.UI;
    using System.Net.Mail;
    using System.Web.DynamicData;
    using System.Web.ModelBinding;
    using System.ComponentModel.DataAnnotations;

    
    internal class FastObjectFactory_app_web_dockcreation_aspx_4faa523a {
            
        private FastObjectFactory_app_web_dockcreation_aspx_4faa523a() {
        }
        
        /// <summary>
        /// Each call returns a new page object, which is typed as object for its callers.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockcreation_aspx() {
            return new ASP.officeportal_homepage_dockcreation_aspx();
        }
    }
}
