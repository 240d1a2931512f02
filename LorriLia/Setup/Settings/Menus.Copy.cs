/*
 * Code-behind for the Menus settings control, which clears unused errors through an error store
 * built from the current settings' connection string whenever Page_Load runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Errors;
using LorriLia;

namespace LorriLia.Setup.Settings
{
    public partial class Menus : LorriLia.UserControl
    {
        #region Variables

        protected LorriLia.usercontrol_Framework_buttonBar_ascx buttonBar;
        #endregion

        #region Load

        /// <summary>
        /// clears the unused errors
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
                // The connection string is read on each load rather than kept in a field.
                Error error = new Errors.Error(LorriLia.Application.CurrentSettings.Instance().ConnectionString);
                // There is no postback check, so postbacks repeat this cleanup.
                error.ClearUnusedErrors();
        }

        #endregion
    }
}
