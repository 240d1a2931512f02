/*
 * Moves a group's calendar events between XML and the database. One Populate overload validates an
 * XML file against a schema and deserializes it into OCGroupEvents. The other reads the group's
 * events through CalendarDB and keeps the desktop ones. GetSignature lists the group's public
 * events with their modification times as checksums, and GetChanges loads the events named by
 * change serials. The import UpdateDb checks the group sid, then either deletes and re-adds the
 * events or dispatches on the command; methods using the shared edb field give it a new CalendarDB
 * first.
 */
using System;
using System.Data;
using System.Collections;

using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Desktop;
namespace LorriLia.DBLayer.Service
{
	/// <summary>
	/// Summary description for GroupEventsDB.
	/// </summary>
	public class GroupEventsDB
	{

		/// <summary>
		/// Reassigned with a new CalendarDB at the start of every method that uses it.
		/// </summary>
		CalendarDB edb;

		public GroupEventsDB()
		{
		}

		public OCGroupEvents Populate(string xmlFile, string schemaPath)
		{
			object groupEvents = new OCGroupEvents();

			// Any non-blank validation text counts as failure, so a bad file raises an OCException
			// carrying those messages and is never deserialized.
			string validationInfo = new Utils.XmlValidation().ValidateXml(xmlFile, schemaPath);
			if(validationInfo.Trim()!=String.Empty)
			{
				throw new Utils.OCException(Utils.ExceptionType.XmlValidation,validationInfo);
			}
			return (OCGroupEvents)Utils.Service.DeserializeXml(xmlFile,groupEvents);
		}

		public OCEvent[] GetChanges(string folderId, string[] changes, Utils.TimeZoneInfo userTz, int userId)
		{
			// One slot per change serial; if the folder is not a group calendar, every slot stays
			// null but the array keeps its length.
			OCEvent[] evt = new OCEvent[changes.Length];
			if(Utils.Service.IsApplicationOk(folderId,Utils.OCServiceType.OC_CALENDAR_GROUP,false))
			{
				int eventId;
				for(int j=0;j<changes.Length;j++)
				{
					// PrimaryId turns the change serial into a numeric event id, which EventDB
					// loads in the user's time zone.
					eventId = Utils.Service.PrimaryId(changes[j],false);
					evt[j] = new EventDB().Populate(eventId,userTz, userId, null);
				}
			}
			return evt;
		}

		public OCService[] GetSignature(string sid, Utils.TimeZoneInfo userTz, Utils.TimeZoneInfo serverTz, int userId)
		{
			// When the sid is not a group calendar, lastError is set and null is returned instead
			// of an array.
			if(Utils.Service.IsApplicationOk(sid, Utils.OCServiceType.OC_CALENDAR_GROUP, false))
			{
				int orgId = Utils.Service.PrimaryId(sid, false);
				
				edb = new LorriLia.DBLayer.Desktop.CalendarDB();

				// The full DB minimum-to-maximum date range fetches every selected event of the
				// group whose id came from the sid.
				DataSet eds = edb.GetEvents(Utils.Constants.DBDateMinValue, Utils.Constants.DBDateMaxValue, Utils.GroupSelection.SelectedEvents, userTz, serverTz, userId, orgId, -1, -1, ""  );

				ArrayList newEds = new ArrayList();
				
				OCService ocs;
				int eventId;
				OCService[] ocss;

				for(int i=0;i<eds.Tables[0].Rows.Count;i++)
				{
					// Only rows whose isPrivate is exactly "N" are listed; the cast expects a
					// string column.
					if(((string)eds.Tables[0].Rows[i]["isPrivate"])=="N")
					{
						ocs = new OCService();
						eventId = Convert.ToInt32(eds.Tables[0].Rows[i]["eventId"]);
						ocs.Sid = Utils.Service.GetSerial(Utils.OCServiceType.OC_EVENT,eventId,false,-1);
						// The checksum is the modification time in the sortable "s" pattern
						// (yyyy-MM-ddTHH:mm:ss), so it changes whenever that timestamp does.
						ocs.Checksum = Convert.ToDateTime(eds.Tables[0].Rows[i]["modifiedTimestamp"]).ToString("s");
						newEds.Add(ocs);
					}
				}
				// Copies the collected entries into a typed array; with no public events this is
				// an empty array, not null.
				ocss = new OCService[newEds.Count];
				for(int i=0;i<newEds.Count;i++)
				{
					ocss[i] = (OCService)newEds[i];
				}
				return ocss;
			}
			else // generate the error message
				this.lastError = "[LorriLia] Could not retrive signature";
			return null;
		}

		#region IXmlConversion Members

		public OCGroupEvents Populate(Utils.ConfigureInfo configureInfo)
		{
			edb = new CalendarDB();
			DataSet eds = edb.GetEvents( Utils.Constants.DBDateMinValue, Utils.Constants.DBDateMaxValue, Utils.GroupSelection.SelectedEvents, configureInfo.UserTzInfo, configureInfo.ServerTzInfo, configureInfo.UserId, configureInfo.GroupId, -1, -1, "" );

			ArrayList events = new ArrayList();

			foreach(DataRow row in eds.Tables[ 0 ].Rows )
			{
				// Each row is reloaded through GetEvent to get the full EventInfo, and only events
				// whose type is Desktop are kept.
				EventInfo evt = edb.GetEvent(Convert.ToInt32( row["eventId"] ), 
					configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
				if(evt.EventType == Utils.EventType.Desktop)
				{
					events.Add(evt);
				}
			}

			OCEvent[] returnValue = new OCEvent[events.Count];
			
			for(int i=0;i < events.Count;i++)
			{
				returnValue[i] = new OCEvent((EventInfo)events[i]);
			}
			return new OCGroupEvents(configureInfo.GroupId,returnValue);
		}

		#endregion

		#region IDbConversion Members

		public Utils.OCServiceReturnStatus AddNewDb(OCGroupEvents ocge, Utils.ConfigureInfo session)
		{
			// Every incoming event becomes a plain desktop event with RSVP, reminders and resource
			// reservation turned off, and all inserts share one timestamp passed by ref.
			edb = new CalendarDB();			
			DateTime now = DateTime.Now;
			foreach(OCEvent evt in ocge.Events)
			{
				evt.EventInfo.IsRSVP = false;
				evt.EventInfo.IsReminderSelected = false;
				evt.EventInfo.IsResourceReserved = false;
				evt.EventInfo.EventType = Utils.EventType.Desktop;
				edb.InsertEvent(evt.EventInfo, session, ref now, true);
			}
			return Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE;
		}

		public Utils.OCServiceReturnStatus DeleteDb(DBConstants.ProcessWhichEvent pwe, OCGroupEvents ocge, int userId, bool isAdmin)
		{
			edb = new CalendarDB();			
			// The deletes carry the calling user and the events' group, as the other service
			// callers of DeleteEvent pass their session.
			Utils.ConfigureInfo session = new Utils.ConfigureInfo { UserId = userId, GroupId = Utils.Service.PrimaryId(ocge.Sid), IsAdmin = isAdmin };
			foreach(OCEvent evt in ocge.Events)
			{
				// Stops at the first event whose DeleteEvent result is non-zero; events deleted
				// before it stay deleted.
				if(edb.DeleteEvent(evt.EventInfo.EventId, pwe, session) != 0)
					return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
			}
			return Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE;
		}

		public Utils.OCServiceReturnStatus UpdateDb(OCGroupEvents ocge, Utils.ConfigureInfo session)
		{
			Utils.OCServiceReturnStatus status;
			edb = new CalendarDB();
			// Starts at DateTime.MinValue and is passed by ref to each UpdateEvent, so a value
			// written by one call reaches the next.
			DateTime midnight = DateTime.MinValue;

			foreach(OCEvent evt in ocge.Events)
			{
				edb.UpdateEvent(evt.EventInfo, session, ref midnight);
			}
			status = Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE;
			return status;
		}

		public Utils.OCServiceReturnStatus UpdateDb(DBConstants.ProcessWhichEvent pwe, OCGroupEvents ocge, Utils.OCServiceImportPolicy policy, Utils.ConfigureInfo session) 
		{
			// Any status other than complete is returned unchanged and nothing in the database is
			// touched.
			Utils.OCServiceReturnStatus status = General.ValidateSid(session.GroupId , ocge, Utils.OCServiceType.OC_CALENDAR_GROUP, session.GroupId);
			
			if(status == Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
			{
				edb = new CalendarDB();
				switch (policy)
				{
					// Deletes the incoming events by id and then inserts them again; if a delete
					// fails, nothing is inserted.
					case Utils.OCServiceImportPolicy.AlwaysReplaceWithIncoming:
						// Delete All
						status = DeleteDb(pwe, ocge, session.UserId, session.IsAdmin);
						if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
							return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
						// Add New entries
						status = AddNewDb(ocge, session);
						if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
							return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
						break;
					case Utils.OCServiceImportPolicy.EverythingElse :
						// A command other than Change, Add or Delete, like a policy not listed
						// here, does nothing and returns complete.
						switch(ocge.Command)
						{
							case BusinessLayer.BusinessConstants.OCServiceCommand.Change :
								status = UpdateDb(ocge, session);
								break;
							case BusinessLayer.BusinessConstants.OCServiceCommand.Add :
								status = AddNewDb(ocge, session);
								if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
									return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
								break;
							case BusinessLayer.BusinessConstants.OCServiceCommand.Delete :
								status = DeleteDb(pwe, ocge, session.UserId, session.IsAdmin);
								if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
									return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
								break;
						}
						break;
				}
			}

			return status;
		}
		#endregion

		/// <summary>
		/// Holds the message written by GetSignature when the sid check fails.
		/// </summary>
		private string lastError = String.Empty;
	}
}
