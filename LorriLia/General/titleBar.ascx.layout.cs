/*
 * Builds a user control that renders a full-width, one-cell table holding barName followed by the
 * label that lblType refers to.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.General {
    public partial class titleBar : System.Web.UI.UserControl
    {
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load to page events by
        /// method name.
        /// </summary>
        protected override Boolean SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Label typeLabel = new Label();
            lblType = typeLabel;
            // The skin is applied before ID and CssClass are set, so those later assignments
            // override any skin values.
            typeLabel.ApplyStyleSheetSkin(this.Page);
            typeLabel.ID = "lblType";
            typeLabel.CssClass = "clear-white-s1";
            ((IParserAccessor)this).AddParsedSubObject(typeLabel);
            // Once a render delegate is set, the output comes from RenderTitleBar instead of the
            // default rendering of child controls.
            SetRenderMethodDelegate(new RenderMethod(RenderTitleBar));
        }

        private void RenderTitleBar(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n\t<tr>\r\n\t\t<td class=\"theme1-m1\">&nbsp;");
            writer.Write(barName);
            writer.Write("\r\n\t\t\t");
            // This relies on the label added in FrameworkInitialize being the first entry in
            // Controls.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n");
        }
    }
}
