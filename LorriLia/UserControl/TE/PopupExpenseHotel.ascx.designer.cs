namespace LorriLia.UserControl.TE
{
    public partial class PopupExpenseHotel
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ExpDetPanelHotel;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblExpenseDetails;

        protected global::System.Web.UI.WebControls.Localize loc3;

        protected global::System.Web.UI.WebControls.Label lblExpenseDate;

        protected global::System.Web.UI.WebControls.Localize loc4;

        protected global::System.Web.UI.WebControls.Label lblExpenseType;

        protected global::System.Web.UI.WebControls.Localize loc5;

        protected global::System.Web.UI.WebControls.DropDownList ddlBillable;

        protected global::System.Web.UI.WebControls.Label lblDepartureAirportMandatory;

        protected global::System.Web.UI.WebControls.Localize loc6;

        protected global::System.Web.UI.WebControls.TextBox txtHotelName;

        protected global::System.Web.UI.WebControls.Label lblArrivalAirportMandatory;

        protected global::System.Web.UI.WebControls.Localize loc7;

        protected global::System.Web.UI.WebControls.TextBox txtCity;

        protected global::System.Web.UI.WebControls.Label lblDepartureDateMandatory;

        protected global::System.Web.UI.WebControls.Localize loc8;

        protected global::System.Web.UI.WebControls.TextBox txtFromDate;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.Label lblArrivalDateMandatory;

        protected global::System.Web.UI.WebControls.Localize loc9;

        protected global::System.Web.UI.WebControls.TextBox txtToDate;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.Localize loc10;

        protected global::System.Web.UI.WebControls.TextBox txtDescription;

        protected global::System.Web.UI.WebControls.Localize loc11;

        protected global::System.Web.UI.WebControls.DropDownList ddlPaymentMethod;

        protected global::System.Web.UI.WebControls.Localize loc14;

        protected global::System.Web.UI.WebControls.TextBox txtTax;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl htlDiv;

        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div;

        protected global::System.Web.UI.WebControls.Localize Localize3;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dateDif;

        protected global::System.Web.UI.WebControls.Localize Localize2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdSave;
    }
}
