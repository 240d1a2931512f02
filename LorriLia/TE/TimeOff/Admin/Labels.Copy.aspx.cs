/*
 * A Web Forms page deriving from OCPage that adds no behavior, only protected control fields,
 * which ASP.NET assigns to page controls with matching IDs.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

using LorriLia.General;

namespace LorriLia.TE.TimeOff.Admin
{
    public class Labels : OCPage
    {
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected UserControl menuup;
        protected UserControl free;
        protected UserControl labels;
        protected HtmlForm form1;
    }
}
