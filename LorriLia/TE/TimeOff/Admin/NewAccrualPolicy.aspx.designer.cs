namespace LorriLia.TE.TimeOff.Admin
{
    public partial class NewAccrualPolicy
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.HtmlControls.HtmlTable timeofftable;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.Label lblAccrualName;
        protected global::System.Web.UI.WebControls.TextBox txtAccrualName;
        protected global::System.Web.UI.WebControls.Label lblDescription;
        protected global::System.Web.UI.WebControls.TextBox txtdescription;
        protected global::System.Web.UI.WebControls.Label lblPeriod;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlAccrualPeriod;
        protected global::System.Web.UI.WebControls.Label lblAmount;
        protected global::System.Web.UI.WebControls.TextBox txtAccrualAmount;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnUnits;
        protected global::System.Web.UI.WebControls.Label lblPeridStr;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCToolTipProrate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgDetailsProrate;
        protected global::System.Web.UI.WebControls.CheckBox chkProrate;
        protected global::System.Web.UI.WebControls.Label lblCalculated;
        protected global::LorriLia.Component.Web.UI.OCToolTip OCToolTip1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgDetailsCalculated;
        protected global::System.Web.UI.WebControls.RadioButton rbBeginingOfPeriod;
        protected global::System.Web.UI.WebControls.RadioButton rbEndOfPeriod;
        protected global::System.Web.UI.WebControls.Label lblMaximumAccrual;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlMaxAccruals;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnMaxAccruals;
        protected global::System.Web.UI.WebControls.TextBox txtMaximumAccrual;
        protected global::System.Web.UI.WebControls.Label lblMaxAccrualStr;
        protected global::System.Web.UI.WebControls.Label lblCarryOver;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlCarryOver;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnCarryOver;
        protected global::System.Web.UI.WebControls.TextBox txtAllowedCarryOver;
        protected global::System.Web.UI.WebControls.Label lblCarryOverStr;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::LorriLia.Component.Web.UI.OCNumericTextBox txtExpiresNum;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmpExpiresInDaysOrMonths;
        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
