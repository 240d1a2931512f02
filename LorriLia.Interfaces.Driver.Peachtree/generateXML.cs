/*
 * Writes the open company's records of one kind to an XML file at the given path, with one static
 * method per kind: customers, jobs, items, employees, time tickets, general-ledger accounts and
 * expense tickets. Each method takes the shared application from PeachtreeUtil, so a company must
 * be open or CreateExporter is called on null. Every export appends to an existing file, so
 * callers such as Employee.GetDataSet delete the target first to avoid duplicated records.
 */
using System;
using PW = Interop.PeachwServer;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    public class generateXML
    {
        /// <summary>
        /// Overwritten by every call; it carries no state from one export to the next.
        /// </summary>
        static PW.Application appObj;

        #region Common_Export_Calls
        public static void buildCustomerXML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            PW.Export exportCustomers = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjCustomersOld) as PW.Export;
            exportCustomers.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportCustomers.SetFilename(path);
            // Only the customer export sets the include-headers flag.
            exportCustomers.SetIncludeHeadersFlag(1);
            exportCustomers.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportCustomers.ClearExportFieldList();
            exportCustomers.Export();
        }
        public static void buildProjectXML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            PW.Export exportJobs = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjJobsOld) as PW.Export;
            exportJobs.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportJobs.SetFilename(path);
            exportJobs.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportJobs.ClearExportFieldList();
            exportJobs.Export();
        }
        public static void buildServiceXML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            PW.Export exportServices = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjItemsOld) as PW.Export;
            exportServices.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportServices.SetFilename(path);
            exportServices.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportServices.ClearExportFieldList();
            exportServices.Export();
        }

        public static void buildEmployeeXML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            // Employee.GetDataSet reads this file back and takes the ID, FirstName, LastName,
            // isInactive and EmployeeEMail fields of each employee.
            PW.Export exportEmployee = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjEmployeesOld) as PW.Export;
            exportEmployee.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportEmployee.SetFilename(path);
            exportEmployee.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportEmployee.ClearExportFieldList();
            exportEmployee.Export();
        }

        #region Timesheet
        

        public static void buildTimeXML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            PW.Export exportTimesheet = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjTimeTickets) as PW.Export;
            exportTimesheet.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportTimesheet.SetFilename(path);
            // Passes the "none" date operation with a range from a fixed early date to ten years
            // after now, while buildExpenseXML passes the "greater" operation with the same
            // bounds.
            exportTimesheet.SetDateFilterValue(PW.PeachwIEDateFilterOperation.peachwIEDateFilterOpNone,new DateTime(1900, 1, 1), DateTime.Now.AddYears(10));
            exportTimesheet.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportTimesheet.ClearExportFieldList();
            exportTimesheet.Export();
        }
        #endregion

        #region Chart Of Accounts
        public static void buildCA_XML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            PW.Export exportGLAccounts = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjGLAccounts) as PW.Export;
            exportGLAccounts.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportGLAccounts.SetFilename(path);
            exportGLAccounts.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportGLAccounts.ClearExportFieldList();
            exportGLAccounts.Export();
        }
        #endregion

        #region Expenses
        public static void buildExpenseXML(string path)
        {
            appObj = PeachtreeUtil.getApplication;
            PW.Export exportExpenses = appObj.CreateExporter(PW.PeachwIEObj.peachwIEObjExpenseTickets) as PW.Export;
            exportExpenses.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);
            exportExpenses.SetFilename(path);
            // Its output feeds GetMaxExpenseTicketNumber, which reads the TicketNumber fields from
            // this file and then deletes it.
            exportExpenses.SetDateFilterValue(PW.PeachwIEDateFilterOperation.peachwIEDateFilterOpGreater, new DateTime(1900, 1, 1), DateTime.Now.AddYears(10));
            exportExpenses.SetFileExistsOption(PW.peachwExpFileExistsOpt.peachwIEFileExistsOptAppend);
            exportExpenses.ClearExportFieldList();
            exportExpenses.Export();
        }
        #endregion
        #endregion
    }
}
