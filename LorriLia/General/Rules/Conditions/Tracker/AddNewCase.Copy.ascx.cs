/*
 * Declares a web user control with one protected Localize control field and no methods or
 * handlers.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace LorriLia.General.Rules.Conditions.Tracker
{
    public class AddNewCase : System.Web.UI.UserControl
    {
        /// <summary>
        /// Nothing in this class sets or reads this field.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc22;
    }
}
