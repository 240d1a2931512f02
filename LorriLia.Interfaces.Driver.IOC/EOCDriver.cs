namespace LorriLia.Interfaces.Driver.IOC
{
	/// <summary>
	/// Service type codes by driver family, with the values of the SvcUtil constants.
	/// </summary>
	public class EOCDriver
	{
		public enum TimeExpense
		{
			Employee = SvcUtil.SVC_TYPE_MEMBER,
			Account = SvcUtil.SVC_TYPE_ACCOUNT,
			Project = SvcUtil.SVC_TYPE_PROJECT,
			ServiceItem = SvcUtil.SVC_TYPE_SERVICE_ITEM,
			Timesheet = SvcUtil.SVC_TYPE_TIMESHEET_DETAILS,
			Expense = SvcUtil.SVC_TYPE_EXPENSE_DETAILS,
			ExpenseAccount = SvcUtil.SVC_TYPE_EXPENSE_TYPE,
			PayRoll = SvcUtil.SVC_TYPE_PAYROLL,
			QBAccount = SvcUtil.TYPE_ACCOUNT_DATA,
			PaymentMethod = SvcUtil.SVC_TYPE_PAY_METHODS
		}
	}
}
