namespace LorriLia.General.Payroll
{
    public partial class ViewPayroll
    {
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Localize locCategoryHeading;
        protected global::LorriLia.Component.Web.UI.OcButton btnSetUsers;
        protected global::LorriLia.Component.Web.UI.OcButton btnSetAvailability;
        protected global::LorriLia.Component.Web.UI.OcButton btnAdjustments;
        protected global::LorriLia.Component.Web.UI.OcButton btnHistory;
        protected global::LorriLia.Component.Web.UI.OcButton btnDeleteCategory;
        protected global::LorriLia.Component.Web.UI.OcButton btnModify;
        protected global::System.Web.UI.WebControls.Localize locEnabled;
        protected global::System.Web.UI.WebControls.Label lblEnabled;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Label lblFullName;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Label lblCode;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Label lblNotes;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAccruals;
        protected global::System.Web.UI.WebControls.Localize Localize3;
        protected global::System.Web.UI.WebControls.Label lblAccrualEnabled;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblAllowNegativeBalance;
        protected global::System.Web.UI.WebControls.Panel PnlYearlyDate;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCToolTipYearlyDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgAccrualYearlyDate;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.Label lblYearlyDate;
        protected global::System.Web.UI.WebControls.Panel PnlTimeOff;
        protected global::System.Web.UI.WebControls.Localize locShowInCalender;
        protected global::System.Web.UI.WebControls.Label lblShowInCalender;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl SpanFreeError1;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCToolTipTimesheet;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgShowInTimesheet;
        protected global::System.Web.UI.WebControls.Localize locShowInTimesheet;
        protected global::System.Web.UI.WebControls.Label lblShowInTimesheet;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divSetAccrual;
        protected global::System.Web.UI.WebControls.Literal litAccrualHeading;
        protected global::LorriLia.Component.Web.UI.OcButton hypNewAccrual;
        protected global::LorriLia.Component.Web.UI.OcButton btnSetAccrual;
        protected global::LorriLia.Component.Web.UI.OCGrid grdAccruals;
    }
}
