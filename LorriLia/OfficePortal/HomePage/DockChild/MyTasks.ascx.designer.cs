namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyTasks
    {
        protected global::System.Web.UI.WebControls.Literal litEmptyData;

        protected global::System.Web.UI.WebControls.Repeater rptTasks;

        protected global::System.Web.UI.WebControls.HyperLink hypTaskViewAll;

        protected global::System.Web.UI.WebControls.Label lblSeparator;

        protected global::System.Web.UI.WebControls.HyperLink hypTaskNew;
    }
}
