/*
 * Code-behind for a preview page whose controls are declared in the designer partial class;
 * loading runs no code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.General.Template
{
    public partial class Preview : System.Web.UI.Page
    {
        /// <summary>
        /// Empty, so loading the page sets no control values.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
