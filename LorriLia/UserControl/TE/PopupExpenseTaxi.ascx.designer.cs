namespace LorriLia.UserControl.TE
{
    public partial class PopupExpenseTaxi
    {
        protected global::System.Web.UI.WebControls.Label lblExpenseDate;
        protected global::System.Web.UI.WebControls.Label lblExpenseType;
        protected global::System.Web.UI.WebControls.DropDownList ddlBillable;
        protected global::System.Web.UI.WebControls.TextBox txtTaxiLineName;
        protected global::System.Web.UI.WebControls.TextBox txtCity;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.DropDownList ddlPaymentMethod;
        protected global::System.Web.UI.WebControls.TextBox txtTax;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdSave;
    }
}
