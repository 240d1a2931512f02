#pragma warning disable 1591

namespace __ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    

    /// <summary>
    /// Creates the page without reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_editcontactrole_aspx_dd0192d6
    {
        /// <summary>
        /// A private constructor, so this class is never instantiated.
        /// </summary>
        private FastObjectFactory_app_web_editcontactrole_aspx_dd0192d6()
        {
        }
        /// <summary>
        /// Returns a new page instance on every call. Instances are not reused across requests.
        /// </summary>
        private static object Create_ASP_crm_editcontactrole_aspx()
        {
            return new global::ASP.crm_editcontactrole_aspx();
        }
    }
}

#pragma warning restore 1591
