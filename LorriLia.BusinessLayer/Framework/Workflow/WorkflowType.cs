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
		ThreePerson=4,
		// Other names of the types above: Automatic is the disabled (unrouted) workflow, and the three routed
		// workflows go through one, two or three approvers.
		NO_WORKFLOW = NoWorkflow, Automatic = Disable, ManualApproval = Manual, Sequential = SinglePerson,
		Progressive = TwoPerson, Parallel = ThreePerson, Position = Manual,
		Disabled = Disable, OnePersonRouting = SinglePerson, TwoPersonRouting = TwoPerson, ThreePersonRouting = ThreePerson,
		None = NoWorkflow,
		Normal = Manual, ManualSubmission = Manual
	}
}
