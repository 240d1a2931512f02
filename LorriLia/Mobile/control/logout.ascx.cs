/*
 * Wraps a logout block whose visibility a host can set but not read.
 */
using System;


namespace LorriLia.Mobile.control
{
    public partial class logout : System.Web.UI.UserControl
    {
        public bool LogoutVisible { set { logoutdiv.Visible = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
