/*
 * Serves expense types for the session's group. Insert stores each client row as a new active
 * type, and GetDataSet lists the group's types in the layout of ExpenseType.xsd. Both methods
 * convert between the Y/N text flags used by ExpenseDB and the booleans used on the DataSet side.
 * The same group list is what ExpenseDetail.Insert checks expense names against.
 */
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.TE;

namespace LorriLia.Service.Web
{
    internal class ExpenseType: ServiceBase
    {
        //Load the XML schema file for this service
        internal static string GetXmlSchema()
        {
            OCResources resource1 = new OCResources();
            return OCFile.ReadTextFile(resource1.ResourceDiskPath("Service/Web/ExpenseType.xsd"));
        }
        internal static DataSet Insert(DataSet ds)
        {
            DataSet dsRet = SetReturnDataSet();
            ExpenseDB expenseDB = new ExpenseDB();
            ExpenseTypeInfo expenseType ;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                expenseType = new ExpenseTypeInfo();
                // A null expenseTypeId is replaced with 107. The name goes through ToString, so a
                // DBNull name becomes an empty string rather than an error.
                expenseType.ExpenseTypeId = OCConvert.ReplaceDBNull(dr["expenseTypeId"], 107);
                expenseType.ExpenseName = dr["expenseName"].ToString();
                expenseType.IsBillable = OCConvert.ReplaceDBNull(dr["isBillable"], false) ? "Y" : "N";
                expenseType.IsDetailMandatory = OCConvert.ReplaceDBNull(dr["isDetailMandatory"], false) ? "Y" : "N";
                expenseType.AllowBillableModify = OCConvert.ReplaceDBNull(dr["isBillableModify"], false) ? "Y" : "N";
                // The group always comes from the session, never from the row, and every inserted
                // type starts out active.
                expenseType.GroupId = SessionSettings.GroupId;
                expenseType.IsActive = "Y";
                int expenseTypeId = expenseDB.InsertExpenseTypeInfo(expenseType);
                // Only a positive id counts as success, and the entry then carries both the serial
                // and the raw id. Any other result is reported with placeholder -1 values and code
                // -1.
                if (expenseTypeId > 0)
                {
                    string serialNumber = Utils.Service.GetSerial(OCServiceType.ExpenseType, expenseTypeId, false, -1);
                    AddReturnValue(dsRet, serialNumber, expenseTypeId, DateTime.MinValue, 0, "");
                }
                else
                {
                    AddReturnValue(dsRet, "-1", -1, DateTime.MinValue, -1, "");
                }
            }
            return dsRet;
        } 

        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            // Any non-empty argument is refused as a client fault. A null argument is not equal to
            // string.Empty, so it is refused too.
            if (columnNumbers != string.Empty || filterName != string.Empty || sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }
            DataSet retVal = new DataSet();
            string fileXmlStr = GetXmlSchema();
            TextReader tr = new StringReader(fileXmlStr);
            retVal.ReadXmlSchema(tr);
            tr.Close();
            ExpenseDB expenseDB = new ExpenseDB();
            try
            {
                DataRow dr;
                foreach (DataRow drCur in expenseDB.GetExpenseTypeList(SessionSettings.GroupId).Tables[0].Rows)
                {
                    dr = retVal.Tables[0].NewRow();
                    // The sid is built from expenseTypeUniqueId, while the expenseTypeId column
                    // carries the type number that ExpenseDetail switches on.
                    dr["sid"] = Utils.Service.GetSerial(OCServiceType.ExpenseType, Convert.ToInt32(drCur["expenseTypeUniqueId"]), false, -1);
                    dr["isLock"] = true;
                    dr["tag"] = string.Empty;
                    dr["expenseTypeId"] = Convert.ToInt32(drCur["expenseTypeId"]);
                    dr["expenseName"] = (String)drCur["expenseName"];
                    dr["isDetailMandatory"] = (String)drCur["isDetailMandatory"] == "Y" ? true: false;
                    dr["isBillable"] = (String)drCur["isBillable"] == "Y" ? true : false;
                    // The list's allowBillableModify column feeds isBillableModify, the reverse of
                    // the mapping Insert uses.
                    dr["isBillableModify"] = (String)drCur["allowBillableModify"] == "Y" ? true : false;
                    retVal.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the expense types: " + ex.Message, SoapException.ServerFaultCode);
            }
            return retVal;
        }
    }
}
