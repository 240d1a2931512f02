using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// Popup for mileage expenses: the common expense fields.
    /// </summary>
    public class PopupExpenseMileage : ExpenseParentPopup
    {
        protected Label lblExpenseDate, lblExpenseType;
        protected DropDownList ddlBillable, ddlPaymentMethod;
        protected TextBox txtDescription, txtTax;
        protected HtmlGenericControl tdSave, ExpDetPanelMileage;
    }
}
