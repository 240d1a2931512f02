using System.Web.UI.WebControls;

namespace LorriLia.UserControl
{
    /// <summary>
    /// The link that opens a page's tutorial.
    /// </summary>
    public class PopupTutorial : System.Web.UI.UserControl
    {
        protected HyperLink hyp;
    }
}
