namespace LorriLia.TE.TimeOff.Admin
{
    public partial class Adjustments
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::LorriLia.Component.Web.UI.OCGrid grdAdjustments;
        protected global::System.Web.UI.WebControls.Label lblPeriod;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
