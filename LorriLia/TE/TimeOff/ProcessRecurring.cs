/*
 * Recalculates time-off balances for every user accrual row the database returns, and is built to
 * run as a System.Threading.Timer callback with a ProcessRecurring instance as its state.
 * ProcessTimeOffCalculation loads the rows and passes each one to CalculateAccrualAmount. That
 * method first lets CalculateReset cap or restate the balance for the current reset period, then
 * adds the accrual periods completed since the last accrual. CalculateReset asks
 * GetAccrualPeriodsTillTo how many accruals fall before the last reset, which splits the balance
 * into earned accrual and carried remainder. The new balance and dates are written back per user
 * and policy.
 */
using System;
using System.Data;


using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.TimeOff;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.TimeOff
{	
	public class ProcessRecurring
	{
		/// <summary>
		/// Guard flag on the state object: a callback that finds it set returns without doing work,
		/// and the finally block clears it again.
		/// </summary>
		public bool Started = false;
		public System.Threading.Timer RecurringTimer;
		
		/// <summary>
		/// Holds the message of the last exception caught during a run. Such an exception stops
		/// processing of that run's remaining rows.
		/// </summary>
		private static string error = string.Empty;
		private static TimeOffDB toDB;                
        
		public static void ProcessTimeOffCalculation(object State)
		{			
			// The timer state must be a ProcessRecurring, otherwise this cast throws.
			ProcessRecurring state = (ProcessRecurring)State;
			if(!state.Started)
			{
				state.Started = true;
				try
				{
					toDB = new TimeOffDB();
								
					DataSet ds = toDB.GetAllAccrualsForRecurring();
					if (ds !=null)
					{
						if (ds.Tables[0].Rows.Count > 0)
						{
							foreach (DataRow dr in ds.Tables[0].Rows)
							{
								ProcessRecurring.CalculateAccrualAmount(dr);
							}
						}
					}
				}
				catch(Exception ex)
				{
					error = ex.Message;								
				}
				finally
				{
					state.Started = false;								
				}
			}
		}
		
		private static void CalculateAccrualAmount(DataRow dr)
		{
			bool prorate = !Convert.IsDBNull(dr["prorate"])? Convert.ToBoolean(dr["prorate"]) : false;

			// Missing dates fall back to MinValue, and missing ids to 1 below. A MinValue accrual
			// date means no periods are added, and a MinValue reset date blocks the final update
			// unless CalculateReset sets one.
			DateTime lastAccruedDate = Convert.IsDBNull(dr["last_accrue_day"])? DateTime.MinValue : Convert.ToDateTime(dr["last_accrue_day"]);
			DateTime nextResetDate = Convert.IsDBNull(dr["next_reset_day"])? DateTime.MinValue : Convert.ToDateTime(dr["next_reset_day"]);			
			DateTime joiningDate = Convert.IsDBNull(dr["joining_date"])? DateTime.Now : Convert.ToDateTime(dr["joining_date"]);
			DateTime payrollStartDate = Convert.IsDBNull(dr["payroll_startdate"])? DateTime.Now : Convert.ToDateTime(dr["payroll_startdate"]);
			DateTime newAccrualDate = DateTime.MinValue;
		
			TimeOffAccrualPolicy info = new TimeOffAccrualPolicy();
			info.Units = OCString.ReplaceDBNull(dr["unit"],AccrualUnit.Days.ToString());
			info.HoursperDay = OCString.ReplaceDBNull(dr["working_hours_perday"], 0);
			double accrualAmount = OCString.ReplaceDBNull(dr["accrual_amount"], 0.0);			
			info.AccrualPer = OCString.ReplaceDBNull(dr["accrual_accrue"], string.Empty);
			info.AccrualDay = OCString.ReplaceDBNull(dr["accrual_day"], string.Empty);
			info.AccrualWeekDay = OCString.ReplaceDBNull(dr["accrual_week_startday"], 1);
			// For hour-based policies the stored amount is multiplied by working hours per day, so
			// 1.5 with 8 hours gives 12.
			info.AccrualAmount = info.Units == AccrualUnit.Hours.ToString() ? info.HoursperDay * accrualAmount : accrualAmount;				
			
			double resetAmount =  OCString.ReplaceDBNull(dr["reset_amount"], 0.0);			
			info.ResetPer = OCString.ReplaceDBNull(dr["reset_accrue"], string.Empty);
			info.ResetDay = OCString.ReplaceDBNull(dr["reset_day"], string.Empty);
			info.ResetWeekDay = OCString.ReplaceDBNull(dr["reset_week_startday"], 1);
			info.ResetAmount = info.Units == AccrualUnit.Hours.ToString() ? info.HoursperDay * resetAmount : resetAmount;				

			info.PolicyId = OCString.ReplaceDBNull(dr["accrual_id"], Constants.NotAvailable);
			int PayrollId = Convert.IsDBNull(dr["payroll_category_id"])? 1 : Convert.ToInt32(dr["payroll_category_id"]);
			int UserId = Convert.IsDBNull(dr["user_id"])? 1 : Convert.ToInt32(dr["user_id"]);

			double availableBal = Convert.IsDBNull(dr["available_time"])? 0 : Convert.ToDouble(dr["available_time"]);
			DateTime nextAccrualDate = DateTime.MinValue;
			
			// Reset runs first, so it works on the stored balance and may overwrite nextResetDate.
			// This run's new accruals are added on top afterwards.
			ProcessRecurring.CalculateReset(info, ref availableBal, ref nextResetDate, lastAccruedDate);
			// With no last accrual date nothing is added and nextAccrualDate stays MinValue, so
			// the row is not saved.
			if (lastAccruedDate != DateTime.MinValue)
			{
				// Whole days since the last accrual, counted across year changes.
				int noOfCompletedPeriods = (DateTime.Now.Date - lastAccruedDate.Date).Days;			
				int daysPerYear = DateTime.IsLeapYear(DateTime.Now.Year) ? 366 : 365;
				int noOfPeriods = 0;
						
				if (info.AccrualPer == PolicyPeriod.Week.ToString())
				{
					// Week rounds the elapsed days down to whole weeks. For example, last accrual
					// Mar 1 and today Mar 17 gives 16 days, next date Mar 15, and 2 periods.
					nextAccrualDate = lastAccruedDate.AddDays((noOfCompletedPeriods/7) * 7);                    
					TimeSpan span = nextAccrualDate.Date - lastAccruedDate.Date;
					noOfPeriods = span.Days/7;								
				}
				else if (info.AccrualPer == PolicyPeriod.Month.ToString())
				{
					// Month counts calendar-month changes and anchors the new date on the last
					// accrual's day, clipped to the month length. Jan 31 to Apr 30 of one year
					// gives 3 periods and the date Apr 30. If the anchored day is still ahead of
					// today, nothing is added.
					noOfPeriods = lastAccruedDate.Year < DateTime.Now.Year ? 12 - (lastAccruedDate.Month - DateTime.Now.Month) : DateTime.Now.Month  - lastAccruedDate.Month;
					if (noOfPeriods > 0)
					{
						nextAccrualDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, Math.Min(lastAccruedDate.Day, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
					}
					if (nextAccrualDate.Date > DateTime.Now.Date)
					{
						nextAccrualDate = lastAccruedDate;
						noOfPeriods = 0;
					}
				}        
				else if (info.AccrualPer == PolicyPeriod.Quarter.ToString())
				{
					// Quarter divides the month count by three, truncating. Jan 10 to Jul 20 is 6
					// months, giving 2 periods.
					noOfPeriods = lastAccruedDate.Year < DateTime.Now.Year ? 12 - (lastAccruedDate.Month - DateTime.Now.Month) : DateTime.Now.Month  - lastAccruedDate.Month;	
					noOfPeriods = noOfPeriods/3;
					if (noOfPeriods > 0)
					{
						nextAccrualDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, Math.Min(lastAccruedDate.Day, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
					}                                
					if (nextAccrualDate.Date > DateTime.Now.Date)
					{
						nextAccrualDate = lastAccruedDate;
						noOfPeriods = 0;
					}
				}                             
				else if (info.AccrualPer == PolicyPeriod.Year.ToString())
				{
					// Year grants at most one period per run, and only after a full year of days
					// (366 when the last accrual's year is leap). The date moves to the same day
					// in the current year.
					noOfCompletedPeriods = (DateTime.Today - lastAccruedDate).Days;					
					daysPerYear = DateTime.IsLeapYear(lastAccruedDate.Year)? 366 : 365;
	                
					if (noOfCompletedPeriods >= daysPerYear)
					{
						noOfPeriods = 1;
						nextAccrualDate = lastAccruedDate.AddYears(DateTime.Now.Year - lastAccruedDate.Year);
					}
				}
                
				// The balance is only raised here; any cap was applied earlier by CalculateReset.
				availableBal += (info.AccrualAmount * noOfPeriods);
			}

			// The row is saved only when an accrual date was found and a reset date is known.
			if (nextAccrualDate != DateTime.MinValue && nextResetDate.Year != DateTime.MinValue.Year)
			{
				new TimeOffDB().UpdateAccrualForUser(PayrollId, UserId, info.PolicyId, availableBal, nextAccrualDate, nextResetDate, true);
			}
		}
		
		/// <summary>
		/// Finds the next reset date for the policy's reset period. Inside a period, it rebuilds
		/// the balance as the accrual earned since InitialDate up to the last reset plus the
		/// remainder, with the earned part capped at ResetAmount. An unrecognised reset period
		/// leaves both ref values untouched.
		/// </summary>
		private static void CalculateReset(TimeOffAccrualPolicy accrualInfo, ref double availableBal, ref DateTime nextResetDay, DateTime InitialDate)
		{
			if (accrualInfo.ResetPer == PolicyPeriod.Week.ToString())
			{
				DayOfWeek resetDay = (DayOfWeek)accrualInfo.ResetWeekDay;
				// The reset day is taken from the helper's week start for today's week, and pushed
				// a week ahead if that day has already passed.
				nextResetDay = OCDateTime.GetStartOfCurrentWeek(resetDay, DateTime.Now.Date);
				if (nextResetDay.Date < DateTime.Now.Date)
				{
					nextResetDay = nextResetDay.AddDays(7);
				}
				if (nextResetDay.Date > DateTime.Now.Date)
				{
					DateTime lastResetDay = nextResetDay.AddDays(-6);
					int periods = GetAccrualPeriodsTillTo(InitialDate, lastResetDay, accrualInfo.AccrualPer, accrualInfo.AccrualWeekDay);
					double accruedAmount = periods * accrualInfo.AccrualAmount;
					double restAmount = availableBal - accruedAmount;										
					
					// Example: reset amount 10, accrual 4, 3 periods. Earned is 12, and a balance
					// of 20 leaves a remainder of 8, so the balance becomes 18, or exactly 10 when
					// the last reset day is today. When earned is below the reset amount, earned
					// plus remainder equals the old balance, so nothing changes.
					if (accruedAmount >= accrualInfo.ResetAmount)
					{
						availableBal = lastResetDay.Date == DateTime.Now.Date ? accrualInfo.ResetAmount : accrualInfo.ResetAmount + restAmount;
					}
					else
					{
						availableBal = accruedAmount + restAmount;
					}
				}
			}
			else if (accrualInfo.ResetPer == PolicyPeriod.Month.ToString())
			{
				// The monthly period ends one day short of a month after InitialDate, so Mar 10
				// gives Apr 9. With today Jun 20 of the same year, that end moves 3 months to Jul
				// 9, making the last reset Jun 9.
				DateTime joiningDate = InitialDate.AddMonths(1).AddDays(-1);
				int noOfPeriods = joiningDate.Year < DateTime.Now.Year ? 12 - (InitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month  - InitialDate.Month;
				nextResetDay = joiningDate.AddMonths(noOfPeriods);
				if (nextResetDay.Date < DateTime.Now.Date)
				{
					nextResetDay = nextResetDay.AddMonths(1);
				}
				if (nextResetDay.Date > DateTime.Now.Date)
				{
					DateTime lastResetDay = nextResetDay.AddMonths(-1);
					int periods = GetAccrualPeriodsTillTo(InitialDate, lastResetDay, accrualInfo.AccrualPer, accrualInfo.AccrualWeekDay);
					double accruedAmount = periods * accrualInfo.AccrualAmount;
					double restAmount = availableBal - accruedAmount;
					
					if (accruedAmount >= accrualInfo.ResetAmount)
					{
						availableBal = lastResetDay.Date == DateTime.Now.Date ? accrualInfo.ResetAmount : accrualInfo.ResetAmount + restAmount;
					}
					else
					{
						availableBal = accruedAmount + restAmount;
					}
				}
				else if (nextResetDay.Date == DateTime.Now.Date)
				{
					availableBal = availableBal >= accrualInfo.ResetAmount ? accrualInfo.ResetAmount : availableBal;
				}

			}
			else if (accrualInfo.ResetPer == PolicyPeriod.Quarter.ToString())
			{				
				// Quarter follows the same steps in three-month units, moving the end by whole
				// quarters of elapsed months.
				DateTime joiningDate = InitialDate.AddMonths(3).AddDays(-1);
				int noOfPeriods = joiningDate.Year < DateTime.Now.Year ? 12 - (InitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month  - InitialDate.Month;
				noOfPeriods = noOfPeriods/3;

				nextResetDay = joiningDate.AddMonths(noOfPeriods * 3);
				if (nextResetDay < DateTime.Now)
				{
					nextResetDay = nextResetDay.AddMonths(3);
				}
				if (nextResetDay.Date > DateTime.Now.Date)
				{
					DateTime lastResetDay = nextResetDay.AddMonths(-3);
					int periods = GetAccrualPeriodsTillTo(InitialDate, lastResetDay, accrualInfo.AccrualPer, accrualInfo.AccrualWeekDay);
					double accruedAmount = periods * accrualInfo.AccrualAmount;
					double restAmount = availableBal - accruedAmount;
					double curPeriodAccrual = periods * accrualInfo.AccrualAmount;
					
					if (accruedAmount >= accrualInfo.ResetAmount)
					{
						availableBal = lastResetDay.Date == DateTime.Now.Date ? accrualInfo.ResetAmount : accrualInfo.ResetAmount + restAmount;
					}
					else
					{
						availableBal = accruedAmount + restAmount;
					}
				}
				else if (nextResetDay.Date == DateTime.Now.Date)
				{
					availableBal = availableBal >= accrualInfo.ResetAmount ? accrualInfo.ResetAmount : availableBal;
				}
			}
			else if (accrualInfo.ResetPer == PolicyPeriod.Year.ToString())
			{
				// Yearly resets fall one day short of a year after InitialDate. Once that day is
				// reached, the balance is capped at ResetAmount and no remainder is kept.
				nextResetDay = InitialDate.AddYears(1).AddDays(-1);
				if (nextResetDay.Date <= DateTime.Now.Date)
				{
					availableBal = availableBal >= accrualInfo.ResetAmount ? accrualInfo.ResetAmount : availableBal;								
				}
			}
			
		}

		/// <summary>
		/// Counts accrual dates between startDate and currentDate for the given accrual period. An
		/// unrecognised period returns Constants.NotAvailable unchanged.
		/// </summary>
		private static int GetAccrualPeriodsTillTo(DateTime startDate, DateTime currentDate, string AccrualPer, int AccrualWeekDay)
		{
			int periods = Constants.NotAvailable;
			DateTime prevAccrualDate = DateTime.MinValue;

			if (AccrualPer == PolicyPeriod.Week.ToString())
			{
				DayOfWeek accrualDay = (DayOfWeek)AccrualWeekDay;
				prevAccrualDate = OCDateTime.GetStartOfCurrentWeek(accrualDay, currentDate);
				// Week counts whole weeks from startDate to the helper's week start in
				// currentDate's week.
				periods = (prevAccrualDate - startDate).Days/7;
			}
			if (AccrualPer == PolicyPeriod.Month.ToString())
			{
				periods = startDate.Year < currentDate.Year ? 12 - (startDate.Month - currentDate.Month) : currentDate.Month  - startDate.Month;
									
				if (periods > 0)
				{
					prevAccrualDate = new DateTime(currentDate.Year, currentDate.Month, Math.Min(startDate.Day, DateTime.DaysInMonth(currentDate.Year, currentDate.Month)));
				}
				// The count is corrected by one: down when the anchored date lies after
				// currentDate, up when currentDate's day is later. If the count was not positive,
				// prevAccrualDate stays MinValue, whose Day is 1, so any currentDate after the 1st
				// adds one.
				periods = prevAccrualDate.Date > currentDate.Date ? periods - 1 : currentDate.Day > prevAccrualDate.Day ? periods + 1 : periods;
			}
			if (AccrualPer == PolicyPeriod.Quarter.ToString())
			{
				periods = startDate.Year < currentDate.Year ? 12 - (startDate.Month - currentDate.Month) : currentDate.Month  - startDate.Month;
				periods = periods/3;
				if (periods > 0)
				{
					prevAccrualDate = new DateTime(currentDate.Year, currentDate.Month, Math.Min(startDate.Day, DateTime.DaysInMonth(currentDate.Year, currentDate.Month)));
				}			
				periods = prevAccrualDate.Date > currentDate.Date ? periods - 1 : currentDate.Day > prevAccrualDate.Day ? periods + 1 : periods;				
			}			
			if (AccrualPer == PolicyPeriod.Year.ToString())
			{          
				prevAccrualDate = startDate;
				// Year always counts as one accrual, whatever the dates.
				periods = 1;
			}
			return periods;
		}		
	}
}
