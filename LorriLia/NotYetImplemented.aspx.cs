/*
 * Page with no logic of its own; it only declares controls bound from its markup.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia
{
	public class NotYetImplemented : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
	}

}
