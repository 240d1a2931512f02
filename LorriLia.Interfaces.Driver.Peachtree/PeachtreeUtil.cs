/*
 * Holds the process-wide session with the accounting application, plus small helpers the drivers
 * share. openCompany logs in, opens the company at CompanyFilePath and stores the application in a
 * static field. getApplication hands that field to every driver and export until closeCompany
 * clears it, so CompanyFilePath has to be set before opening. The ticket helpers export time and
 * expense tickets to temporary files and take the highest ticket number, and the ReplaceDbNull
 * overloads turn DBNull into caller-chosen defaults.
 */
using System;
using System.Collections.Generic;
using PW = Interop.PeachwServer;
using System.IO;
using System.Data.Odbc;
using System.Collections;
using System.Diagnostics;
using LorriLia.Tools.Utility;
namespace LorriLia.Interfaces.Driver.Peachtree
{
    public class PeachtreeUtil
    {
        /// <summary>
        /// Static, so one application instance and one company serve the whole process; null means
        /// no session is open.
        /// </summary>
        static PW.Application App = null;
        static PW.Login Login;
        static string Company_File_Path = string.Empty;
        public static string CompanyFilePath
        {
            get { return PeachtreeUtil.Company_File_Path; }
            set { PeachtreeUtil.Company_File_Path = value; }
        }

        #region SVC_TABLES
        public const int SVC_TYPE_ACCOUNT= 31;
        public const int SVC_TYPE_TIMESHEET = 34;
        public const int SVC_TYPE_TIMESHEET_DETAILS = 35;
        public const int SVC_TYPE_SERVICE_ITEM = 33;
        public const int SVC_TYPE_RETURN_VALUE = 25;
        public const int SVC_TYPE_PAYROLL = 40;
        public const int SVC_TYPE_MEMBER = 11;
        public const int SVC_TYPE_PROJECT = 32;
        public const int SVC_TYPE_CHART_OF_ACCOUNTS = 102;
        public const int SVC_TYPE_EXPENSE_TYPE = 38;
        public const int SVC_TYPE_EXPENSE = 36;
        public const int SVC_TYPE_EXPENSE_DETAILS = 37;
        #endregion

        /// <summary>
        /// Removes the scratch exports the drivers leave in the base directory. Missing files are
        /// skipped, but a file locked elsewhere makes File.Delete throw and stops the remaining
        /// deletions.
        /// </summary>
        public static void deleteXML()
        {
            string rcvUpdatePath = AppDomain.CurrentDomain.BaseDirectory + "//Customers.xml";
            string expUpdatePath = AppDomain.CurrentDomain.BaseDirectory + "//Projects.xml";
            string empUpdatePath = AppDomain.CurrentDomain.BaseDirectory + "//Employees.xml";
            string svcUpdatePath = AppDomain.CurrentDomain.BaseDirectory + "//Services.xml";
            string expTypeUpdatePath = AppDomain.CurrentDomain.BaseDirectory + "//ExpenseTypes.xml";
            string timesheetPath = AppDomain.CurrentDomain.BaseDirectory + "//tTime.xml";
            string tempCustPath = AppDomain.CurrentDomain.BaseDirectory + "//tempCust.xml";
            string timesheetsPath = AppDomain.CurrentDomain.BaseDirectory + "//Timesheets.xml";
            string expensesPath = AppDomain.CurrentDomain.BaseDirectory + "//Expenses.xml";
            if (File.Exists(rcvUpdatePath))
                File.Delete(rcvUpdatePath);
            if (File.Exists(expUpdatePath))
                File.Delete(expUpdatePath);
            if (File.Exists(empUpdatePath))
                File.Delete(empUpdatePath);
            if (File.Exists(svcUpdatePath))
                File.Delete(svcUpdatePath);
            if (File.Exists(timesheetPath))
                File.Delete(timesheetPath);
            if (File.Exists(tempCustPath))
                File.Delete(tempCustPath);
            if (File.Exists(expTypeUpdatePath))
                File.Delete(expTypeUpdatePath);
            if (File.Exists(timesheetsPath))
                File.Delete(timesheetsPath);
            if (File.Exists(expensesPath))
                File.Delete(expensesPath);
        }

        /// <summary>
        /// Exports every time ticket to tTime.xml and scans it. The export appends, so the file is
        /// deleted afterwards; if the scan throws, the delete is skipped and the next export
        /// appends to the leftover file.
        /// </summary>
        public static int GetMaxTimeTicketNumber()
        {
            String path = AppDomain.CurrentDomain.BaseDirectory + "tTime.xml";
            generateXML.buildTimeXML(path);
            int maxTicketNumber = GenerateData.GetMaximumTicketNumber(path);
            if (File.Exists(path))
                File.Delete(path);
            return maxTicketNumber;
        }

        public static int GetMaxExpenseTicketNumber()
        {
            // Same pattern as the time version, using tExp.xml and the expense-ticket export.
            String path = AppDomain.CurrentDomain.BaseDirectory + "tExp.xml";
            generateXML.buildExpenseXML(path);
            int maxTicketNumber = GenerateData.GetMaximumTicketNumber(path);
            if (File.Exists(path))
                File.Delete(path);
            return maxTicketNumber;
        }

        public static int GetMaxTicketNumber()
        {
            int timeTickertNo = GetMaxTimeTicketNumber();
            int expenseTicketNo = GetMaxExpenseTicketNumber();
            // Takes the larger of the two maxima: time 120 and expense 95 give 120, and with no
            // tickets of either kind the result is 0. Both exports run on every call.
            return timeTickertNo > expenseTicketNo ? timeTickertNo : expenseTicketNo;
        }

        /// <summary>
        /// Each overload returns its default for DBNull and otherwise converts. A plain null is not
        /// DBNull: the string overload then throws NullReferenceException, while
        /// Convert.ToInt32(null) gives 0.
        /// </summary>
        public static DateTime ReplaceDbNull(Object obj, DateTime d)
        {
            return (Convert.IsDBNull(obj) ? d : Convert.ToDateTime(obj));
        }
        public static int ReplaceDbNull(Object o, Int32 i)
        {
            return (Convert.IsDBNull(o) ? i : Convert.ToInt32(o));
        }
        public static string ReplaceDbNull(Object o, string s)
        {
            return (Convert.IsDBNull(o) ? s : o.ToString());
        }
        public static double ReplaceDbNull(Object o, double d)
        {
            return (Convert.IsDBNull(o) || o.Equals(string.Empty) ? d : Convert.ToDouble(o));
        }
        public static bool ReplaceDbNull(Object o, bool d)
        {
            return (Convert.IsDBNull(o) ? d : Convert.ToBoolean(o));
        }

        /// <summary>
        /// Writes three error entries, each titled with the given prefix: the message, the stack
        /// trace and the source.
        /// </summary>
        public static void LogException(Log mLogger, string title, string desc, Exception e)
        {
            mLogger.WriteError(title+"Error :", desc + e.Message);
            mLogger.WriteError(title + "Stack Trace :", e.StackTrace);
            mLogger.WriteError(title + "Source :", e.Source);
        }
        public static string TruncateStr(string stx, int limit)
        {
            // Cuts to the first limit characters, so ("ABCDEFG", 5) gives "ABCDE", and shorter
            // strings come back unchanged. A null string or a negative limit throws.
            return stx.Length > limit ? stx.Substring(0, limit) : stx;
        }
        /// <summary>
        /// Returns the stored session without opening one, so callers get null before openCompany
        /// succeeds or after closeCompany.
        /// </summary>
        public static PW.Application getApplication
        {
            get
            {
                return App;
            }
        }

        /// <summary>
        /// Opens the company only once until closeCompany. Until then it returns empty without
        /// checking the credentials again. A non-empty result is a message meant for the user.
        /// </summary>
        public static string openCompany(string userId, string passWord)
        {
            // AppObject sets App back to null on every failed path, so after a failed attempt the
            // next call tries to log in again.
            string sref = string.Empty;
            if (App == null)
            {
                sref = AppObject(userId, passWord);
            }
            return sref;
        }

        /// <summary>
        /// Throws NullReferenceException if no company was ever opened. App is cleared afterwards,
        /// so the next openCompany logs in again.
        /// </summary>
        public static void closeCompany()
        {
            App.CloseCompany();
            App = null;
        }
        #region AppObject  
        private static string AppObject(string userId, string passWord)
        {
            try
            {
                Login = new PW.Login();
                App = (PW.Application)Login.GetApplication(userId, passWord);

                #region Company Open
                // The company file is opened unless it is already the open one. If another company
                // is already open, it is closed first.
                if (App.CompanyPath == String.Empty || new DirectoryInfo(App.CompanyPath).FullName.ToLower() != CompanyFilePath.ToLower())
                {
                    if (App.CompanyPath != String.Empty)
                        App.CloseCompany();
                    // Using the earlier saved company path, we try to open the company
                    App.OpenCompany(CompanyFilePath);

                }
                // Only the application's path is normalised through DirectoryInfo, and both sides
                // are lower-cased, so CompanyFilePath must already be a full path in that form.
                // When the paths do not match here, the password check is skipped and an empty
                // string is returned.
                DirectoryInfo di = new DirectoryInfo(App.CompanyPath);
                if (di.FullName.ToLower() == CompanyFilePath.ToLower())
                {
                    // if the info of the file being open hasn't changed
                    // we are using the official interop object model to get the 
                    // status of the security
                    // but we need additional information to determine if such security
                    // has been entered. We get this "additional information" using the 
                    // fact that CurrentUserGUID is left empty if security hasn't been entered.
            
                    // this is important because we need to stop here if security credential hasnt been entered
                    if (App.CompanyUsesPasswords && App.CurrentUserGUID == string.Empty)
                    {
                        // App is cleared so that openCompany logs in again next time, instead of
                        // returning empty for a session without credentials.
                        App = null;
                        string s = "1. If the company you are trying to open has any security credentials, please provide them" +
                            "\r\n" + "2. Again try to click on \"Next\" to continue with LorriLia PeachTree Integration.";
                        return s;
                    }
                }
                return string.Empty;
                #endregion
            }
            catch (Exception ex)
            {
                App = null;
                // One specific HRESULT gets a fixed message naming the company path, and any other
                // failure returns the exception's own message. Either way the caller receives text
                // rather than an exception.
                if (System.Runtime.InteropServices.Marshal.GetHRForException(ex) == -2147207450)
                {
                    return "Unable to open the company file '" + CompanyFilePath + "', \r\n" +
                        "Please start peachtree, open the company and try again.";
                }
                else return ex.Message;
            }
        }
        #endregion
    }
   
}
