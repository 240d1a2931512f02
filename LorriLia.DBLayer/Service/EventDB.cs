/*
 * Maps calendar events between the service layer and CalendarDB. Populate reads an event either
 * from a schema-validated XML file or from the database, with its times turned to UTC. AddNewDb
 * and UpdateDb take UTC times, convert them to the user's zone and write them. They return an
 * OCMap whose IsOkay, destination id and checksum report the outcome. Writes run in a
 * SqlTransaction that also covers the user availability row, and the edb field holds the
 * CalendarDB of the current call.
 */
namespace LorriLia.DBLayer.Service
{

	using LorriLia.BusinessLayer.Service;
    using LorriLia.DBLayer.Desktop;
    using System.Data;
    using System.Data.SqlClient;
    using BLService = LorriLia.BusinessLayer.Service;
    using Constants = LorriLia.DBLayer.DBConstants;
    using LorriLia.Utils;
    using System;
    using BusinessConstants= LorriLia.BusinessLayer.BusinessConstants;
    using OfficePortal=LorriLia.BusinessLayer.OfficePortal;
    using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;
    using System.Data.OleDb;
	using System.Text.RegularExpressions;

    public class EventDB : LorriLiaDB
	{
        /// <summary>
        /// Reassigned by each method that uses it. UpdateEvent creates none of its own and relies
        /// on the instance UpdateDb creates just before calling it.
        /// </summary>
        private LorriLia.DBLayer.Desktop.CalendarDB edb;

        public OCEvent Populate(string xmlFile, string schemaPath)
        {
            OCEvent oce = new OCEvent();
            
            // Any non-blank validation text aborts with VALIDATEXML_ERROR before deserialization.
            string s = new XmlValidation().ValidateXml(xmlFile, schemaPath);

            if (s.Trim() != string.Empty)
                throw new OCException(ExceptionType.VALIDATEXML_ERROR, s);
            
				
			return (OCEvent)Service.DeserializeXml(xmlFile, oce);
        }

        /// <summary>
        /// Only start and end are converted to UTC; the reminder time is left as CalendarDB returns
        /// it.
        /// </summary>
        public OCEvent Populate(int eventId, TimeZoneInfo userTz, int userId, ConfigureInfo configureInfo)
        {
            OCEvent oce = new OCEvent(eventId);
            edb = new CalendarDB();
            oce.EventInfo = edb.GetEvent(eventId, userTz, userId, configureInfo);

            //Date will come to service in GMT
            oce.EventInfo.StartDatetime = OCDateTime.ConvertToUtc(oce.EventInfo.StartDatetime, userTz);
            oce.EventInfo.EndDatetime = OCDateTime.ConvertToUtc(oce.EventInfo.EndDatetime, userTz);
            // Strips characters with codes 0 through 9, tab included; line feed, carriage return
            // and other control characters stay.
            oce.EventInfo.EventDescription = Regex.Replace(oce.EventInfo.EventDescription, @"[\x00-\x09]", "");
            return oce;
        }

        public OCMap AddNewDb(OCEvent oce, int groupId, int userId, TimeZoneInfo userTz)
		{
            // The map starts with IsOkay false and the incoming Sid as both source and
            // destination, so any early return reports failure.
            BLService.OCMap map=new LorriLia.BusinessLayer.Service.OCMap(oce.Sid, oce.Sid, string.Empty, false);
            LorriLia.BusinessLayer.Desktop.EventInfo ei = oce.EventInfo;

			// Date will come to service in GMT
            ei.StartDatetime = OCDateTime.ConvertFromUtc(ei.StartDatetime, userTz);
            ei.EndDatetime = OCDateTime.ConvertFromUtc(ei.EndDatetime, userTz);
            if (ei.IsReminderSelected)
                ei.RemindAtDatetime = OCDateTime.ConvertFromUtc(ei.RemindAtDatetime, userTz);

            // The event user comes from SessionSettings. The userId argument is used only as the
            // fallback creator when CreatedByUserId is -1.
            ei.EventUserId = SessionSettings.UserId;
            ei.CreatedByUserId = oce.EventInfo.CreatedByUserId == -1 ? userId : oce.EventInfo.CreatedByUserId;

		    edb = new CalendarDB();

            SqlConnection sqlConnection = new SqlConnection(new LorriLiaDB().ConnectionString);
            sqlConnection.Open();
            SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
            // Handing the open connection and transaction to CalendarDB lets InsertEvent and
            // InsertUserAvailability commit or roll back together.
            edb._ocConnection = sqlConnection;
            edb._ocTransaction = sqlTransaction;
            int eventId;
            DateTime modifiedTime = DateTime.MinValue;

            try
            {
                eventId = edb.InsertEvent(ei.EventType, ei.EventName, ei.Location, ei.url,
                    ei.IsRSVP, ei.ResourceId, ei.EventDescription, ei.StartDatetime, ei.EndDatetime, ei.ShowAs, ei.RepeatInfoText, ei.RepeatingSequenceId, ei.DocIdList,
                     ei.EventUserId, ei.LabelId, ei.ParentObjectType, ei.ParentObjectId, ei.CreatedByUserId, ref modifiedTime, groupId, "0");

                // A non-positive event id, or a negative availability result, rolls back and
                // returns the failed map without an exception. Other errors roll back and are
                // rethrown as UPDATE_ERROR, and finally closes the connection on every path.
                if (eventId <= 0)
                {
                    sqlTransaction.Rollback();                    
                    return map;
                }
                int temp = edb.InsertUserAvailability(eventId, ei.StartDatetime, ei.EndDatetime, ei.ShowAs, ei.EventUserId);
                if(temp<0)
                {
                    sqlTransaction.Rollback();                    
                    return map;
                }

                sqlTransaction.Commit();
            }
            catch (Exception e)
            {
                sqlTransaction.Rollback();                
                
                throw new OCException(ExceptionType.UPDATE_ERROR, e);
            }
            finally
            {
                sqlConnection.Close();
            }
            map.IsOkay = true;
            map.DestinationId = new BLService.OCService(OCServiceType.Calendar, eventId).Sid;
            // modifiedTime is filled by InsertEvent through its ref argument. It is formatted with
            // the sortable pattern yyyy-MM-ddTHH:mm:ss as the checksum.
            map.DestinationCheckSum = modifiedTime.ToString("s");
            return map;
		}

        public OCMap DeleteDb(Constants.ProcessWhichEvent pwe, OCEvent oce, ConfigureInfo session)
        {
            BLService.OCMap map = new LorriLia.BusinessLayer.Service.OCMap(oce.Sid, oce.Sid, string.Empty, false);
            edb = new CalendarDB();
            if (edb.DeleteEvent(oce.EventInfo.EventId, pwe, session) == 0)
                map.IsOkay = true;
            return map;
		}

        public OCMap UpdateDb(int eventId, Constants.ProcessWhichEvent pwe, OCEvent oce, OCServiceImportPolicy policy, ConfigureInfo session)
        {
            BLService.OCMap map = new LorriLia.BusinessLayer.Service.OCMap(oce.Sid, oce.Sid, string.Empty, false);

            OCServiceReturnStatus returnStatus = OCServiceReturnStatus.OCSERVICE_OK;
            LorriLia.BusinessLayer.Desktop.EventInfo ei = oce.EventInfo;
            // Commands other than ADD must first pass ValidateSid for the session's group; if that
            // fails, the unsuccessful map is returned untouched.
            if (oce.Command != BusinessConstants.OCServiceCommand.ADD)
            {
                returnStatus = General.ValidateSid(oce.EventInfo.EventId, oce, OCServiceType.Calendar, session.GroupId);
            }
            if (returnStatus == OCServiceReturnStatus.OCSERVICE_OK)
            {
                edb = new CalendarDB();
                
                DateTime modifiedTime;
                
                // ToService updates whatever the command is, while ToOlFinal dispatches by command
                // to update, add or delete. Any other policy, or another command under ToOlFinal,
                // returns the map with IsOkay false.
                switch (policy)
                {
                    case OCServiceImportPolicy.ToService:
                        ei.StartDatetime = OCDateTime.ConvertFromUtc(ei.StartDatetime, session.UserTzInfo);
                        ei.EndDatetime = OCDateTime.ConvertFromUtc(ei.EndDatetime, session.UserTzInfo);
                        modifiedTime = UpdateEvent(oce.EventInfo, session.UserId);
                        map.DestinationCheckSum = modifiedTime.ToString("s");
                        map.IsOkay = true;
			        
                        break;
	
                    case OCServiceImportPolicy.ToOlFinal:
                        switch (oce.Command)
                        {
                            case BusinessConstants.OCServiceCommand.EDIT:
                                ei.StartDatetime = OCDateTime.ConvertFromUtc(ei.StartDatetime, session.UserTzInfo);
                                ei.EndDatetime = OCDateTime.ConvertFromUtc(ei.EndDatetime, session.UserTzInfo);
                                modifiedTime = UpdateEvent(oce.EventInfo, session.UserId);
                                map.DestinationCheckSum = modifiedTime.ToString("s");
                                map.IsOkay = true;
                                break;
                            
                            case BusinessConstants.OCServiceCommand.ADD:
                                // AddNewDb does its own UTC conversion, so the times are not
                                // converted here first.
                                map = AddNewDb(oce, session.GroupId, session.UserId, session.UserTzInfo);
                                break;

                            case BusinessConstants.OCServiceCommand.DELETE:
                                map = DeleteDb(pwe, oce, session);
                                break;
                        }
                        break;
                }
            }
            return map;
        }

        /// <summary>
        /// Runs UpdCalendarServiceEventSP and the availability insert in one transaction and
        /// returns the modified time set by the procedure. Any error rolls back and becomes
        /// UPDATE_ERROR.
        /// </summary>
        private DateTime UpdateEvent(LorriLia.BusinessLayer.Desktop.EventInfo ei, int userId)
		{
            ei.EventUserId = userId;
			SqlConnection sqlConnection = new SqlConnection(new LorriLiaDB().ConnectionString);
            sqlConnection.Open();
            SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();

			string storedProc="UpdCalendarServiceEventSP";
			SqlCommand sqlCommand = new SqlCommand(storedProc,sqlConnection);
			sqlCommand.CommandType=CommandType.StoredProcedure;
			sqlCommand.Transaction=sqlTransaction;
			AddParameters(sqlCommand, "@eventId", ei.EventId, SqlDbType.Int, 4);
			AddParameters(sqlCommand, "@updatedByUserId", userId , SqlDbType.Int, 4);
			AddParameters(sqlCommand, "@eventName", ei.EventName, SqlDbType.VarChar, 50);
            // Keeps at most 1999 characters: a 2500-character description becomes its first 1999,
            // and one of exactly 2000 is cut to 1999 too. The shortened text is also written back
            // to ei.
            ei.EventDescription = ei.EventDescription.Length >= 2000 ? ei.EventDescription.Substring(0, 1999) : ei.EventDescription;
            AddParameters(sqlCommand, "@eventDescription", ei.EventDescription, SqlDbType.VarChar, 2000);
			AddParameters(sqlCommand, "@startDatetime", ei.StartDatetime, SqlDbType.DateTime, 8);
			AddParameters(sqlCommand, "@endDatetime", ei.EndDatetime, SqlDbType.DateTime, 8);
			AddParameters(sqlCommand, "@location", ei.Location, SqlDbType.VarChar, 255);
			AddOutputParameter(sqlCommand, "@modifiedTime", SqlDbType.DateTime, 8);
            try
            {
                sqlCommand.ExecuteNonQuery();
                // Records the availability for the updated times through the CalendarDB held in
                // edb.
                edb.InsertUserAvailability(ei.EventId, ei.StartDatetime, ei.EndDatetime, ei.ShowAs, ei.EventUserId);
                sqlTransaction.Commit();
            }
            catch (Exception e)
            {                
                sqlTransaction.Rollback();                
                throw new OCException(ExceptionType.UPDATE_ERROR, e);
            }
            finally
            {
                sqlConnection.Close();
            }
            
            // The output value stays on the command after the connection closes, so it can be read
            // here; this line is reached only after a successful commit.
            return (DateTime)sqlCommand.Parameters["@modifiedTime"].Value;
		}
	}
}
