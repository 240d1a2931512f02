using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// Popup for other expenses (description, billable, payment type, tax); its script fills and
    /// checks the fields in the browser.
    /// </summary>
    public class PopupExpenseOther : ExpenseParentPopup
    {
        protected Localize loc3, loc4, loc5, loc10, loc11, loc14, Localize1, Localize3;
        protected Label lblExpenseDate, lblExpenseType, lblDescriptionMandatory;
        protected DropDownList ddlBillable, ddlPaymentMethod;
        protected TextBox txtDescription, txtTax;
        protected HtmlGenericControl ODDiv, Div, tdSave, ExpDetPanelHotel;
        protected HtmlTable tblExpenseDetails;
    }
}
