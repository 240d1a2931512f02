using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.TE.Expense.Admin
{
    public partial class Profiles : ExpenseSecurePage
    {
    }
}
