using System.Data;
using System.Collections.Generic;

using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Data access for call log entries and the per-group list of call status values. Each method
    /// sets a stored procedure, binds parameters and executes it on the shared base connection
    /// helpers.
    /// </summary>
    public class CallLogDB : LorriLiaDB
    {
        public CallLogDB()
        {
        }

        /// <summary>
        /// Method to insert call log Details
        /// </summary>  
        /// <param name="callLogInfo">Pass the CallLogInfo object</param>
        /// <returns>To return inserted callLogId</returns>
        public int InsertCallLog(CallLogInfo callLogInfo)
        {
            SetSPDataAdapter("InsCallLogSP");
            AddParameter("@orgId", callLogInfo.OrgId);
            AddParameter("@userId", callLogInfo.UserId);
            AddParameter("@objectId", callLogInfo.ParentObjectId);
            AddParameter("@objectTypeId", callLogInfo.ParentObjectTypeId);
            AddParameter("@callTimeStamp", callLogInfo.CallTimestamp);
            AddParameter("@subject", callLogInfo.Subject);
            AddParameter("@phoneNumber", callLogInfo.PhoneNumber);
            AddParameter("@type", callLogInfo.CallType);
            AddParameter("@status", callLogInfo.Status);
            AddParameter("@duration", callLogInfo.Duration);
            AddParameter("@description", callLogInfo.Description);
            // The creator is always recorded as the entry's own user, not the session user.
            AddParameter("@createdBy", callLogInfo.UserId);
            AddOutputParameter("@callLogId", System.Data.SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@callLogId");
        }
        
        /// <summary>
        /// Method to update the call Log Details
        /// </summary>   
        /// <param name="callLogId">Pass the callLogId</param>
        /// <param name="callLogInfo">Pass the CallLogInfo object</param>
        public void UpdateCallLog(int callLogId, CallLogInfo callLogInfo)
        {
            SetSPDataAdapter("UpdCallLogSP");
            AddParameter("@callLogId", callLogId);
            AddParameter("@orgId", callLogInfo.OrgId);
            AddParameter("@userId", callLogInfo.UserId);
            AddParameter("@objectId", callLogInfo.ParentObjectId);
            AddParameter("@objectTypeId", callLogInfo.ParentObjectTypeId);
            AddParameter("@callTimeStamp", callLogInfo.CallTimestamp);
            AddParameter("@subject", callLogInfo.Subject);
            AddParameter("@phoneNumber", callLogInfo.PhoneNumber);
            AddParameter("@type", callLogInfo.CallType);
            AddParameter("@status", callLogInfo.Status);
            AddParameter("@duration", callLogInfo.Duration);
            AddParameter("@description", callLogInfo.Description);
            AddParameter("@modifiedBy", SessionSettings.UserId);      
            ExecuteNonQuery();
        }
               
        /// <summary>
        /// Method to get the call Log info by Id
        /// </summary>
        /// <param name="callLogId">Pass the CallLogId</param>
        /// <returns object="callLogInfo">To return callLogInfo row</returns>
        public CallLogInfo GetCallLogInfoById(int callLogId)
        {
            SetSPDataAdapter("GetCallLogByIdSP");
            AddParameter("@callLogId", callLogId);
            DataSet dsCallLogDat = Fill();
            return new CallLogInfo(dsCallLogDat.Tables[0].Rows[0]);
        }
        
        /// <summary>
        /// Method to Delete Call Log Details
        /// </summary> 
        /// <param name="callLogId">Pass the CallLogId</param>   
        public void DeleteCallLog(int callLogId)
        {
            SetSPDataAdapter("DelCallLogSP");
            AddParameter("@callLogId", callLogId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Method to insert call log Status
        /// </summary> 
        /// <param name="groupId">Pass the current Group Id</param>         
        /// <param name="name">Pass the Call Log Name</param> 
        /// <returns>To return inserted callLogId</returns>
        public int InsertCallLogStatusValues(int groupId, string name)
        {
            SetSPCommand("InsCallLogStatusValueSP");
            AddParameter("@group_id", groupId);
            AddParameter("@name", name);
            AddOutputParameter("@status_id", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@status_id");
        }

        /// <summary>
        /// Method to get the Call Log List
        /// </summary> 
        /// <param name="groupId">Pass the current Group Id</param>         
        /// <returns object="callLogInfoList">To return callLogInfo List</returns>
        public List<CallLogInfo> GetCallLogList(int groupId)
        {
            SetSPDataAdapter("GetCallLogListByGroupIdSP");
            AddParameter("@group_id", groupId);
            DataTable dataTable_CallLogList = Fill().Tables[0];
            List<CallLogInfo> callLogInfoList = new List<CallLogInfo>();
            
            if (dataTable_CallLogList != null)
            {
                //Convert date time to current user's time zone               
                OCDateTime.ConvertToUserTz(dataTable_CallLogList, "call_timestamp", true);                
               
                foreach (DataRow callLogInfo_dr in dataTable_CallLogList.Rows)
                {
                    CallLogInfo callLogInfo = new CallLogInfo(callLogInfo_dr);
                    
                    // Add the call log info into the return object
                    callLogInfoList.Add(callLogInfo);
                }
            }

            // Return the call log list to the calling proc
            return callLogInfoList;
        }

        /// <summary>
        /// Method to get the Call Log Status List
        /// </summary> 
        /// <param name="groupId">Pass the current Group Id</param>        
        public List<CallLogStatusInfo> GetCallLogStatusValues(int groupId)
        {
            SetSPDataAdapter("GetCallLogStatusValuesSP");
            AddParameter("@group_id", groupId);
            DataTable dataTable_CallLogStatusList = Fill().Tables[0];
            List<CallLogStatusInfo> callLogStatusInfoList = new List<CallLogStatusInfo>();

            if (dataTable_CallLogStatusList != null)
            {
                foreach (DataRow callLogStatusInfo_dr in dataTable_CallLogStatusList.Rows)
                {
                    CallLogStatusInfo callLogStatusInfo = new CallLogStatusInfo(callLogStatusInfo_dr);

                    // Add the call log status info into the return object
                    callLogStatusInfoList.Add(callLogStatusInfo);
                }
            }

            // Return the call log status list to the calling proc
            return callLogStatusInfoList;
        }
        
        /// <summary>
        /// Method to get the CallLog Status Order
        /// </summary> 
        /// <param name="groupId">Pass the current Group Id</param>
        /// <returns>To return Status Order Type</returns>
        public string GetCallLogStatusOrder(int groupId)
        {
            string SortOrder = string.Empty;
            SetSPDataAdapter("GetCallLogStatusOrderSP");
            AddParameter("@group_id", groupId);
            DataTable dt = Fill().Tables[0];

            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                if (dr != null)
                {
                    SortOrder = System.Convert.ToString(dr["sort_type"]);
                }
            }
            return SortOrder;
        }
        
        /// <summary>
        /// Method to update the call Log Status Value
        /// </summary>   
        /// <param name="groupId">Pass the current Group Id</param>        
        /// <param name="fieldId">Pass the fieldId</param>
        /// <param name="value">Pass the Updated value</param>
        public void UpdateCallLogStatusValues(int groupId, int fieldId, string value)
        {
            SetSPCommand("UpdCallLogStatusValuesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@fieldId", fieldId);
            AddParameter("@value", value);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Method to update the call Log Status Type
        /// </summary>   
        /// <param name="groupId">Pass the current Group Id</param>        
        /// <param name="fieldId">Pass the fieldId</param>
        /// <param name="orderValue">Pass the Updated value</param>
        public void UpdateCallLogStatusTypes(int groupId, int fieldId, int orderValue)
        {
            SetSPCommand("UpdCallLogStatusTypesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@fieldId", fieldId);
            AddParameter("@order_value", orderValue);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Method to update the call Log Status
        /// </summary>   
        /// <param name="groupId">Pass the current Group Id</param> 
        /// <param name="defaultStatusId">Pass the Default Status Id</param>
        /// <param name="sortOrderValue">Pass the Sort Order Value</param>
        public void UpdateCallLogStatus(int groupId, int defaultStatusId, string sortOrderValue)
        {
            SetSPCommand("UpdCallLogStatusSP");
            AddParameter("@groupId", groupId);
            AddParameter("@defaultStatusId", defaultStatusId);
            AddParameter("@sortValue", sortOrderValue);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Method to Delete Call Log Status
        /// </summary> 
        /// <param name="groupId">Pass the current Group Id</param>
        /// <param name="fieldId">Pass the Status FieldId</param>  
        public void DeleteCallLogStatusValues(int groupId, int fieldId)
        {
            SetSPCommand("DelCallLogStatusValuesSP");
            AddParameter("@group_id", groupId);
            AddParameter("@field_id", fieldId);
            ExecuteNonQuery();
        }
    }
}
