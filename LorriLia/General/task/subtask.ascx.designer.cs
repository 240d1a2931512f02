namespace LorriLia.General.task
{
	public partial class Subtasks
	{
		protected global::System.Web.UI.WebControls.HyperLink btnAddSubTasks;

		protected global::System.Web.UI.WebControls.Literal litNoTasksPresent;

		protected global::LorriLia.Component.Web.UI.OCGrid grdSubtasks;

		protected global::System.Web.UI.WebControls.LinkButton lnkShowAll;

		protected global::System.Web.UI.WebControls.LinkButton lnkShowLess;

		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFinishedTasks;

		protected global::System.Web.UI.WebControls.Repeater rptCompletedTasks;

		protected global::System.Web.UI.WebControls.LinkButton ShowAllFinishTasks;

		protected global::System.Web.UI.WebControls.LinkButton ShowLessFinishTasks;

		protected global::Telerik.Web.UI.RadWindow radSubtasksEdit;

		protected global::Telerik.Web.UI.RadWindow radSubtasksView;

		protected global::Telerik.Web.UI.RadToolTipManager subTaskTooltip;
	}
}
