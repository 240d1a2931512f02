/*
 * Code-behind for a page whose load handler does nothing.
 */
using System;

namespace LorriLia.General
{
    public partial class MediumTrustWarning : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
