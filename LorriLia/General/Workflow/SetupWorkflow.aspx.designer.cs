namespace LorriLia.General.Workflow
{
    public partial class SetupWorkflow
    {
        protected System.Web.UI.WebControls.Localize loc1;
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Literal litAnyone;
        protected System.Web.UI.WebControls.Localize loc9;
        protected System.Web.UI.WebControls.Localize loc10;
        protected System.Web.UI.WebControls.Localize loc11;
        protected System.Web.UI.WebControls.Localize loc12;
        protected System.Web.UI.WebControls.Localize loc13;
        protected System.Web.UI.WebControls.Localize loc14;
        protected System.Web.UI.WebControls.Localize loc15;
        protected System.Web.UI.WebControls.Localize loc17;
        protected LorriLia.Component.Web.UI.OcSmallButton btnClose;
        protected System.Web.UI.WebControls.Localize loc18;
        protected System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label lblErrorMsgOne;
        protected global::System.Web.UI.WebControls.Label lblErrorMsgTwo;
        protected global::System.Web.UI.WebControls.Label lblErrorMsgThree;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.RadioButton radDisableRouting;
        protected global::System.Web.UI.WebControls.Literal litAppCannotCreate;
        protected global::System.Web.UI.WebControls.RadioButton radManualRouting;
        protected global::System.Web.UI.WebControls.Label lblManualInfo;
        protected global::System.Web.UI.WebControls.RadioButton radSinglePersonRouting;
        protected global::System.Web.UI.WebControls.RadioButton radTwoPersonRouting;
        protected global::System.Web.UI.WebControls.RadioButton radThreePersonRouting;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFirstLevelSubmit;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFirstLevelSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSecondLevelSubmit;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlSecondLevelSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFinalSubmit;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFinalSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr1;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr2;
        protected global::System.Web.UI.WebControls.CheckBoxList cblNotifiableStatuses;
        protected global::LorriLia.Component.Web.UI.OCGrid grdSelectedUsersList;
        protected global::LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
