/*
 * Popup page that shows a URL, taken from the "url" query parameter, in a text box so it can be
 * copied. On load it also adds a RadSkinManager with the session's skin to the form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class Copytoclipboard : System.Web.UI.Page
    {
        protected HtmlGenericControl Body;
        protected HtmlForm ocform;
        protected OCScriptManager radScriptManager;
        protected ZenreNoResource ZenreNoResource1;
        protected Label lblUrl;
        protected TextBox txtLink;
        protected HyperLink hypCancel;
        protected OcMediumButton btnCopyLink;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Convert.ToString turns a missing parameter into an empty string rather than null.
            txtLink.Text = Convert.ToString(Request.QueryString["url"]);
            
            // A new skin manager is added on every load, including postbacks, using
            // SessionSettings.Skin.
            Telerik.Web.UI.RadSkinManager radSkinManager1 = new Telerik.Web.UI.RadSkinManager();
			radSkinManager1.Skin = SessionSettings.Skin;
			Page.Form.Controls.Add(radSkinManager1);
        }
    }
}
