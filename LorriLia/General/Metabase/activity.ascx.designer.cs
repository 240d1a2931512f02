namespace LorriLia.General.Metabase
{
    public partial class activity
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divActivity;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divActivityHeader;
        protected global::System.Web.UI.WebControls.Literal lit21;
        protected global::System.Web.UI.WebControls.HyperLink hypNewCall;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgCall;
        protected global::System.Web.UI.WebControls.HyperLink hypNewAppoint;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgEvent;
        protected global::System.Web.UI.WebControls.HyperLink hypNewTask;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgTask;
        protected global::LorriLia.Component.Web.UI.OCGrid grdActivity;
        protected global::LorriLia.Component.Web.UI.OCWindow ocSummaryViewWindow;
    }
}
