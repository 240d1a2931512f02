/*
 * Reads and adds payroll categories for the session group using the same pattern as the other
 * service types. GetDataSet parses the PayrollCategory.xsd resource into a table and adds one
 * locked row per category from CommonDB.GetPayrollList. Insert builds a PayrollCategoryInfo from
 * each input row, stores it through CommonDB.InsertPayrollCategory, and appends a success or
 * failure return value depending on whether a positive id comes back.
 */
using System;
using System.Data;
using System.IO;
using System.Web.Services.Protocols;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.Service.Web
{
    internal class PayrollCategory : ServiceBase
    {
        internal static string GetXmlSchema()
        {
            OCResources res = new OCResources();
            return OCFile.ReadTextFile(res.ResourceDiskPath("Service/Web/PayrollCategory.xsd"));
        }


        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            // Only empty strings are accepted; any other value, including null, raises a client
            // fault.
            if ((columnNumbers != string.Empty) || (filterName != string.Empty) || sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }

            DataSet dsReturn = new DataSet();
            string xsd = GetXmlSchema();
            StringReader sr = new StringReader(xsd);
            // The schema must be loaded first so that Tables[0] and its columns exist before rows
            // are created.
            dsReturn.ReadXmlSchema(sr);
            sr.Close();

            try
            {
                // Both filter arguments are passed as Constants.NotAvailable.
                PayrollCategoryInfo[] ppcList = new CommonDB().GetPayrollList(SessionSettings.GroupId, Constants.NotAvailable, Constants.NotAvailable);

                foreach (PayrollCategoryInfo ppcInfo in ppcList)
                {
                    DataRow newRow = dsReturn.Tables[0].NewRow();

                    // Build default row
                    newRow["sid"] = Utils.Service.GetSerial(OCServiceType.PayrollCategory, ppcInfo.PayrollCategoryId, false, -1);
                    // Payroll categories are reported as locked, unlike members.
                    newRow["isLock"] = true;
                    newRow["tag"] = string.Empty;

                    // Build payroll category row
                    newRow["payrollCategoryId"] = ppcInfo.PayrollCategoryId;
                    newRow["payrollCode"] = ppcInfo.PayrollCode;
                    newRow["PayrollFullName"] = ppcInfo.PayrollFullName;
                    newRow["notes"] = ppcInfo.Notes;

                    dsReturn.Tables[0].Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                // Errors from the query or from filling rows are rethrown as a server fault that
                // includes the original message.
                throw new SoapException("Could not get all the payroll categories: " + ex.Message, SoapException.ServerFaultCode);
            }
            return dsReturn;
        }

        internal static DataSet Insert(DataSet ds)
        {
            DataSet dsReturn = ServiceBase.SetReturnDataSet();
            // One CommonDB instance is shared by every insert in the loop.
            CommonDB commonDB = new CommonDB();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PayrollCategoryInfo pcInfo = new PayrollCategoryInfo();

                // DBNull values in the payroll code, full name and notes columns are stored as
                // empty strings.
                pcInfo.PayrollCode = OCConvert.ReplaceDBNull(dr["payrollCode"], string.Empty);
                pcInfo.PayrollFullName = OCConvert.ReplaceDBNull(dr["payrollFullName"], string.Empty);
                pcInfo.Notes = OCConvert.ReplaceDBNull(dr["notes"], string.Empty);

                int pcId = commonDB.InsertPayrollCategory(SessionSettings.GroupId, pcInfo);

                // Only a positive id counts as success; zero or a negative id produces a failure
                // row.
                if (pcId > 0)
                {
                    string sid = Utils.Service.GetSerial(OCServiceType.PayrollCategory, pcId, false, -1);
                    ServiceBase.AddReturnValue(dsReturn, sid, pcId, DateTime.MinValue, 0, "");
                }
                else
                {
                    // The failure row has sid "-1", id -1, status -1 and an empty message, so the
                    // caller sees no reason for the failure.
                    ServiceBase.AddReturnValue(dsReturn, "-1", -1, DateTime.MinValue, -1, "");
                }
            }
            return dsReturn;
        }
    }
}
