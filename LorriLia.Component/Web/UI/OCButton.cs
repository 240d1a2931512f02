/*
 * Adds a client-side confirmation to a Telerik button. SetConfirmAlert registers a page script and
 * hooks it to the button's clicking event, so the click goes through only when the user confirms.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OcButton : Telerik.Web.UI.RadButton
    {
        public void SetConfirmAlert(string confirmString)
        {
            // The button's ID makes the function name unique per button, and the same string is
            // used as the script registration key.
            string radButtonConfirmString = "ConfirmAlert_" + this.ID;
            Page page = HttpContext.Current.Handler as Page;
            // The prompt text is JavaScript-encoded, so quotes or line breaks in it cannot end the
            // string literal early.
            string script = @"
                        function " + radButtonConfirmString + @"(sender, args) 
                        {
                            var isConfirm = window.confirm(""" + HttpUtility.JavaScriptStringEncode(confirmString) + @""");
                            args.set_cancel(!isConfirm);
                        }";
            ScriptManager.RegisterClientScriptBlock(page, page.GetType(), radButtonConfirmString, script, true);
            // This must hold the exact function name registered above.
            this.OnClientClicking = radButtonConfirmString;
        }
    }
}
