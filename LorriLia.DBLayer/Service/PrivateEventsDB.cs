/*
 * Moves private calendar events between XML service documents and the database. Incoming files are
 * schema-checked and deserialized by Populate(xmlFile, schemaPath). UpdateDb with an import policy
 * validates the document's serial id, then routes to AddNewDb, UpdateDb or DeleteDb, which call
 * EventDB or CalendarDB for each event and return one OCMap per event. GetChanges, SetChanges and
 * GetSignature take serial ids and turn them into primary ids before any database call. Each
 * method that uses the edb field assigns it a new CalendarDB, so no CalendarDB state carries
 * between calls.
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
	/// Summary description for PrivateEventsDB.
	/// </summary>
	public class PrivateEventsDB
	{
		CalendarDB edb;

		public PrivateEventsDB()
		{
		}

		public OCPrivateEvents Populate(string xmlFile, string schemaPath)
		{
			object privateEvents = new OCPrivateEvents();

			// Any non-blank validation text means the file failed the schema, so it is thrown as
			// an XmlValidation exception before any deserializing.
			string validationInfo = new Utils.XmlValidation().ValidateXml(xmlFile, schemaPath);
			if(validationInfo.Trim()!=String.Empty)
			{
				throw new Utils.OCException(Utils.ExceptionType.XmlValidation,validationInfo);
			}
			return (OCPrivateEvents)Utils.Service.DeserializeXml(xmlFile,privateEvents);
		}

		#region IDbChanges Members

		public OCEvent[] GetChanges(string folderId, string[] changes, Utils.TimeZoneInfo userTz, int userId)
		{
			// The array matches changes in length; if the folder id fails the calendar-event
			// check, every slot stays null and the array is still returned.
			OCEvent[] evt = new OCEvent[changes.Length];
			if(Utils.Service.IsApplicationOk(folderId, Utils.OCServiceType.OC_CALENDAR_EVENT,  false))
			{
				int eventId;
				for(int j=0;j<changes.Length;j++)
				{
					eventId = Utils.Service.PrimaryId(changes[j],false);					
					evt[j] = new EventDB().Populate(eventId,userTz, userId, null);
				}
			}
			return evt;
		}

		public OCMap[] SetChanges(string folderId, OCEvent[] changes, Utils.ConfigureInfo session)
		{
			OCMap[] maps = new OCMap[changes.Length];
			OCEvent evt;
			int eventId;

			for(int i=0;i<changes.Length;i++)
			{
				evt = changes[i];
				// An Add command skips the id checks, while any other command needs a valid serial
				// id of the event type; items before the first failing one are already written
				// when null is returned.
				if(evt.Command == BusinessLayer.BusinessConstants.OCServiceCommand.Add
					|| (Utils.Service.IsSerialIdOk(evt.Sid,false) && Utils.Service.IsApplicationOk(evt.Sid, Utils.OCServiceType.OC_EVENT, false)))
				{
					eventId = Utils.Service.PrimaryId(evt.Sid,false);
					evt.EventInfo.EventId = eventId;
					evt.EventInfo.EventType = Utils.EventType.Private;
					maps[i] = new EventDB().UpdateDb(eventId, DBConstants.ProcessWhichEvent.AllEvents, evt, Utils.OCServiceImportPolicy.EverythingElse, session);
				}
				else
				{
					return null;
				}
			}
			return maps;
		}

		public OCService[] GetSignature(string sid, Utils.TimeZoneInfo userTz, Utils.TimeZoneInfo serverTz, int userId)
		{
			if(Utils.Service.IsApplicationOk(sid, Utils.OCServiceType.OC_CALENDAR_EVENT, false))
			{
				int orgId = Utils.Service.PrimaryId(sid, false);
				
				edb = new LorriLia.DBLayer.Desktop.CalendarDB();

				// The full date range and the -1 filters fetch every private-event row for the
				// organisation taken from the serial id.
				DataSet eds = edb.GetEvents(Utils.Constants.DBDateMinValue, Utils.Constants.DBDateMaxValue, Utils.GroupSelection.PrivateEvents, userTz, serverTz, userId, orgId, -1, -1, ""  );

				ArrayList newEds = new ArrayList();
				
				OCService ocs;
				int eventId;
				OCService[] ocss;

				for(int i=0;i<eds.Tables[0].Rows.Count;i++)
				{
					// Only rows whose isPrivate column is exactly "N" are left out; any other
					// value counts as private.
					if(((string)eds.Tables[0].Rows[i]["isPrivate"])!="N")
					{
						ocs = new OCService();
						eventId = Convert.ToInt32(eds.Tables[0].Rows[i]["eventId"]);
						ocs.Sid = Utils.Service.GetSerial(Utils.OCServiceType.OC_EVENT,eventId,false,-1);
						// The checksum is the modification time in sortable "s" form
						// (yyyy-MM-ddTHH:mm:ss), so any edit that moves the timestamp changes the
						// signature.
						ocs.Checksum = Convert.ToDateTime(eds.Tables[0].Rows[i]["modifiedTimestamp"]).ToString("s");
						newEds.Add(ocs);
					}
				}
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

		#endregion

		#region IXmlConversion Members

		public OCPrivateEvents Populate(Utils.ConfigureInfo configureInfo)
		{
			edb = new CalendarDB();
			DataSet eds = edb.GetEvents( Utils.Constants.DBDateMinValue, Utils.Constants.DBDateMaxValue, Utils.GroupSelection.PrivateEvents, configureInfo.UserTzInfo, configureInfo.ServerTzInfo, configureInfo.UserId, configureInfo.GroupId, -1, -1, "" );

			ArrayList events = new ArrayList();

			foreach(DataRow row in eds.Tables[ 0 ].Rows )
			{
				// The query rows are filtered again here: each is reloaded as a full EventInfo and
				// kept only when its EventType is Private.
				EventInfo evt = edb.GetEvent(Convert.ToInt32( row["eventId"] ), 
					configureInfo.UserTzInfo, configureInfo.UserId, configureInfo);
				if(evt.EventType == Utils.EventType.Private)
				{
					events.Add(evt);
				}
			}

			OCEvent[] returnValue = new OCEvent[events.Count];
			
			for(int i=0;i < events.Count;i++)
			{
				returnValue[i] = new OCEvent((EventInfo)events[i]);
			}
			return new OCPrivateEvents(configureInfo.GroupId,returnValue);
		}

		#endregion
		#region IDbConversion Members

		public OCMap[] AddNewDb(int groupId, int userId, OCPrivateEvents ocge, Utils.TimeZoneInfo userTz)
		{	
			OCMap[] maps = new OCMap[ocge.Events.Length];
			EventDB db = new EventDB();
			OCEvent evt;
			for(int i=0;i < ocge.Events.Length;i++)
			{
				evt = ocge.Events[i];
				// Before each insert, RSVP, reminders and resource reservation are switched off
				// and the type is forced to Private, whatever the incoming document held.
				evt.EventInfo.IsRSVP = false;
				evt.EventInfo.IsReminderSelected = false;
				evt.EventInfo.IsResourceReserved = false;
				evt.EventInfo.EventType = Utils.EventType.Private;
				maps[i] = db.AddNewDb(evt, groupId, userId, userTz);
			}
			return maps;
		}

		public OCMap[] DeleteDb(DBConstants.ProcessWhichEvent pwe, OCPrivateEvents ocge, Utils.ConfigureInfo session)
		{
			OCMap[] maps = new OCMap[ocge.Events.Length];
			edb = new CalendarDB();			
			OCEvent evt;
			for(int i=0;i<ocge.Events.Length;i++)
			{
				evt = ocge.Events[i];
				// Each map starts with IsOkay false and is marked okay only when DeleteEvent
				// returns 0, so one failed event does not stop the rest.
				maps[i] = new OCMap(evt.Sid, evt.Sid, String.Empty, false);
				if(edb.DeleteEvent(evt.EventInfo.EventId, pwe, session) == 0)
				{
					maps[i].IsOkay = true;
				}
			}
			return maps;
		}

		public OCMap[] UpdateDb(OCPrivateEvents ocge, Utils.ConfigureInfo session)
		{
			OCMap[] maps = new OCMap[ocge.Events.Length];
			edb = new CalendarDB();
			OCEvent evt;
			EventInfo evi;
			// midnight is passed by ref to every UpdateEvent call, so a value set while updating
			// one event is seen by the next.
			DateTime midnight = DateTime.MinValue;

			for(int i=0;i<ocge.Events.Length;i++)
			{
				evt = ocge.Events[i];
				maps[i] = new OCMap(evt.Sid, evt.Sid, String.Empty, false);
				if(edb.UpdateEvent(evt.EventInfo , session, ref midnight) == 0)
				{
					// After a successful update the event is read back, so the map carries its new
					// modification time in "s" form as the destination checksum.
					evi = edb.GetEvent(evt.EventInfo.EventId, session.UserTzInfo, session.UserId, session);
					maps[i].DestinationCheckSum = evi.ModifiedTimestamp.ToString("s");
					maps[i].IsOkay = true;
				}
			}
			return maps;
		}

		public OCMap[] UpdateDb(DBConstants.ProcessWhichEvent pwe, OCPrivateEvents ocge, Utils.OCServiceImportPolicy policy, Utils.ConfigureInfo session) 
		{
			OCMap[] maps = null;

			// Only a document whose serial id passes validation is processed; otherwise the method
			// returns null.
			Utils.OCServiceReturnStatus status = General.ValidateSid(session.GroupId , ocge, Utils.OCServiceType.OC_CALENDAR_EVENT, session.GroupId);

			if(status == Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
			{
				edb = new CalendarDB();
				switch (policy)
				{
					case Utils.OCServiceImportPolicy.AlwaysReplaceWithIncoming:
						// Replace deletes and then re-adds the same events; only the maps from the
						// add are returned.
						maps = DeleteDb(pwe, ocge, session);
						maps = AddNewDb(session.GroupId, session.UserId, ocge, session.UserTzInfo);
						break;
					case Utils.OCServiceImportPolicy.EverythingElse :
						// A command other than Change, Add or Delete leaves maps null.
						switch(ocge.Command)
						{
							case BusinessLayer.BusinessConstants.OCServiceCommand.Change :
								maps = UpdateDb(ocge, session);
								break;
							case BusinessLayer.BusinessConstants.OCServiceCommand.Add :
								maps = AddNewDb(session.GroupId, session.UserId, ocge, session.UserTzInfo);
								break;
							case BusinessLayer.BusinessConstants.OCServiceCommand.Delete :
								maps = DeleteDb(pwe, ocge, session);
								break;
						}
						break;
				}
			}
			return maps;
		}
		#endregion
		private string lastError = String.Empty;
	}
}
