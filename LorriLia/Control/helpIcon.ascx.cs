/*
 * Renders a help icon whose click opens a help page in a popup window. Two child controls are
 * created and added during framework initialization, and the default rendering is replaced by a
 * custom delegate. That delegate writes the first child, then a script defining hlp, then a link
 * whose click passes helpStr and HostUrl to hlp, with the image as the link's content.
 */
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.Control
{
    public partial class helpIcon : System.Web.UI.UserControl
    {
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The children must exist before rendering, because the render delegate reads them by
            // their position in Controls.
            BuildControls();
        }

        private void BuildControls()
        {
            ZenreNoResource1 = new LorriLia.CustomControl.ZenreNoResource();
            ZenreNoResource1.ApplyStyleSheetSkin(Page);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;
            Controls.Add(ZenreNoResource1);

            imgHelp = new System.Web.UI.WebControls.Image();
            imgHelp.SkinID = "help";
            imgHelp.ApplyStyleSheetSkin(Page);
            imgHelp.ID = "imgHelp";
            imgHelp.AlternateText = "Explain";
            Controls.Add(imgHelp);

            // From here on, RenderHelpIcon writes the control's output instead of the default
            // child rendering.
            SetRenderMethodDelegate(RenderHelpIcon);
        }

        private void RenderHelpIcon(System.Web.UI.HtmlTextWriter writer, System.Web.UI.Control container)
        {
            // Index 0 is ZenreNoResource1 because it was added first.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n");
            writer.Write("\r\n<script language=\"javascript\">\r\nfunction hlp(hlpStr, HostUrl)\r\n{\r\n\twindowOpen (HostUrl+'docs/help/'+hlpStr, '', 'width=800,height=575,left=0,top=0,resizable=yes,scrollbars=yes').focus();\r\n}\r\n</script>\r\n<a href=\"javascript:void(0);\" OnClick=\"hlp('");
            writer.Write(helpStr);
            writer.Write("','");
            writer.Write(HostUrl);
            writer.Write("'); return false;\" OnMouseOver=\" return false;\" OnMouseOut=\" return false;\">\r\n");
            // Index 1 is imgHelp, so the help image is what the user clicks inside the link.
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n</a>\r\n");
        }
    }
}
