/*
 * Manages Google calendars through the Calendar v3 API behind IDriver. It lists the user's
 * calendar list into a DataSet, creates a calendar from the first row of an input DataSet, and
 * deletes calendars by space-separated ids. The OAuth constructor wraps a caller-supplied access
 * token in a UserCredential built from a GoogleAuthorization code flow, and stores the
 * CalendarService that Delete, GetDataSet and Insert use. Results go into caller-supplied DataSets
 * whose first table needs a sid column, plus a name column for listing. Failures in those three
 * methods are logged, not thrown.
 */
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Requests;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Calendar.v3;
using Google.Apis.Services;
using Google.GData.Client;
using Google.GData.Contacts;
using LorriLia.Interfaces.Driver.Authorization;
using LorriLia.Tools.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using LorriLia.Interfaces.Driver.Google.People;
using System.Net.Sockets;

namespace LorriLia.Interfaces.Driver.Google
{
    public class CalendarDriver : IDriver
    {

        private readonly CalendarService service;
        private const string GoogleCalendarFeedUri = "https://www.google.com/calendar/feeds/default/owncalendars/full";
        private Log mLogger;
        private string UserEmail { get; set; }

        private readonly Uri postUri = null;

        public CalendarDriver(
            string userName,
            string password)
        {

        }

        public CalendarDriver(string clientId, string clientSecret, string accessToken, string userEmail, Log logger)
        {
            
            mLogger = logger;

            // The supplied access token is stamped as issued now and valid for 3000 seconds. No
            // refresh token is given, so requests depend on that access token alone.
            var tokenResponse = new TokenResponse()
            {
                AccessToken = accessToken,
                ExpiresInSeconds = 3000,
                Issued = DateTime.Now,
                RefreshToken = null
  
            };
            
            try
            {                
                var authorization = new GoogleAuthorization()
                {
                    ClientId = clientId,
                    ClientSecret = clientSecret,
                };
                // GoogleAuthorization supplies the code flow that carries the client id and
                // secret. The credential then attaches the stored token to the requests the
                // CalendarService sends.
                var codeFlow = authorization.GetAuthorizationCodeFlow();

                var credential = new UserCredential(codeFlow, "me", tokenResponse);

                service = new CalendarService(new BaseClientService.Initializer
                {
                    ApplicationName = "LorriLia",
                    HttpClientInitializer = credential
                });
            }
            catch (Exception exc)
            {
                // The failure is logged and rethrown wrapped, with the original as InnerException,
                // so this constructor never returns an instance without a service.
                mLogger?.WriteError("CalendarDriver()", exc.Message);
                throw new Exception("CalendarDriver constructor failed", exc);
            }

        }

        /// <summary>
        /// Builds a code flow limited to the full calendar scope from the raw client id and secret.
        /// </summary>
        private IAuthorizationCodeFlow GetAuthorizationCodeFlow(string clientId, string clientSecret)
        {
            mLogger?.WriteMethod();
            var secrets = new ClientSecrets
            {
                ClientId = clientId,
                ClientSecret = clientSecret
            };

            var apiCodeFlow = new GoogleAuthorizationCodeFlow(
                    new GoogleAuthorizationCodeFlow.Initializer
                    {
                        ClientSecrets = secrets,
                        Scopes = new[] { CalendarService.Scope.Calendar }
                    });

            return apiCodeFlow;
        }

        /*Support Method*/
        private static void FillCalendarRow(DataSet dsSchema, CalendarListEntry calendarEntry)
        {
            // Copies the calendar-list id into sid and its title (Summary) into name, so the first
            // table must already have both columns. Any failure is rethrown with its message only,
            // and GetDataSet logs it.
            try
            {
                DataRow dataRow = dsSchema.Tables[0].NewRow();

                dataRow["sid"] = calendarEntry.Id;
                dataRow["name"] = calendarEntry.Summary;

                dsSchema.Tables[0].Rows.Add(dataRow);
            }
            catch(System.Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public bool Delete(int serviceType, string sids)
        {
            mLogger?.WriteMethod(serviceType.ToString(), sids);

            var status = false;

            try
            {
                // sids is a space-separated list, and each piece is removed from the user's
                // calendar list with its own request, in order.
                var thisIsWhatWeNotice = sids.Split(' ');
                foreach (var sid in thisIsWhatWeNotice)
                {
                    var request = service.CalendarList.Delete(sid);
                    request.Execute();
                }
                // Reached only when every deletion succeeded. If one throws, earlier ones stay
                // deleted, the rest are skipped and false is returned.
                status = true;
            }
            catch (System.Exception e)
            {
                mLogger?.WriteError("Driver.Google.CalendarDriver.Delete", e.Message);
            }

            return status;
        }

        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option, DataSet dsSchema)
        {
                mLogger?.WriteMethod(serviceType.ToString(), serviceSubType.ToString(), columnNumbers, filterName, sortClause,
                    option.ToString());
                try
                {
                    // Makes a single list request, and each returned entry is appended to the
                    // caller's table, so rows already in dsSchema are kept. On failure the error
                    // is logged and dsSchema comes back with whatever rows were added before it.
                    var request = service.CalendarList.List();
                    var response = request.Execute();
                    foreach (var calendarEntry in response.Items)
                    {
                        FillCalendarRow(dsSchema, calendarEntry);
                    }
                }
                catch (System.Exception e)
                {
                    mLogger?.WriteError("Driver.Google.CalendarDriver.GetDataSet", e.Message);
                }

            return dsSchema;
        }

        public DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            mLogger?.WriteMethod(serviceType.ToString(), "DataSet # rows = " + dsSchema.Tables[0].Rows.Count);

            try
            {
                var newCalendar = new global::Google.Apis.Calendar.v3.Data.Calendar();
                // Only the first input row's name is used: a calendar with that title is created
                // and further rows are ignored. An empty table throws here and is logged, leaving
                // the return set unchanged.
                newCalendar.Summary = dsSchema.Tables[0].Rows[0]["name"].ToString();
                var insertRequest = service.Calendars.Insert(newCalendar);

                var insertedCalendar = insertRequest.Execute();

                // The id Google assigns to the new calendar becomes the sid of the one row added
                // to the return set.
                FillReturnDataRow(dsReturnValueSchema, insertedCalendar);

            }
            catch (System.Exception e)
            {
                mLogger?.WriteError("Driver.Google.CalendarDriver.Insert", e.Message);
            }
            return dsReturnValueSchema;
        }

        public DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            mLogger?.WriteMethod(serviceType.ToString(), "DataSet # rows = " + dsSchema.Tables[0].Rows.Count);

            return dsReturnValueSchema;
        }

        public DataSet GetSignature(int serviceType, DataSet dsSchema)
        {
            throw new NotImplementedException();
        }

        public void GetDataByKey(DataRow dataRow, string sid)
        {
            mLogger?.WriteDebug("Driver.Google.CalendarDriver.GetDataByKey", "Not Implemented");
        }

        public void GetDataByKeys(DataSet dataSet, string sids)
        {
            mLogger?.WriteDebug("Driver.Google.CalendarDriver.GetDataByKeys", "Not Implemented");

        }

        /// <summary>
        /// Adds one row holding only the calendar id, so the return table needs a sid column.
        /// </summary>
        static private void FillReturnDataRow(DataSet dsReturnSchema, global::Google.Apis.Calendar.v3.Data.Calendar calendarEntry)
        {
            DataRow dataRow = dsReturnSchema.Tables[0].NewRow();
            dataRow["sid"] = calendarEntry.Id;

            dsReturnSchema.Tables[0].Rows.Add(dataRow);
        }
    }
}
