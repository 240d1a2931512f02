namespace LorriLia.TE.Expense.Admin
{
    public partial class Profiles
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.UserControl menuup;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::LorriLia.Component.Web.UI.OcButton btnSaveAndContinue;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopFinished;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected global::LorriLia.UserControl.Toast toast;
        protected global::LorriLia.UserControl.Notify error;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divContent;
        protected global::LorriLia.Component.Web.UI.OCTabStrip tabStrip;
        protected global::LorriLia.Component.Web.UI.OCMultiPage multiPage;

        protected global::LorriLia.Component.Web.UI.OCPageView pageAlias;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.TextBox txtClientAlias;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::System.Web.UI.WebControls.TextBox txtProjectAlias;

        protected global::LorriLia.Component.Web.UI.OCPageView pageLayout;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlNumberOfRows;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Localize loc33;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlIsTotals;
        protected global::System.Web.UI.WebControls.Localize Localize6;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator expHeaderValidate;
        protected global::System.Web.UI.WebControls.CustomValidator valHeaderTextCustom;
        protected global::System.Web.UI.WebControls.TextBox tbExpHeaderText;
        protected global::System.Web.UI.WebControls.Localize Localize8;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator expFooterValidate;
        protected global::System.Web.UI.WebControls.CustomValidator valFooterTextCustom;
        protected global::System.Web.UI.WebControls.TextBox tbExpFooterText;

        protected global::LorriLia.Component.Web.UI.OCPageView pageFeatures;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlAllowSelfApproval;
        protected global::System.Web.UI.WebControls.Localize loc31;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlIsDetail;
        protected global::System.Web.UI.WebControls.Localize loc45;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlIsAttachment;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr1;
        protected global::System.Web.UI.WebControls.Localize loc40;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlHistory;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError1;
        protected global::System.Web.UI.WebControls.Localize Localize10;
        protected global::LorriLia.Component.Web.UI.OCNumericTextBox tbMile;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError2;

        protected global::LorriLia.Component.Web.UI.OCPageView pageFunctions;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlStartDay;
        protected global::System.Web.UI.WebControls.Localize Localize7;
        protected global::System.Web.UI.WebControls.Localize loc81;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlPeriodForward;
        protected global::System.Web.UI.WebControls.Localize loc83;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlPeriodBackward;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlBulkApprove;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError3;
        protected global::System.Web.UI.WebControls.Localize Localize4;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlAutoApprove;
        protected global::System.Web.UI.WebControls.Localize Localize3;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError4;
        protected global::System.Web.UI.WebControls.Localize lclProxyHead;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlProxy;
        protected global::System.Web.UI.WebControls.Localize lclProxyDescription;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFreeError5;
        protected global::System.Web.UI.WebControls.Localize loc141;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlPayments;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc71;
        protected global::LorriLia.Component.Web.UI.OcButton btnFinished;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
