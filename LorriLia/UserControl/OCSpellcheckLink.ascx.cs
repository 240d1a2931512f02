using System.Web.UI.WebControls;
using LorriLia.CustomControl;

namespace LorriLia.UserControl
{
    /// <summary>
    /// The "check spelling" link with the scripts it needs.
    /// </summary>
    public class OCSpellCheckLink : System.Web.UI.UserControl
    {
        protected ZenreNoResource ZenreNoResource1;
        protected HyperLink hlCheckSpelling;
    }
}
