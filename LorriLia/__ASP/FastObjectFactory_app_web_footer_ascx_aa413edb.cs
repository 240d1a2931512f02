/*
 * Supplies a parameterless static method that returns a new footer user control typed as object.
 * The private empty constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    ///<summary>
    ///FastObjectFactory_app_web_footer_ascx_aa413edb 
    ///</summary>
    internal class FastObjectFactory_app_web_footer_ascx_aa413edb
    {
        
        private FastObjectFactory_app_web_footer_ascx_aa413edb()
        {
        }
        
        ///<summary>
        ///Create_ASP_customerportal_users_footer_ascx 
        ///</summary>
        private static object Create_ASP_customerportal_users_footer_ascx()
        {
            // Each call returns a fresh control, whose constructor sets its virtual path.
            return new ASP.customerportal_users_footer_ascx();
        }
    }
}
