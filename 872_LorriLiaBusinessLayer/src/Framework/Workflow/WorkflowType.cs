namespace LorriLia.BusinessLayer.Framework.Workflow
{
	public enum WorkflowType
	{
		/// <summary>
		/// NoWorkflow is -1 so it stays distinct from Disable, which holds zero, the enum default.
		/// </summary>
		NoWorkflow=-1,
		Disable=0,
		Manual=1,
		SinglePerson=2,
		TwoPerson=3,
		ThreePerson=4
	}
}
