namespace LorriLia.Mobile.MetaBase
{
    public partial class Tasks
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTasks;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTasksHeading;
        protected global::System.Web.UI.WebControls.Literal litTaskHeading;
        protected global::System.Web.UI.WebControls.HyperLink hypNew;
        protected global::System.Web.UI.WebControls.Repeater rptInner;
    }
}
