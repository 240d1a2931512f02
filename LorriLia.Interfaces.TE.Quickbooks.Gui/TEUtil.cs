using System;
using System.Data;
using System.Reflection;
using System.Text;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    /// <summary>
    /// Small helpers shared by the QuickBooks wizard's screens.
    /// </summary>
    public class TEUtil
    {
        /// <summary>
        /// The QuickBooks payroll wage types a new payroll item can take.
        /// </summary>
        public static readonly string[] WageTypes = { "HourlyRegular", "HourlyOvertime", "HourlySick", "HourlyVacation", "SalaryRegular", "SalarySick", "SalaryVacation", "Bonus", "Commission" };

        public static string GetAppBaseDir()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        /// <summary>
        /// The wizard's major version, which LorriLia compares with the version it asks for.
        /// </summary>
        public static string GetAssemblyOnlyMajorVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
        }

        /// <summary>
        /// Writes every column of one exported row to the log, as an error or as a debug entry.
        /// </summary>
        public static void LogDataRow(Log log, bool isError, string title, string from, string to, string sid, DataSet ds, DataRow dr)
        {
            StringBuilder sb = new StringBuilder(string.Format("{0} to {1}, sid {2}:", from, to, sid));
            foreach (DataColumn col in dr.Table.Columns)
                sb.AppendFormat(" {0}={1};", col.ColumnName, dr[col]);
            if (isError)
                log.WriteError(title, sb.ToString());
            else
                log.WriteDebug(title, sb.ToString());
        }
    }

    /// <summary>
    /// Service type codes of the records the wizard reads and writes through both drivers.
    /// </summary>
    public enum OC_OBJECTS
    {
        MEMBER_LIST = 11,
        ACCOUNT_LIST = 31,
        PROJECT_LIST = 32,
        SERVICE_ITEM_LIST = 33,
        TIME_SHEET_LIST = 34,
        EXPENSE_REPORT_LIST = 36,
        EXPENSE_TYPE_LIST = 38,
        PAYROLL_ITEM_LIST = 40,
        PAYMETHODS_LIST = 102
    }

    public enum QBEntities
    {
        PayrollWageItem = OC_OBJECTS.PAYROLL_ITEM_LIST
    }

    /// <summary>
    /// The SetPayroll choices for timesheets that have no payroll item.
    /// </summary>
    public enum PayrollOption
    {
        DoNotExport = 1,
        SelectAPayroll = 2,
        CreateANewPayroll = 3
    }
}
