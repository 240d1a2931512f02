namespace LorriLia.TE.Timesheet.Admin
{
    public partial class EditPayroll
    {
        protected global::LorriLia.TE.Timesheet.Admin.Menus menuup;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.TE.TimeOff.Admin.menus menuTimeOff;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.CheckBox chkApproval;
        protected global::LorriLia.Component.Web.UI.OCGrid grdOverhead;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow payrolltracking;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Panel pnlType;
        protected global::System.Web.UI.WebControls.Localize loc20;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlType;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valCodeReq;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.TextBox txtScreenName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valFullNameReq;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.TextBox txtNotes;
        protected global::System.Web.UI.WebControls.CustomValidator valNotesCustom;
        protected global::System.Web.UI.WebControls.CheckBox chkEnabled;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlOverTime;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::LorriLia.Component.Web.UI.OCNumericTextBox txtRateMultiplier;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlTimeOff;
        protected global::System.Web.UI.WebControls.CheckBox chkCalendar;
        protected global::System.Web.UI.WebControls.CheckBox chkTimesheet;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCancel;
    }
}
