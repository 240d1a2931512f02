namespace LorriLia.Projects
{
    public partial class EditProject
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Label lblAccountName;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valNameReq;
        protected global::System.Web.UI.WebControls.Localize lclAccount;
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbCustomer;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.TextBox txtProjectNum;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgDetails;
        protected global::LorriLia.Component.Web.UI.OCToolTip RadToolTip1;
        protected global::System.Web.UI.WebControls.TextBox txtScreenName;
        protected global::System.Web.UI.WebControls.Localize Localize4;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl img12;
        protected global::LorriLia.Component.Web.UI.OCToolTip Octooltip2;
        protected global::LorriLia.Component.Web.UI.OCCombobox occmbProjectType;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::LorriLia.Component.Web.UI.OCCombobox occmbManager;
        protected global::System.Web.UI.WebControls.Localize Localize3;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlIsActive;
        protected global::System.Web.UI.WebControls.Localize loc12;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgDetails1;
        protected global::LorriLia.Component.Web.UI.OCToolTip Octooltip1;
        protected global::LorriLia.Component.Web.UI.OCSlider percentSlider;
        protected global::System.Web.UI.HtmlControls.HtmlInputText percentSliderValueChange;
        protected global::System.Web.UI.WebControls.Localize loc10;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpStartDate;
        protected global::System.Web.UI.WebControls.Localize loc11;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpEndDate;
        protected global::System.Web.UI.WebControls.Localize Localize5;
        protected global::System.Web.UI.WebControls.Localize loc14;
        protected global::System.Web.UI.WebControls.TextBox txtBudgetedHours;
        protected global::System.Web.UI.WebControls.CustomValidator valBudgetedHoursCustom;
        protected global::System.Web.UI.WebControls.Localize loc15;
        protected global::System.Web.UI.WebControls.TextBox txtBudgetedAmount;
        protected global::System.Web.UI.WebControls.CustomValidator valBudgetedAmountCustom;
        protected global::System.Web.UI.WebControls.Localize loc16;
        protected global::System.Web.UI.WebControls.TextBox txtAmountSpent;
        protected global::System.Web.UI.WebControls.CustomValidator valAmountSpentCustom;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.TextBox txtContactPerson;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::System.Web.UI.WebControls.TextBox txtContactPhone;
        protected global::System.Web.UI.WebControls.Localize loc17;
        protected global::System.Web.UI.WebControls.TextBox txtNotes;
        protected global::System.Web.UI.WebControls.CustomValidator valNotesCustom;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::System.Web.UI.WebControls.LinkButton hypCancel;
    }
}
