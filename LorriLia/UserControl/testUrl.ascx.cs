using System;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl
{
    /// <summary>
    /// A "Test" link that opens the address typed in the page's url text box in a new window.
    /// </summary>
    public class testUrl : System.Web.UI.UserControl
    {
        public TextBox txtLink;
        public string formName = string.Empty;
        protected HyperLink hypTest;

        protected override void OnPreRender(EventArgs e)
        {
            if (txtLink != null)
            {
                hypTest.NavigateUrl = "javascript:void(0);";
                hypTest.Attributes["onclick"] = string.Format("var u=document.getElementById('{0}').value; if (u != '') window.open(u.indexOf('://') < 0 ? 'http://' + u : u); return false;", txtLink.ClientID);
            }
            base.OnPreRender(e);
        }
    }
}
