/*
 * Template that adds one icon-only LinkButton with the given ID and tooltip. Its text is an i
 * element whose class is the icon name followed by link-button-icon.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Component.Web.UI
{
    public class OCLinkButtonTemplate : ITemplate
    {

        #region  FIELDS
        protected LinkButton lnkButton;

        private string buttonId;
        private string iconName;
        private string toolTip;

        #endregion

        #region  CONSTRUCTORS

        public OCLinkButtonTemplate(string theButtonId, string theIconName, string theToolTip)
        {
            this.buttonId = theButtonId;
            this.iconName = theIconName;
            this.toolTip = theToolTip;
        }

        #endregion
        #region  METHODS
        public void InstantiateIn(Control container)
        {
            // Every instantiation reuses the same ID, so copies must be placed in different naming
            // containers to keep their IDs distinct. The field holds only the latest button.
            this.lnkButton = new LinkButton { ID = this.buttonId, Text = "<i class=\"" + this.iconName + " link-button-icon\"></i>", ToolTip = this.toolTip };
            container.Controls.Add(this.lnkButton);
        }
        #endregion
    }
}
