/*
 * Template that renders one Literal containing an icon element, a non-breaking space and the given
 * text. Example: icon "icon-save" and text Save give <i class="icon-save
 * buttonIcon"></i>&nbsp;Save.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Component.Web.UI
{
    public class OCImageButtonTemplate : ITemplate
    {
        #region  FIELDS

        private string iconName;
        private string text;
        #endregion

        #region  CONSTRUCTORS

        public OCImageButtonTemplate(string theIconName, string theTextext)
        {
            this.iconName = theIconName;
            this.text = theTextext;
        }

        #endregion
        #region  METHODS
        public void InstantiateIn(Control container)
        {
            Literal lit = new Literal();

            lit.Text = "<i class=\"" + this.iconName + " buttonIcon\"></i>&nbsp;" + this.text;
             container.Controls.Add(lit);
        }
        #endregion
    }
}
