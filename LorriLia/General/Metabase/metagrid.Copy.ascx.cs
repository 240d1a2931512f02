#region

using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Component.Web.Authentication;
using LorriLia.Component.Web.UI;
using LorriLia.General.Core;

using Telerik.Web.UI;

#endregion

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// User control that shows records in a grid with export and bulk actions
    /// </summary>
    public partial class Metagrid : UserControl
    {
    } // END CLASS DEFINITION Metagrid
} // END NAMESPACE LorriLia.General.Metabase
