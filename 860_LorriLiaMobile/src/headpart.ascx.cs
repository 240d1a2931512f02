using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Mobile
{
    public partial class headpart : System.Web.UI.UserControl
    {
        /// <summary>
        /// Empty: pages set button visibility, title and links on this control's server controls.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
