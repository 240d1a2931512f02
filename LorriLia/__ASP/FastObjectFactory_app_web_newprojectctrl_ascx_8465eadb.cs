/*
 * Holds one private static method that returns a new instance of the newProjectCtrl user control
 * class. The private constructor prevents the holder from being created, so code outside the class
 * can reach the method only through reflection.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.General.Tracker;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace __ASP {
    internal class FastObjectFactory_app_web_newprojectctrl_ascx_8465eadb {
        
        private FastObjectFactory_app_web_newprojectctrl_ascx_8465eadb() {
        }
        
        private static object Create_ASP_general_tracker_newprojectctrl_ascx() {
            return new ASP.general_tracker_newprojectctrl_ascx();
        }
    }
}
