/*
 * Derives from the Telerik composite layout column, adding only an empty public constructor.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCCompositeLayoutColumn : CompositeLayoutColumn
    {
        public OCCompositeLayoutColumn() { }
    }
}
