/*
 * Workflow actions, with 0 meaning no action.
 */
namespace LorriLia.Utils
{
	public enum WorkflowAction
	{
		NoAction = 0,
		/// <summary>
		/// The implicit values run from Save at 1 to Reroute at 7.
		/// </summary>
		Save,
		Cancel,
		Submit,
		Complete,
		Reject,
		Approve,
		Reroute
	}
}
