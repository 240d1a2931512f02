namespace LorriLia.General.Payroll
{
    public partial class EditPayroll
    {
        protected global::System.Web.UI.WebControls.Panel pnlType;
        protected global::System.Web.UI.WebControls.Localize loc20;
        protected global::System.Web.UI.WebControls.DropDownList ddlType;
        protected global::System.Web.UI.WebControls.CheckBox chkEnabled;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.TextBox txtScreenName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valFullNameReq;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.TextBox txtNotes;
        protected global::System.Web.UI.WebControls.CustomValidator valNotesCustom;
        protected global::System.Web.UI.WebControls.Panel PnlYearlyDate;
        protected global::System.Web.UI.WebControls.CheckBox ChkEnableAccruals;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAccrualYearlyDate;
        protected global::System.Web.UI.WebControls.Label lblAccrualYearlyDate;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCToolTipYearlyDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgAccrualYearlyDate;
        protected global::System.Web.UI.WebControls.DropDownList ddlYearlyDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdYearlyDate;
        protected global::Telerik.Web.UI.RadDatePicker yearlyDatePicker;
        protected global::System.Web.UI.WebControls.CheckBox chkAllowNegativeRequest;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlOverTime;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.TextBox txtRateMultiplier;
        protected global::System.Web.UI.WebControls.Panel pnlTimeOff;
        protected global::System.Web.UI.WebControls.Literal litShowCalendar;
        protected global::System.Web.UI.WebControls.CheckBox chkCalendar;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError1;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCToolTipTimesheet;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgShowInTimesheet;
        protected global::System.Web.UI.WebControls.CheckBox chkTimesheet;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError2;
    }
}
