/*
 * Code-behind for a user control whose only member is an OCResources instance.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.General.AI
{
    public class AiSidebar : System.Web.UI.UserControl
    {
		protected OCResources ocr = new OCResources();
    }
}
