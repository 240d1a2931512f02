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

        /// <summary>Shows the new-item link of the head part (built from ~/Mobile/control/headpart.ascx's markup).</summary>
        public bool IsShowNew
        {
            set { FindControl("hypNew").Visible = value; }
        }

        /// <summary>Shows the home button, as the control version does: on OS X browsers only.</summary>
        public bool ShowHomeButton
        {
            set
            {
                if ((Request.UserAgent ?? string.Empty).ToLower().Contains("os x"))
                    FindControl("homeButton").Visible = value;
            }
        }
    }
}
