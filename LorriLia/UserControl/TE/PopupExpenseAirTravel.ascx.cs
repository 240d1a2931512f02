using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// Popup for air travel expenses: airports and dates besides the common expense fields.
    /// </summary>
    public class PopupExpenseAirTravel : ExpenseParentPopup
    {
        protected Label lblExpenseDate, lblExpenseType;
        protected DropDownList ddlBillable, ddlPaymentMethod;
        protected TextBox txtDepartureAirport, txtArrivalAirport, txtDeptDate, txtArrDate, txtDescription, txtTax;
        protected HtmlGenericControl tdSave, ExpDetPanelAT;
    }
}
