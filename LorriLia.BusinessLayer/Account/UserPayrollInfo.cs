/*
 * Holds one user's payroll details as plain settable fields, built either nearly empty or from a
 * full argument list. Nothing is checked or converted: each value is stored and returned exactly
 * as given.
 */
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.Account
{
	public class UserPayrollInfo
	{
		// member variables.
		private string _employeeId;
		private BusinessConstants.TimesheetPeriod _timesheetPeriod;
		/// <summary>
		/// The date fields get no value from the parameterless constructor, so they hold
		/// DateTime.MinValue until set.
		/// </summary>
		private DateTime _payrollStartDate;	
		private DateTime _joiningDate;
		private DateTime _leavingDate;
		private string _payrollNotes;

		/// <summary>
		/// Five free-form string slots with no meaning given here; they stay null unless passed to
		/// the full constructor or set.
		/// </summary>
		private string _field1;
		private string _field2;
		private string _field3;
		private string _field4;
		private string _field5;

		/// <summary>
		/// Sets only the employee id (empty) and the period (Weekly); the notes and the five fields
		/// stay null.
		/// </summary>
		public UserPayrollInfo()
		{
			_employeeId = string.Empty;
			_timesheetPeriod = BusinessConstants.TimesheetPeriod.Weekly;
		}

		/// <summary>
		/// Copies each argument straight into its field, so null strings or DateTime.MinValue dates
		/// pass through unchanged.
		/// </summary>
		public UserPayrollInfo(string employeeId, BusinessConstants.TimesheetPeriod timesheetPeriod, DateTime payrollStartDate,
			 DateTime joiningDate, DateTime leavingDate, string payrollNotes, string field1, string field2, string field3, string field4,
			string field5)
		{
			_employeeId = employeeId;
			_timesheetPeriod = timesheetPeriod;
			_payrollStartDate = payrollStartDate;
			_joiningDate = joiningDate;
			_leavingDate = leavingDate;
			_payrollNotes = payrollNotes;
			_field1 = field1;
			_field2 = field2;
			_field3 = field3;
			_field4 = field4;
			_field5 = field5;
		}

		// Properties
		public string EmployeeId
		{
			get
			{
				return _employeeId;
			}
			set
			{
				_employeeId = value;
			}
		}
		/// <summary>
		/// Defaults to Weekly only through the parameterless constructor; the full constructor
		/// keeps whatever period it is given.
		/// </summary>
		public BusinessConstants.TimesheetPeriod TimesheetPeriod
		{
			get
			{
				return _timesheetPeriod;
			}
			set
			{
				_timesheetPeriod = value;
			}
		}
		public DateTime PayrollStartDate
		{
			get
			{
				return _payrollStartDate;
			}
			set
			{
				_payrollStartDate = value;
			}
		}
		public DateTime JoiningDate
		{
			get
			{
				return _joiningDate;
			}
			set
			{
				_joiningDate = value;
			}
		}
		public DateTime LeavingDate
		{
			get
			{
				return _leavingDate;
			}
			set
			{
				_leavingDate = value;
			}
		}
		public string PayrollNotes
		{
			get
			{
				return _payrollNotes;
			}
			set
			{
				_payrollNotes = value;
			}
		}
		public string Field1
		{
			get
			{
				return _field1;
			}
			set
			{
				_field1 = value;
			}
		}
		public string Field2
		{
			get
			{
				return _field2;
			}
			set
			{
				_field2 = value;
			}
		}
		public string Field3
		{
			get
			{
				return _field3;
			}
			set
			{
				_field3 = value;
			}
		}
		public string Field4
		{
			get
			{
				return _field4;
			}
			set
			{
				_field4 = value;
			}
		}
		public string Field5
		{
			get
			{
				return _field5;
			}
			set
			{
				_field5 = value;
			}
		}	
	}
}
