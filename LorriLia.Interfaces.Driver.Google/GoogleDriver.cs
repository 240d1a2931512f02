using System;
using System.IO;
using System.Data;

using System.Security.Permissions;
using System.Globalization;

using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Tools.Utility;
using System.Collections;
using System.Collections.Generic;

namespace LorriLia.Interfaces.Driver.Google
{
	/// <summary>
	/// Driver that gives access to the contacts, contact groups, calendars and events of a Google account.
	/// </summary>
	public class GoogleDriver : IOCDriver
	{
		private static Log mLogger;

		/// <summary>
		/// User name / gmail email for the account.
		/// </summary>
		public string UserName 
		{
			get;
			set;
		}

		/// <summary>
		/// Password for the gmail account
		/// </summary>
		public string Password 
		{ 
			get;
			set;
		}

		public string ClientId 
		{ 
			get;
			set; 
		}

		public string ClientSecret 
		{ 
			get;
			set; 
		}

		public string AccessToken 
		{ 
			get; 
			set;
		}

		public string RefreshToken 
		{
			get;
			set; 
		}
		
		private System.Collections.Hashtable mDriverMap = null;
		/// <summary>
		/// Contact Group Id for accessing the contacts.  This is per gmail account and needed for accessing the contacts.
		/// </summary>
		public string ContactGroupID 
		{
			// The getter reads only the backing field. Once Init has built the drivers, the setter
			// passes the value to the contact driver and leaves the field unchanged, so the getter
			// keeps returning the value set before Init.
			get => _contactGroupId;

			set
			{
				if(mDriverMap != null)
					((PeopleDriver) mDriverMap[DriverConstants.SVC_TYPE_CONTACT]).GroupId = value;
				else
					_contactGroupId = value;
			}
		}

		string _contactGroupId = string.Empty;

		/// <summary>
		/// Calendar Id for accessing the calendar items.  This is per gmail account and needed for accessing the calendar.
		/// </summary>
		public string CalendarID 
		{
			get => _calendarId;

			set
			{
				// As with ContactGroupID, after Init the new value goes only to the event driver,
				// and the getter keeps returning the earlier value.
				if(mDriverMap != null)
					((EventDriver) mDriverMap[DriverConstants.SVC_TYPE_EVENT]).CalendarId = value;
				else
					_calendarId = value;
			}
		}

		string _calendarId = string.Empty;

		/// <summary>
		/// Url of the driver web service, built from the external site root supplied to the constructor
		/// </summary>
        private readonly string lorriLiaWebServiceRoot = "http://www.driverhost.example/service/web/driver.asmx";

		
		/// <summary>
		/// Constructor for the gmail driver.  Used to create driver instance so that other methods can be called.
		/// </summary>
		/// <param name="userName">Email address of the account.  Account should have "from" data if sending mail is needed.</param>
		/// <param name="password">Password to the account to do the api calls.</param>
		/// <param name="contactGroupId">Contact Group Id needed to access contacts</param>
		/// <param name="calendarId">Calendar Id needed to access calendars</param>
		/// <param name="lLogger">Logger object used for debugging and error logging.</param>
		[Obsolete("Depricated - Use the other constructor and supply the lorrilia web service url")]
		public GoogleDriver(string userName, string password, string contactGroupId, string calendarId, Log lLogger)
		{
			// The logger is static, so creating another driver replaces the logger used by every
			// instance.
			mLogger = lLogger;

			UserName = userName;
			Password = password;
			// These setters run before Init, while the driver map is still null, so the values are
			// stored in the fields that Init reads.
			ContactGroupID = contactGroupId;
			CalendarID =  calendarId;

			Init();
		}

		/// <summary>
		/// Constructor for the gmail driver.  Used to create driver instance so that other methods can be called.
		/// </summary>
		/// <param name="clientId">Client id of the application</param>
		/// <param name="clientSecret">Client secret of the application</param>
		/// <param name="refreshToken">Refresh token used to obtain the access token</param>
		/// <param name="userEmailId">Email address of the account.</param>
		/// <param name="contactGroupId">Contact Group Id needed to access contacts</param>
		/// <param name="calendarId">Calendar Id needed to access calendars</param>
		/// <param name="externalSiteRoot">Root of the site hosting the driver web service</param>
		/// <param name="lLogger">Logger object used for debugging and error logging.</param>
		[Obsolete("Depricated - Use the other constructor")]
		public GoogleDriver(string clientId, string clientSecret, string refreshToken, string userEmailId, string contactGroupId, string calendarId, string externalSiteRoot, Log lLogger)
		{
			mLogger = lLogger;

			ClientId = clientId;
			ClientSecret = clientSecret;
			UserName = userEmailId;
			ContactGroupID = contactGroupId;
			CalendarID =  calendarId;

			// If the token request fails, info is null and the next line throws
			// NullReferenceException.
			GoogleCredentialsInfo info = DriverUtils.GetGoogleCredentials(ClientId, ClientSecret, refreshToken, mLogger);

			AccessToken = info.access_token;
			RefreshToken = refreshToken;
			// The site root is joined by plain concatenation, so it must end with a '/'.
			lorriLiaWebServiceRoot = externalSiteRoot + "service/web/driver.asmx";

			Init();
		}


		/// <summary>
		/// Constructor for the gmail driver.  Used to create driver instance so that other methods can be called.
		/// </summary>
		/// <param name="clientId">Client id of the application</param>
		/// <param name="clientSecret">Client secret of the application</param>
		/// <param name="userEmailId">Email address of the account.</param>
		/// <param name="contactGroupId">Contact Group Id needed to access contacts</param>
		/// <param name="calendarId">Calendar Id needed to access calendars</param>
		/// <param name="externalSiteRoot">Root of the site hosting the driver web service</param>
		/// <param name="logger">Logger object used for debugging and error logging.</param>
		/// <param name="accessToken">Access token for the api calls</param>
		public GoogleDriver(string clientId, string clientSecret, string userEmailId, string contactGroupId, string calendarId, string externalSiteRoot, Log logger, string accessToken)
		{
			// No token is fetched here, so the given access token is passed as it is to every
			// driver that Init builds.
			ClientId = clientId;
			ClientSecret = clientSecret;
			UserName = userEmailId;
			ContactGroupID = contactGroupId;
			CalendarID =  calendarId;
			AccessToken = accessToken;
			mLogger = logger;

			// externalSiteRoot must end with '/', because the path is appended directly.
			lorriLiaWebServiceRoot = externalSiteRoot + "service/web/driver.asmx";

			Init();
		}
		
		/// <summary>
		/// Constructor for the gmail driver.  Used to create driver instance so that other methods can be called.
		/// </summary>
		/// <param name="userName">Email address of the account.  Account should have "from" data if sending mail is needed.</param>
		/// <param name="password">Password to the account to do the api calls.</param>
		/// <param name="contactGroupId">Contact Group Id needed to access contacts</param>
		/// <param name="calendarId">Calendar Id needed to access calendars</param>
		/// <param name="externalSiteRoot">Root of the site hosting the driver web service</param>
		/// <param name="lLogger">Logger object used for debugging and error logging.</param>
		public GoogleDriver(string userName, string password, string contactGroupId, string calendarId, string externalSiteRoot, Log lLogger)
		{
			UserName = userName;
			Password = password;
			ContactGroupID = contactGroupId;
			CalendarID =  calendarId;
			mLogger = lLogger;

			lorriLiaWebServiceRoot = externalSiteRoot + "service/web/driver.asmx";

			Init();
		}

		/// <summary>
		/// Builds one driver per service type. Every other public method looks up its driver here,
		/// so Init must run before them, and all credentials and ids must already be set.
		/// </summary>
		private void Init()
		{
			mLogger?.WriteMethod();

			mDriverMap = new System.Collections.Hashtable();

			List<string> PeopleFolderScopes = new List<string>();
			// This grants View access to the contact groups.
			PeopleFolderScopes.Add("https://www.googleapis.com/auth/contacts.readonly");
			// This grants Create, Edit & Delete access to the contact groups.
			PeopleFolderScopes.Add(" https://www.googleapis.com/auth/contacts");

			// The contact and contact folder drivers share the same scope list.
			mDriverMap.Add(DriverConstants.SVC_TYPE_CONTACT, new PeopleDriver(ClientId, ClientSecret, PeopleFolderScopes, AccessToken, ContactGroupID, mLogger));
			mDriverMap.Add(DriverConstants.SVC_TYPE_EVENT, new EventDriver(ClientId,ClientSecret, AccessToken, UserName, CalendarID, mLogger));
			mDriverMap.Add(DriverConstants.SVC_TYPE_CALENDAR, new CalendarDriver(ClientId, ClientSecret, AccessToken, UserName, mLogger));
			mDriverMap.Add(DriverConstants.SVC_TYPE_CONTACT_FOLDER, new PeopleFolderDriver(ClientId,ClientSecret, PeopleFolderScopes, AccessToken, UserName, mLogger));
		}

		private IDriver GetDriver(int serviceType)
		{
			// An unknown service type gives null, so callers fail with NullReferenceException,
			// which they log and rethrow.
			return (IDriver) mDriverMap[serviceType];
		}

		/// <summary>
		/// Deletes a single record, as identified by the SID.
		/// </summary>
		/// <param name="serviceType"></param>
		/// <param name="sid"></param>
		/// <returns></returns>
		public bool Delete(int serviceType, string sid)
		{
			mLogger?.WriteMethod(serviceType, sid);

			bool retValue = false;

			try
			{
				IDriver driver = GetDriver(serviceType);
				retValue = driver.Delete(serviceType, sid);
			}
			catch (Exception ex)
			{
					mLogger?.WriteError("GoogleDriver.Delete::" + DriverConstants.ServiceName(serviceType), ex.Message);
					// A new Exception is thrown with only the message, so the original exception
					// type and stack trace are not passed on.
					throw new Exception(ex.Message);
			}

			return retValue; 
		}

		/// <summary>
		/// Returns a set of data for a service and a subservice completely loaded depending on the option and clause supplied.
		/// </summary>
		/// <param name="serviceType">ServType</param>
		/// <param name="serviceSubType">SvcSubType</param>
		/// <param name="sids">ContactListID to get a performance boost that queries the service API for multiple records at one time</param>
		/// <returns></returns>
		public DataSet GetDataByKey(int serviceType, int serviceSubType, string sids)
		{
			mLogger?.WriteMethod(serviceType, serviceSubType, sids);

			try
			{
				DataSet ds = new DataSet();

				// The table layout is fetched from the web service on every call, so each read
				// makes a network round trip.
				StringReader sr = new System.IO.StringReader(this.GetXmlSchema(serviceType));
				ds.ReadXmlSchema(sr);

				IDriver driver = GetDriver(serviceType);

				// Contacts and events read all keys in one driver call. The other types read one
				// key per call and add one row per key.
				if ((serviceType == DriverConstants.SVC_TYPE_CONTACT) || (serviceType == DriverConstants.SVC_TYPE_EVENT))
				{
					// GetDataByKey for Contacts and Events are done in one batch. 
					driver.GetDataByKeys(ds, sids);
				}
				else
				{
					// Keys are separated by single spaces. Consecutive spaces give empty keys, and
					// each one still produces a row.
					foreach (string sid in sids.Split(" ".ToCharArray()))
					{
						DataRow dr = ds.Tables[0].NewRow();
						driver.GetDataByKey(dr, sid);
						ds.Tables[0].Rows.Add(dr);
					}
				}

				mLogger?.WriteDebug("GoogleDriver.GetDataByKey::" + DriverConstants.ServiceName(serviceType) + " Returns", mLogger?.ToPrint(ds));
				return  ds;
			}
			catch (Exception ex)
			{
				mLogger?.WriteError("GoogleDriver.GetDataByKey::" + DriverConstants.ServiceName(serviceType), ex.Message);
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Returns a set of data for subservice subtype service and a subservice completely loaded depending on the option and clause supplied.
		/// </summary>
		/// <param name="serviceType">ServType</param>
		/// <param name="serviceSubType">SvcSubType</param>
		/// <param name="columnNumbers">NUms - Not supported</param>
		/// <param name="filterName">NameFilter  - Not supported</param>
		/// <param name="sortClause">SortClause  - Not supported</param>
		/// <param name="option">ViewOption  - Not supported</param>
		/// <returns></returns>
		public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option)
		{
			mLogger?.WriteMethod(serviceType, serviceSubType, columnNumbers, filterName, sortClause, option);

			try
			{
				IDriver driver = GetDriver(serviceType);

				// Filtering, sorting and column selection are not supported. The caller must pass
				// empty strings and -1 for the option and subtype, or the call fails.
				if ((columnNumbers != string.Empty) || (filterName != string.Empty) || (sortClause != string.Empty) || (option != -1)  || (serviceSubType != -1))
				{
					string message = "Values for columnNumbers, filterName, sortClause or option cannot be supplied in this version";
					mLogger?.WriteError("GoogleDriver.GetDataSet::" + DriverConstants.ServiceName(serviceType), message);
					throw new Exception(message);
				}


				DataSet ds = new DataSet();

				// Calendars and contact folders use a fixed sid/name table that is built locally.
				// The other types use a layout fetched from the web service.
				if ((serviceType == DriverConstants.SVC_TYPE_CALENDAR) || (serviceType == DriverConstants.SVC_TYPE_CONTACT_FOLDER))
				{
					ds.Tables.Add();
					ds.Tables[0].Columns.Add("sid");
					ds.Tables[0].Columns.Add("name");
				}
				else
				{
					StringReader sr = new System.IO.StringReader(this.GetXmlSchema(serviceType));
					ds.ReadXmlSchema(sr);
				}

				DataSet retValue = driver.GetDataSet(serviceType, serviceSubType, columnNumbers, filterName, sortClause, option, ds);

				mLogger?.WriteDebug("GoogleDriver.GetDataSet::" + DriverConstants.ServiceName(serviceType) + " Returns", mLogger?.ToPrint(retValue));
			   
				return retValue;
			}
			catch (Exception ex)
			{
				mLogger?.WriteError("GoogleDriver.GetDataSet::" + DriverConstants.ServiceName(serviceType), ex.Message);
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Fetches the table layout for a service type from the web service at the configured URL.
		/// </summary>
		public string GetXmlSchema(int serviceType)
		{	
			OCDriver ocDriverClient = null;
		
			ocDriverClient = new OCDriver();
			ocDriverClient.Url = lorriLiaWebServiceRoot;
			return ocDriverClient.GetXmlSchema(serviceType);
		}

		/// <summary>
		/// Inserts any number of records into the appropriate gateway type.  Also returns any modified fields back to the calling system.
		/// </summary>
		/// <param name="serviceType"></param>
		/// <param name="ds"></param>
		/// <returns></returns>
		public  DataSet Insert(int serviceType, DataSet ds)
		{
			mLogger?.WriteMethod();
			mLogger?.WriteDebug("GoogleDriver.Insert::" + DriverConstants.ServiceName(serviceType) + " Enters", mLogger?.ToPrint(ds));

			try
			{
				IDriver driver = GetDriver(serviceType);

				DataSet errorData = new DataSet();
				// The error table uses the layout of the Return type, not that of the records
				// being inserted.
				StringReader sr = new System.IO.StringReader(this.GetXmlSchema(DriverConstants.SVC_TYPE_RETURN));
				errorData.ReadXmlSchema(sr); 

				DataSet retValue = driver.Insert(serviceType, ds, errorData);

				mLogger?.WriteDebug("GoogleDriver.Insert::" + DriverConstants.ServiceName(serviceType) + " Returns", mLogger?.ToPrint(retValue));

				return retValue;
			}
			catch (Exception ex)
			{
				mLogger?.WriteError("GoogleDriver.Insert::" + DriverConstants.ServiceName(serviceType), ex.Message);
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Updates any number of records into the appropriate gateway type.  Also returns any modified fields back to the calling system.
		/// </summary>
		/// <param name="serviceType"></param>
		/// <param name="ds"></param>
		/// <returns></returns>
		public  DataSet Update(int serviceType, DataSet ds)
		{
			mLogger?.WriteMethod();
			mLogger?.WriteDebug("GoogleDriver.Update::" + DriverConstants.ServiceName(serviceType) + " Enters", mLogger?.ToPrint(ds));

			try
			{
				IDriver driver = GetDriver(serviceType);

				DataSet errorData = new DataSet();
				StringReader sr = new System.IO.StringReader(this.GetXmlSchema(DriverConstants.SVC_TYPE_RETURN));
				errorData.ReadXmlSchema(sr); 

				DataSet retValue = driver.Update(serviceType, ds, errorData);

                mLogger?.WriteDebug("GoogleDriver.Update::" + DriverConstants.ServiceName(serviceType) + " Returns", mLogger?.ToPrint(retValue));

				return retValue;
			}
			catch ( Exception ex )
			{
				mLogger?.WriteError("GoogleDriver.Update::" + DriverConstants.ServiceName(serviceType), ex.Message);
				throw new Exception( ex.Message );
			}
		}

		/// <summary>
		/// Gets the signature of the driver for the service type
		/// </summary>
		/// <param name="serviceType"></param>
		/// <returns></returns>
		public  DataSet GetSignature(int serviceType)
		{
			mLogger?.WriteMethod();
			mLogger?.WriteDebug("GoogleDriver.GetSignature::"	+ DriverConstants.ServiceName(serviceType) + " Enters", string.Empty);
			try
			{
				IDriver driver = GetDriver(serviceType);

				DataSet errorData = new DataSet();
				StringReader sr = new System.IO.StringReader(this.GetXmlSchema(DriverConstants.SVC_TYPE_RETURN));
				errorData.ReadXmlSchema(sr); 

				DataSet retValue = driver.GetSignature(serviceType, errorData);

                mLogger?.WriteDebug("GoogleDriver.GetSignature::" + DriverConstants.ServiceName(serviceType) + " Returns", mLogger?.ToPrint(retValue));

				return retValue;
			}
			catch ( Exception ex )
			{
				mLogger?.WriteError("GoogleDriver.GetSignature::" + DriverConstants.ServiceName(serviceType), ex.Message);
				throw new Exception( ex.Message );
			}
		}
		
	}
}
