/*
 * Workflow modes, with -1 for none and 0 for disabled.
 */
namespace LorriLia.Utils
{
	public enum WorkflowType
	{
		NoWorkflow = -1,
		Disable = 0,
		/// <summary>
		/// Manual is 1, and SinglePerson, TwoPerson and ThreePerson follow as 2, 3 and 4.
		/// </summary>
		Manual,
		SinglePerson,
		TwoPerson,
		ThreePerson
	}
}
