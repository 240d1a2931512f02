/*
 * Creates the Stripe setup page: one private static method returns a new page instance on each
 * call, and the class holds no state.
 */
namespace __ASP { 
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.DataVisualization.Charting;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Telerik.Web.UI;
    using LorriLia.UserControl;
    using LorriLia.Component.Web.UI;
    
    
    internal class FastObjectFactory_app_web_setup_aspx_5e4cddc6 {
        
        /// <summary>
        /// Private, so the class itself is never instantiated.
        /// </summary>
        private FastObjectFactory_app_web_setup_aspx_5e4cddc6() {
        }
        
        /// <summary>
        /// Object factory method for ASP.general_integration_stripe_setup_aspx
        /// </summary>
        private static object Create_ASP_general_integration_stripe_setup_aspx() {
            // Each call returns a new object.
            return new ASP.general_integration_stripe_setup_aspx();
        }
    }
}
