/*
 * Holds the lookup and detail data for an export in static DataSets and ArrayLists, so every part
 * of the process reads and writes one shared copy. Nothing here loads or checks that data. Each
 * property starts null until some caller assigns it, and a later assignment replaces the reference
 * for every reader.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace LorriLia.Interfaces.TE.Controls
{
    public class ExportList
    {

        #region components
        /// <summary>
        /// Being static, this value outlives any ExportList instance and is the same whichever
        /// instance is used to reach it.
        /// </summary>
        private static DataSet mAcctDS;
        public static DataSet Accounts
        {
            get { return mAcctDS; }
            set { mAcctDS = value; }
        }

        private static DataSet mProjDS;
        public static DataSet Projects
        {
            get { return mProjDS; }
            set { mProjDS = value; }
        }

        private static DataSet mEmpDS;
        public static DataSet Employees
        {
            get { return mEmpDS; }
            set { mEmpDS = value; }
        }

        private static DataSet mExpTypesDS;
        public static DataSet ExpenseTypes
        {
            get { return mExpTypesDS; }
            set { mExpTypesDS = value; }
        }

        private static DataSet mSvcItemDS;
        public static DataSet ServiceItem
        {
            get { return mSvcItemDS; }
            set { mSvcItemDS = value; }
        }

        private static DataSet mPayrollDS;
        public static DataSet Payrolls
        {
            get { return mPayrollDS; }
            set { mPayrollDS = value; }
        }

        private static DataSet mTimeSheetDetailsDS;
        public static DataSet TimesheetDetails
        {
            get { return mTimeSheetDetailsDS; }
            set { mTimeSheetDetailsDS = value; }
        }

        private static DataSet mExpenseDetailsDS;
        public static DataSet ExpenseDetails
        {
            get { return mExpenseDetailsDS; }
            set { mExpenseDetailsDS = value; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Like the DataSets above, this starts null rather than empty, so readers must expect null
        /// before the first assignment.
        /// </summary>
        private static ArrayList mTimesheets;
        public static ArrayList Timesheets
        {
            get { return mTimesheets; }
            set { mTimesheets = value; }
        }

        private static ArrayList mExpenses;
        public static ArrayList Expenses
        {
            get { return mExpenses; }
            set { mExpenses = value; }
        }
        #endregion
    }




}
