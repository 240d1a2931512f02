/*
 * Builds a grid template that adds one delete ImageButton to each container it is instantiated in,
 * using the ID given to the constructor and an icon path resolved through OCResources.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.Component.Web.UI
{
    /// <summary>
    ///  Summary description for OcDeleteTemplateColumn
    /// </summary>
    public class OcDeleteTemplateColumn : ITemplate
    {
        protected ImageButton imgButton;

        private string ButtonId
        {
            get;
            set;
        }

        public OcDeleteTemplateColumn(string buttonId) 
        {
            this.ButtonId = buttonId;
        }

        #region ITemplate Members

        public void InstantiateIn(System.Web.UI.Control container)
        {
            this.imgButton = new ImageButton();
            this.imgButton.ID = ButtonId;
            // The path is relative, and OCResources resolves it to the site's image location.
            this.imgButton.ImageUrl = new OCResources().ImagePath(@"icons/small/delete.png");
            container.Controls.Add(this.imgButton);
        }

        #endregion

    }
}
