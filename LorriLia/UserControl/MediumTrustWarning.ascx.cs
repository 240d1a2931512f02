/*
 * Code-behind with an empty load handler; the control adds no server-side behavior.
 */
using System;

namespace LorriLia.UserControl
{
    public class MediumTrustWarning : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
