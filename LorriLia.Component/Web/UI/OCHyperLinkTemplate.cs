/*
 * Grid template that adds one icon-only HyperLink to each container and sets the link's address
 * later, at data-binding time. The link text is an i element whose class is the given icon name
 * plus HyperLinkIcon. The address comes from formatting the stored URL format string with the
 * bound row's cid column.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCHyperLinkTemplate : ITemplate
    {
        protected HyperLink hyperLink;

        private string hyperLinkId;
        private string iconName;
        private string toolTip;
        private string url;

        public OCHyperLinkTemplate(string theHyperLinkId, string theIconName, string theToolTip, string theUrl)
        {
            this.hyperLinkId = theHyperLinkId;
            this.iconName = theIconName;
            this.toolTip = theToolTip;
            this.url = theUrl;
        }

        public void InstantiateIn(Control container)
        {
            this.hyperLink = new HyperLink { ID = this.hyperLinkId, Text = "<i class=\"" + this.iconName + " HyperLinkIcon\"></i>", ToolTip = this.toolTip };
            // The handler runs on each DataBind, so the address always reflects the row bound at
            // that moment.
            this.hyperLink.DataBinding += new EventHandler(this.BindId);
            container.Controls.Add(this.hyperLink);
        }

        /// <summary>
        /// Requires the link's naming container to be a GridItem whose DataItem is a DataRowView
        /// with a cid column; otherwise the casts or the column lookup throw. Example: url
        /// "Details.aspx?id={0}" with cid 42 gives Details.aspx?id=42.
        /// </summary>
        private void BindId(object sender, EventArgs e)
        {
            var hyperLink = (HyperLink)sender;
            var item = (GridItem)hyperLink.NamingContainer;
            var charId = ((System.Data.DataRowView)item.DataItem)["cid"].ToString();
            hyperLink.NavigateUrl = string.Format(url, charId);
        }
    }
}
