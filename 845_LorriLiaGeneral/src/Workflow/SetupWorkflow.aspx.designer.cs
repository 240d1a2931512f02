namespace LorriLia.General.Workflow
{
    public partial class SetupWorkflow
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label lblErrorMsgOne;
        protected global::System.Web.UI.WebControls.Label lblErrorMsgTwo;
        protected global::System.Web.UI.WebControls.Label lblErrorMsgThree;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.RadioButton radDisableRouting;
        protected global::System.Web.UI.WebControls.Label litAppCannotCreate;
        protected global::System.Web.UI.WebControls.RadioButton radManualRouting;
        protected global::System.Web.UI.WebControls.Label lblManualInfo;
        protected global::System.Web.UI.WebControls.RadioButton radSinglePersonRouting;
        protected global::System.Web.UI.WebControls.RadioButton radTwoPersonRouting;
        protected global::System.Web.UI.WebControls.RadioButton radThreePersonRouting;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl trFirstLevelSubmit;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFirstLevelSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl trSecondLevelSubmit;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlSecondLevelSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl trFinalSubmit;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFinalSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tr1;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tr2;
        protected global::System.Web.UI.WebControls.CheckBoxList cblNotifiableStatuses;
        protected global::LorriLia.Component.Web.UI.OCGrid grdSelectedUsersList;
        protected global::LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
