/*
 * Reads and writes resources, their addresses, reservations and group access rights through stored
 * procedures, using command state held by the LorriLiaDB base class. Each method first calls
 * SetSPCommand or SetSPDataAdapter, then adds input and output parameters, then runs
 * ExecuteReader, ExecuteNonQuery or Fill, and reads output parameters only after that.
 * InsertResource and UpdateResource open a transaction, save the address through a separate
 * AddressDB instance, then write the resource row, and commit or roll back before closing.
 * InsertCalendarReservation chains InsertReservation with a second procedure that links the new
 * reservation to an event.
 */
using System;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System.Data;
using System.Data.SqlClient;

namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Summary description for ResourcesDB.
    /// </summary>
    public class ResourcesDB : LorriLiaDB
	{
		/// <summary>
		/// Hands the connection string to the base class, which runs every command this instance
		/// issues.
		/// </summary>
		public ResourcesDB(string connectionString):base(connectionString)
		{
            
		}

        /// <summary>
        /// Relies on the base class's parameterless constructor for the connection.
        /// </summary>
        public ResourcesDB()
        {

        }
        #region methods
        /// <summary>
        /// Gets information about resource
        /// </summary>
        /// <param name="resourceId">id of resource</param>
        /// <returns>ResourceInfo</returns>
        public ResourceInfo GetResourceInfo(int resourceId)
        {
            // Reads at most one row; if the procedure returns none, the caller gets a new
            // ResourceInfo with only its default values.
            SetSPCommand("GetResourceInfoByResourceIdSP");
            AddParameter("@resourceId", resourceId);
            SqlDataReader sqlContReader=ExecuteReader();
            ResourceInfo ci = new ResourceInfo();
            // Only the first row is read. Any further rows are ignored.
            if (sqlContReader.Read())
            {
                ci.ResourceId = Convert.ToInt32(sqlContReader["resourceId"]);
                ci.GroupId = Convert.ToInt32(sqlContReader["groupId"]);
                ci.ResourceTypeId = Convert.ToInt32(sqlContReader["resourceTypeId"]);
                ci.ResourceName = sqlContReader["resourceName"].ToString();
                // IsActive is kept as the column's string form, not converted to a bool.
                ci.IsActive = sqlContReader["isActive"].ToString();
                // Each nullable column is checked against DBNull before conversion, so a null
                // column leaves the matching property at its ResourceInfo default.
                if (sqlContReader["addressId"] != System.DBNull.Value)
                    ci.AddressId = Convert.ToInt32(sqlContReader["addressId"]);
                if (sqlContReader["capacity"] != System.DBNull.Value)
                    ci.Capacity = sqlContReader["capacity"].ToString();
                if (sqlContReader["udf1Name"] != System.DBNull.Value)
                    ci.Udf1Name = sqlContReader["udf1Name"].ToString();
                if (sqlContReader["udf1Value"] != System.DBNull.Value)
                    ci.Udf1Value = sqlContReader["udf1Value"].ToString();
                if (sqlContReader["udf2Name"] != System.DBNull.Value)
                    ci.Udf2Name = sqlContReader["udf2Name"].ToString();
                if (sqlContReader["udf2Value"] != System.DBNull.Value)
                    ci.Udf2Value = sqlContReader["udf2Value"].ToString();
                if (sqlContReader["features"] != System.DBNull.Value)
                    ci.Features = sqlContReader["features"].ToString();
            }
            
            // The reader is closed before the address lookup, which runs through its own AddressDB
            // object.
            sqlContReader.Close();
            // The address is loaded only when AddressId is not NotAvailable, so a null addressId
            // column skips this lookup only if the ResourceInfo default equals NotAvailable.
            if (ci.AddressId != Constants.NotAvailable)
            {
                AddressDB addrDB = new AddressDB();
                ci.ResourceAddress = addrDB.GetAddressInfo(ci.AddressId);
            }

            return ci;
        }

        public int InsertReservation(int resourceId, DateTime startDateTime, DateTime endDateTime, string purpose,
            string isPrivate, int repeatingSequenceId,int UserId)
        {
            SetSPCommand("InsResourceManagerReservationSP");
            AddParameter("@userId", UserId);
            AddParameter("@resourceId", resourceId);
            AddParameter("@startDateTime", startDateTime);

            AddParameter("@endDateTime", endDateTime);
            // purpose is sized 200 and isPrivate 1, so isPrivate is a one-character flag.
            AddParameter("@purpose", purpose, 200);
            AddParameter("@isPrivate", isPrivate, 1);
            // A NotAvailable sequence id is sent through the overload that takes only a type and
            // size, so no value is passed for it.
            if (repeatingSequenceId != Constants.NotAvailable)
                AddParameter("@repeatingSequenceId", repeatingSequenceId);
            else
                AddParameter("@repeatingSequenceId",SqlDbType.Int,4);
                
            AddOutputParameter("@id", SqlDbType.Int, 4);
            ExecuteNonQuery();
            // The output value is unboxed straight to Int32, so the procedure must set @id.
            return (Int32)GetParameterValue("@id");
        }



        /// <summary>
        /// Updates a reservation for a calendar event
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="resourceId"></param>
        /// <param name="startDatetime"></param>
        /// <param name="endDatetime"></param>
        /// <param name="purpose"></param>
        /// <param name="isPrivate"></param>
        /// <returns></returns>
        public int UpdateCalendarReservation(int eventId,int resourceId, DateTime startDatetime, DateTime endDatetime,
            string purpose, string isPrivate)
        {
            // Changes the reservation tied to eventId. The result is the constant 0, whatever the
            // procedure did.
            SetSPCommand("UpdResourceManagerEventReservationSP");
            AddParameter("@eventId", eventId);
            AddParameter("@resourceId", resourceId);
            AddParameter("@startDateTime", startDatetime);

            AddParameter("@endDateTime", endDatetime);
            AddParameter("@purpose", purpose, 200);
            AddParameter("@isPrivate", isPrivate, 1);

            ExecuteNonQuery();
            // A constant 0, not a row count.
            return 0;
        }
        /// <summary>
        /// Inserts a reservation for a calendar event
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="resourceId"></param>
        /// <param name="startDatetime"></param>
        /// <param name="endDatetime"></param>
        /// <param name="purpose"></param>
        /// <param name="isPrivate"></param>
        /// <param name="repeatingSequenceId"></param>
        /// <param name="EventUserId"></param>
        /// <param name="currentUserId"></param>
        public int InsertCalendarReservation(int eventId, int resourceId, DateTime startDatetime, DateTime endDatetime,
            string purpose, string isPrivate, int repeatingSequenceId, int EventUserId, int currentUserId)
        {
            // Stays NotAvailable if InsertReservation returns that value, and the link step is
            // then skipped.
            int rId = Constants.NotAvailable;
            try
            {
                // The reservation is recorded under currentUserId.
                rId = InsertReservation(resourceId, startDatetime, endDatetime, purpose, isPrivate,
                    repeatingSequenceId, currentUserId);

                // The event link is written only when a usable reservation id came back.
                if (rId != Constants.NotAvailable)
                {

                    // A second procedure is set on this same object after the first one has run.
                    // The two inserts are not wrapped in InitTransaction the way InsertResource
                    // is.
                    SetSPCommand("InsResourceManagerEventReservationSP");
                    AddParameter("@eventId",eventId);
                    AddParameter("@reservationId",rId);
                    ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // An exception from either step is rethrown as a DATABASE_EXP OCException that
                // carries the original exception.
                throw new OCException(ExceptionType.DATABASE_EXP, ex);
            }
            return rId;
        }

        public int DeleteCalendarReservation(int eventId)
        {
            // Removes the reservation tied to eventId and always returns 0.
            SetSPCommand("DelResourceManagerEventReservationSP");
            AddParameter("@eventId", eventId);
            ExecuteNonQuery();
            
            return 0;
        }

        public DataSet GetCalendarResources(int userId)
        {
            // Fill runs the data-adapter procedure and returns its DataSet. Any paging or
            // filtering by user happens in the procedure.
            SetSPDataAdapter("GetResourceManagerCalendarResourcesSP");
            AddParameter("@userId", userId);
            return Fill();
        }

        public DataSet GetResourceTypes(int groupId, int userId)
        {
            // Both the group and the user are passed, so the procedure can limit types by either
            // one.
            SetSPDataAdapter("GetResourceTypesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            return Fill();
        }
        public int InsertResource(int groupId, ResourceInfo ri)
        {
            // Keeps the value NotAvailable until the output parameter is read after a successful
            // execute.
            int resourceId = Constants.NotAvailable;
            // The transaction is opened before the address insert and the resource insert, and the
            // try block below commits it or rolls it back.
            InitTransaction();
            try
            {
                if (ri.ResourceAddress != null)
                {
                    AddressDB adrDB = new AddressDB();
                    // The new address id is written back into the caller's ResourceInfo so that
                    // @addressId below picks it up.
                    ri.AddressId = adrDB.insertAddress(ri.ResourceAddress);
                }
                SetSPCommand("InsResourceInfoSP");
                AddParameter("@groupId", groupId);
                // Optional values use this pattern: a real value is sent with its size, and a
                // NotAvailable or empty value goes through the type-and-size overload with no
                // value.
                if (ri.ResourceTypeId != Constants.NotAvailable)
                    AddParameter("@resourceTypeId", ri.ResourceTypeId);
                else
                    AddParameter("@resourceTypeId", SqlDbType.Int, 4);

                // A null string is not equal to string.Empty, so a null field takes the value
                // branch here.
                if (ri.ResourceType != string.Empty)
                    AddParameter("@resourceType", ri.ResourceType, 50);
                else
                    AddParameter("@resourceType", SqlDbType.VarChar, 50);
                // The name is always sent, with no empty check, sized 50.
                AddParameter("@resourceName", ri.ResourceName, 50);
                if (ri.AddressId != Constants.NotAvailable)
                    AddParameter("@addressId", ri.AddressId);
                else
                    AddParameter("@addressId", SqlDbType.Int, 4);
                if (ri.Capacity != string.Empty)
                    AddParameter("@capacity", ri.Capacity, 30);
                else
                    AddParameter("@capacity", SqlDbType.VarChar, 30);
                if (ri.Udf1Name != string.Empty)
                    AddParameter("@udf1Name", ri.Udf1Name, 30);
                else
                    AddParameter("@udf1Name",ri.Udf1Name, 30);
                // The user-defined name and value fields are each sized 30.
                if (ri.Udf1Value != string.Empty)
                    AddParameter("@udf1Value", ri.Udf1Value, 30);
                else
                    AddParameter("@udf1Value", SqlDbType.VarChar, 30);
                if (ri.Udf2Name != string.Empty)
                    AddParameter("@udf2Name", ri.Udf2Name, 30);
                else
                    AddParameter("@udf2Name",ri.Udf2Name, 30);
                if (ri.Udf2Value != string.Empty)
                    AddParameter("@udf2Value", ri.Udf2Value, 30);
                else
                    AddParameter("@udf2Value", SqlDbType.VarChar, 30);
                if (ri.Features != string.Empty)
                    AddParameter("@features", ri.Features, 50);
                else
                    AddParameter("@features", SqlDbType.VarChar, 50);
                // The procedure returns the new resource id through this output parameter.
                AddOutputParameter("@resourceId", SqlDbType.Int, 4);
                ExecuteNonQuery();
                // Read after ExecuteNonQuery and before Commit. The unboxing cast needs the
                // procedure to set the value.
                resourceId = (Int32)GetParameterValue("@resourceId");
                Commit();
            }
            catch (Exception ex)
            {
                // The rollback runs before wrapping, so a failed address or resource insert leaves
                // no committed work from this transaction.
                Rollback();
                throw new OCException(ExceptionType.DATABASE_EXP, ex);
            }
            finally
            {
                // Close runs after Commit or Rollback, on success and on failure.
                Close();
            }
            return resourceId;
        }

        public int DeleteResourceType(int resourceTypeId, int groupId)
        {
            // Returns the procedure's @status output unchanged. Its meaning is set by the
            // procedure.
            SetSPCommand("DelResourceTypeSP");
            AddParameter("@resourceTypeId", resourceTypeId);
            AddParameter("@groupId", groupId);
            AddOutputParameter("@status", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (Int32)GetParameterValue("@status");
        }

        /// <summary>
        /// Writes the resource and reconciles its address inside one transaction, and returns 0 on
        /// success.
        /// </summary>
        public int UpdateResource(ResourceInfo ri)
        {
            InitTransaction();
            try
            {
                AddressDB adrDB = new AddressDB();
                // Four cases: with an id and an address, update it; with an address but no id,
                // insert it and keep the new id; with an id but no address, delete it and clear
                // the id; with neither, do nothing.
                if (ri.AddressId != Constants.NotAvailable && ri.ResourceAddress!=null)
                    adrDB.updateAddress(ri.ResourceAddress);
                else if (ri.AddressId == Constants.NotAvailable && ri.ResourceAddress!=null)
                    ri.AddressId = adrDB.insertAddress(ri.ResourceAddress);
                else if (ri.AddressId != Constants.NotAvailable && ri.ResourceAddress==null)
                {
                    adrDB.deleteAddress(ri.AddressId);
                    // Clearing the id makes @addressId below go through the no-value overload.
                    ri.AddressId = Constants.NotAvailable;
                }
                SetSPCommand("UpdResourceInfoSP");
                // Unlike InsertResource, the group id is read from ri rather than passed
                // separately.
                AddParameter("@resourceId", ri.ResourceId);
                AddParameter("@groupId", ri.GroupId);
                if (ri.ResourceTypeId != Constants.NotAvailable)
                    AddParameter("@resourceTypeId", ri.ResourceTypeId);
                else
                    AddParameter("@resourceTypeId", SqlDbType.Int, 4);

                if (ri.ResourceType != string.Empty)
                    AddParameter("@resourceType", ri.ResourceType, 50);
                else
                    AddParameter("@resourceType", SqlDbType.VarChar, 50);
                AddParameter("@resourceName", ri.ResourceName, 50);
                if (ri.AddressId != Constants.NotAvailable)
                    AddParameter("@addressId", ri.AddressId);
                else
                    AddParameter("@addressId", SqlDbType.Int, 4);
                if (ri.Capacity != string.Empty)
                    AddParameter("@capacity", ri.Capacity, 30);
                else
                    AddParameter("@capacity", SqlDbType.VarChar, 30);
                if (ri.Udf1Name != string.Empty)
                    AddParameter("@udf1Name", ri.Udf1Name, 30);
                else
                    AddParameter("@udf1Name", SqlDbType.VarChar, 30);
                if (ri.Udf1Value != string.Empty)
                    AddParameter("@udf1Value", ri.Udf1Value, 30);
                else
                    AddParameter("@udf1Value", SqlDbType.VarChar, 30);
                if (ri.Udf2Name != string.Empty)
                    AddParameter("@udf2Name", ri.Udf2Name, 30);
                else
                    AddParameter("@udf2Name", SqlDbType.VarChar, 30);
                if (ri.Udf2Value != string.Empty)
                    AddParameter("@udf2Value", ri.Udf2Value, 30);
                else
                    AddParameter("@udf2Value", SqlDbType.VarChar, 30);
                if (ri.Features != string.Empty)
                    AddParameter("@features", ri.Features, 50);
                else
                    AddParameter("@features", SqlDbType.VarChar, 50);
                ExecuteNonQuery();
                Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the address change and the resource update together, then wraps the
                // exception.
                Rollback();
                throw new OCException(ExceptionType.DATABASE_EXP, ex);
            }
            finally
            {
                Close();
            }
            // A constant 0 after a successful commit. Failures leave through the exception
            // instead.
            return 0;
        }

        public DataSet GetAllResources(int userId, int groupId)
        {
            // The user id is sent with the group, so the procedure can shape the list for that
            // user.
            SetSPDataAdapter("GetAllResourcesByGroupSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);            
            return Fill();
        }
        /// <summary>
        /// Get the list of users who have access to this resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataSet GetResourceAccessList(int resourceId, int userId)
        {
            // Returns the users who can access the resource. The caller's userId goes along as a
            // procedure parameter.
            SetSPDataAdapter("GetResourceManagerResourceAccessListSP");
            AddParameter("@userId", userId);
            AddParameter("@resourceId", resourceId);
            return Fill();
        }
        /// <summary>
        /// Get the user list who do not have access right for this resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataSet GetResourceNoAccessList(int resourceId, int userId)
        {
            // The opposite of GetResourceAccessList for the same pair of ids.
            SetSPDataAdapter("GetResourceManagerResourceNoAccessListSP");
            AddParameter("@userId", userId);
            AddParameter("@resourceId", resourceId);
            return Fill();
        }

     
        public int DeleteResource(int resourceId)
        {
            // Deletes by resource id only and always returns 0.
            SetSPCommand("DelResourceManagerResourceSP");
            AddParameter("@resourceId", resourceId);
            ExecuteNonQuery();
            return 0;
        }
        /// <summary>
        /// revokes resource access for a group
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        public int RevokeResourceAccess(int groupId,int resourceId)
        {
            // Revokes a group's access to one resource and always returns 0.
            SetSPCommand("UpdResourceManagerRevokeAccessSP");
            AddParameter("@groupId", groupId);
            AddParameter("@resourceId", resourceId);
            ExecuteNonQuery();
            return 0;
        }
        /// <summary>
        /// grants resource access for a group
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        public int GrantResourceAccess(int groupId, int resourceId)
        {
            // Grants a group access to one resource and always returns 0.
            SetSPCommand("UpdResourceManagerGrantAccessSP");
            AddParameter("@groupId", groupId);
            AddParameter("@resourceId", resourceId);
            ExecuteNonQuery();
            return 0;


        }

	
	
		#endregion
	}
}
