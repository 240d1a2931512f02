using System;

namespace LorriLia.CustomerPortal.Users
{
    /// <summary>
    /// Code-behind of ~/CustomerPortal/Users/Home.aspx, which no part holds: the extranet's home page
    /// (LorriLia/Extranet/Users/Home.aspx.cs) with the customer portal's secured links. The compiled page wires no
    /// events, so the extranet home's handlers run from here.
    /// </summary>
    public class Home : LorriLia.Extranet.Users.Home
    {
        protected new LorriLia.CustomerPortal.Users.Control.SecuredLinks shareLinks;

        protected override void OnInit(EventArgs e)
        {
            Page_Init(this, e);
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Page_Load(this, e);
        }
    }
}
