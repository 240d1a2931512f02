namespace LorriLia.CRM.Opportunities
{
    public partial class Opportunity
    {
        protected global::LorriLia.UserControl.ToolTip toolTipTag;
        protected global::LorriLia.General.Metabase.Widgets main;
        protected global::LorriLia.General.Metabase.Children children;
        protected global::LorriLia.UserControl.ChoiceBar tagLinks;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCScriptBlock RadScriptBlock1;
        protected global::System.Web.UI.WebControls.HyperLink hypInstructions;
        protected global::Telerik.Web.UI.RadButton btnBack;
        protected global::System.Web.UI.WebControls.Literal lblName;
        protected global::LorriLia.Component.Web.UI.OCToolBar toolsToolBar;
        protected global::LorriLia.Component.Web.UI.OcButton btnRefresh;
        protected global::LorriLia.Component.Web.UI.OcButton btnPrevious;
        protected global::LorriLia.Component.Web.UI.OcButton btnNext;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tblWidget;
        protected global::LorriLia.Component.Web.UI.OcButton btnEdit;
        protected global::LorriLia.Component.Web.UI.OcButton btnClone;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel2;
        protected global::LorriLia.Component.Web.UI.OcButton btnEdit1;
        protected global::LorriLia.Component.Web.UI.OcButton btnClone1;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tblChildren;
        protected global::System.Web.UI.WebControls.HyperLink hypTags;
        protected global::System.Web.UI.WebControls.Panel cellTagValues;
        protected global::LorriLia.Component.Web.UI.OCWindow RadNew;
        protected global::LorriLia.Component.Web.UI.OCWindow RadNoteNew;
    }
}
