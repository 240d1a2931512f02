using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Mobile
{
    public partial class sessionover : System.Web.UI.Page
    {
        /// <summary>
        /// Designer-style control field; ASP.NET binds it to the markup control whose id is form1.
        /// </summary>
        protected HtmlForm form1;

        protected HtmlAnchor logOutLink;

        /// <summary>
        /// Empty handler: the page needs no server-side work before rendering.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
