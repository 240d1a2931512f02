using System;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;

namespace LorriLia.UserControl
{
    /// <summary>
    /// An info icon that shows its title and text (html) in a tooltip when clicked.
    /// </summary>
    public class ToolTip : System.Web.UI.UserControl
    {
        protected HtmlImage infoImg;
        protected OCToolTip ttInfo;

        public string Text { get; set; }

        public string Title { get; set; }

        /// <summary>The width of the tooltip; empty leaves the tooltip's own.</summary>
        public System.Web.UI.WebControls.Unit Width { get; set; }

        public void SetInformation(string title, string html)
        {
            Title = title;
            Text = html;
        }

        /// <summary>The text ends with a link to the help topic.</summary>
        public void SetInformation(string title, string html, string helpTopic, string linkText)
        {
            SetInformation(title, html + "<a target=\"_blank\" href=\"" + LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(helpTopic) + "\">" + linkText + "</a>");
        }

        protected override void OnPreRender(EventArgs e)
        {
            ttInfo.TargetControlID = infoImg.ClientID;
            ttInfo.Text = Text;
            ttInfo.Title = Title;
            if (!Width.IsEmpty) ttInfo.Width = Width;
            base.OnPreRender(e);
        }
    }
}
