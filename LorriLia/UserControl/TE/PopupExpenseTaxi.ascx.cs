using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.UserControl.TE;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// Popup User Control for Taxi Expense
    /// </summary>
    public partial class PopupExpenseTaxi : ExpenseParentPopup
    {
    }
}
