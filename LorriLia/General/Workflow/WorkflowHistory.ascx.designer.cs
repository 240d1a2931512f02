namespace LorriLia.General.Workflow
{
    public partial class WorkflowHistory
    {
        protected global::System.Web.UI.WebControls.Repeater rptHistory;
    }
}
