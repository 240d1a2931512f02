/*
 * Stores and drives device synchronization between LorriLia and Google, and keeps the OAuth2
 * tokens that mail and sync accounts use. StartSync records a status for the device, then SyncNow
 * reads the device row and its option rows, builds one driver per side and runs one Broker for
 * each option row. The token helpers exchange a refresh token for an access token. GetAccessToken
 * and GetEmailOAuth2Info read the stored tokens and write refreshed ones back. Tokens and the
 * device password are encrypted with OCSecurity before they are stored and decrypted after they
 * are read. Every database method first names a stored procedure on the base class, then adds
 * parameters, then fills or executes.
 */
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.Interfaces.Driver.Google;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.SyncBroker;
using LorriLia.OpenSource.OAuth2.Lib;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace LorriLia.DBLayer.DeviceSync {
    using Google = LorriLia.OpenSource.OAuth2.Lib.Provider.Google;
    public class DeviceSyncDB : LorriLiaDB {
        OCResources ocr = new OCResources();
        /// <summary>
        /// Per-instance lock that stops two StartSync calls on the same DeviceSyncDB from
        /// interleaving their status updates and broker runs. Separate instances do not share it.
        /// </summary>
        private readonly object thisLock = new object();
        /// <summary>
        /// Logger created in the constructor under the "GoogleIntegration" name. Most calls go
        /// through the null-conditional operator, but StartSync and ResetSyncBrokerData call it
        /// directly.
        /// </summary>
        private LorriLia.Tools.Utility.Log mLogger;
        public DateTime AccessTokenExpirationTime;

        public DeviceSyncDB()
            : base(false) {
            this.mLogger = AppSettings.SetNewLog("GoogleIntegration");
        }


        /// <summary>
        /// The device id arrives as an object and is cast to int, so it must box an int or the cast
        /// throws before the try block runs. The status written in finally is "Success" only when
        /// SyncNow returned an empty message. A thrown exception sets errMsg, so the device is
        /// marked "Fail" and the exception is still rethrown wrapped as "Google Sync Error".
        /// </summary>
        public void StartSync(object deviceIdForSync, string accessToken = "") {
            lock (thisLock) {
                mLogger.WriteMethod(deviceIdForSync.ToString());
                int deviceId = (int)deviceIdForSync;
                string errMsg = string.Empty;
                try {
                    DataSet dataset = this.GetGoogleSyncDeviceInfo(deviceId);
                    DataTable dtSyncDevice = dataset.Tables[0];
                    // A null timestamp becomes DateTime.MinValue, which makes the elapsed span
                    // below very large.
                    DateTime lstSyncTimestamp = OCConvert.ReplaceDBNull(dtSyncDevice.Rows[0]["lastSyncTimestamp"], DateTime.MinValue);
                    // A null status is treated as "Success", so a device that never ran is moved
                    // straight to InProgress.
                    string syncstatus = OCConvert.ReplaceDBNull(dtSyncDevice.Rows[0]["syncstatus"], "Success");
                    string lastError = OCConvert.ReplaceDBNull(dtSyncDevice.Rows[0]["lastError"], string.Empty);
                    TimeSpan ts = DateTime.Now - lstSyncTimestamp;
                    //IF lastError IS EMPTY CHANGE STATUS TO INPROGRESS
                    if (lastError == string.Empty || syncstatus == "Success") {
                        UpdateStatus(deviceId, "InProgress");
                    }
                    else if (syncstatus == "Fail") {
                        UpdateStatus(deviceId, "InProgress");
                        ResetSyncBrokerData(deviceId);
                    }
                    else if (syncstatus == "InProgress") {
                        // Reads the hours component of the elapsed span, not its total. A run that
                        // started 90 minutes ago gives Hours = 1, so it is marked Fail and its
                        // broker data is reset. A run that started 30 minutes ago gives 0 and is
                        // left InProgress. SyncNow is called afterwards in every branch.
                        if (ts.Hours >= 1) {
                            UpdateStatus(deviceId, "Fail");
                            ResetSyncBrokerData(deviceId);
                        }
                    }
                    // An empty string back from SyncNow means every broker finished without an
                    // exception. The finally block relies on that to choose the final status.
                    errMsg = SyncNow(deviceId, accessToken);
                }
                catch (Exception e) {
                    errMsg = "Error Message :" + e.Message;
                    mLogger?.WriteError("Start Sync", e.Message);
                    throw new Exception("Google Sync Error", e);
                }
                finally {
                    UpdateStatus(deviceId, errMsg == string.Empty ? "Success" : "Fail");
                }
            }
        }

        /// <summary>
        /// Reads the device again, so the status changes made by StartSync come first. Row 0 of
        /// table 0 is the device and table 1 holds one row per sync option. The stored password is
        /// decrypted and used as the Google refresh token. Returns an error text, or an empty
        /// string when all brokers ran without an exception.
        /// </summary>
        private string SyncNow(int deviceId, string accessToken = "") {
            string errorMsg = string.Empty;
            SyncPolicy syncPolicy = new SyncPolicy();
            DataSet dsSyncInfo = this.GetGoogleSyncDeviceInfo(deviceId);
            DataTable dtSyncDevice = dsSyncInfo.Tables[0];
            DataTable dtSyncOption = dsSyncInfo.Tables[1];

            int userId = (int)dtSyncDevice.Rows[0]["primary_id"];
            int groupId = (int)dtSyncDevice.Rows[0]["secondary_id"];
            // Decrypts the value that InsertSyncDeviceInfo encrypted when it stored the password.
            string refreshToken = OCSecurity.DecryptUrlSafeString((string)dtSyncDevice.Rows[0]["password"]);

            // Passing the caller's access token lets GetGoogleDriver skip the refresh-token
            // exchange. An empty token forces the exchange.
            GoogleDriver driver2 = GetGoogleDriver((string)dtSyncDevice.Rows[0]["user_name"], accessToken, refreshToken);
            if (driver2 == null) {
                string msg = "Error Message : Refresh / Access Token is not valid";
                mLogger?.WriteError(nameof(SyncNow), msg);
                // Returns before any broker is created, so StartSync marks the device Fail.
                return "Error Message : Refresh/Access Token is not valid";
            }

            var driver1 = new OCDriver {
                CookieContainer = new CookieContainer(),
                Url = AppSettings.ExternalSiteRoot + "/service/web/driver.asmx"
            };
            // Reuses the stored key for this user and group, or creates and saves a new one. The
            // LorriLia driver validates its session with that key before any broker uses it.
            string strKey = GeneratingKey(userId, groupId);
            driver1.ValidateUserSession(strKey);

            // A single SyncPolicy object is reused for every row. A sync_direction or
            // conflict_profile value outside the handled cases keeps the setting from the previous
            // row, or the SyncPolicy defaults on the first row.
            foreach (DataRow row in dtSyncOption.Rows) {
                // Builds a two-column HTML table that describes this row's settings, and logs it
                // as one info entry before the broker starts.
                StringBuilder builder2 = new StringBuilder();
                builder2.Append("<table border=\"1\">");
                this.LogHtmlRow(ref builder2, "Google Login", driver2.UserName);
                switch (((int)row["sync_direction"])) {
                    case 3:
                        syncPolicy.SyncDirectionDriver1ToDriver2 = true;
                        syncPolicy.SyncDirectionDriver2ToDriver1 = true;
                        LogHtmlRow(ref builder2, "Synchronization Direction", "Bi-Directional LorriLia <-> Google");
                        break;

                    case 1:
                        syncPolicy.SyncDirectionDriver1ToDriver2 = true;
                        syncPolicy.SyncDirectionDriver2ToDriver1 = false;
                        LogHtmlRow(ref builder2, "Synchronization Direction", "One-way LorriLia -> Google");
                        break;

                    case 2:
                        syncPolicy.SyncDirectionDriver1ToDriver2 = false;
                        syncPolicy.SyncDirectionDriver2ToDriver1 = true;
                        LogHtmlRow(ref builder2, "Synchronization Direction", "One-way Google -> LorriLia");
                        break;
                }
                // In delete_policy 1, DoNotDeleteInDriver1 is false: deletions made in Google are
                // carried into LorriLia while LorriLia is protected only from that direction. Any
                // value other than 1 to 3 protects both sides.
                switch (((int)row["delete_policy"])) {
                    case 1:
                        syncPolicy.DoNotDeleteInDriver1 = false;
                        syncPolicy.DoNotDeleteInDriver2 = true;
                        LogHtmlRow(ref builder2, "Delete Policy", "An item is deleted in Google Then, Delete the same item in LorriLia");
                        break;
                    case 2:
                        syncPolicy.DoNotDeleteInDriver1 = true;
                        syncPolicy.DoNotDeleteInDriver2 = false;
                        LogHtmlRow(ref builder2, "Delete Policy", "An item is deleted in LorriLia Then, Delete the same item in Google");
                        break;

                    case 3:
                        syncPolicy.DoNotDeleteInDriver2 = false;
                        syncPolicy.DoNotDeleteInDriver1 = false;
                        LogHtmlRow(ref builder2, "Delete Policy", "An item is deleted in Google/LorriLia Then, Delete the same item in other side");
                        break;
                    default:
                        syncPolicy.DoNotDeleteInDriver1 = true;
                        syncPolicy.DoNotDeleteInDriver2 = true;
                        LogHtmlRow(ref builder2, "Delete Policy", "An item is deleted in Google/LorriLia Then, donot Delete the same item in other side");
                        break;
                }
                // Values 1 and 2 map to priorities 10 and 11, which the broker uses to decide
                // which side wins a conflicting update.
                switch (((int)row["conflict_profile"])) {
                    case 1:
                        syncPolicy.Priority = 10;
                        LogHtmlRow(ref builder2, "Update Policy", "Same Item is changed in both Google and LorriLia  Then, LorriLia overwrites Google");
                        break;
                    case 2:
                        syncPolicy.Priority = 11;
                        LogHtmlRow(ref builder2, "Update Policy", "Same Item is changed in both Google and LorriLia  Then, Google overwrites LorriLia");
                        break;
                }
                // Replaced on each row, so every broker gets exactly one allowed service type, the
                // one named by sync_type_id.
                syncPolicy.AllowedServiceTypes = new List<SyncServiceTypeData>();
                int syncType = (int)row["sync_type_id"];
                // The numeric id is cast to OCServiceType and its enum name becomes the service
                // type name. An id with no enum member yields the number's digits as the name.
                string syncName = ((OCServiceType)syncType).ToString();
                SyncServiceTypeData serviceType = new SyncServiceTypeData(syncName, syncType);

                this.LogHtmlRow(ref builder2, "Synchronization For", syncName.ToString());
                syncPolicy.AddAllowedServiceType(serviceType);
                // Only contacts and events carry a folder. It is set on the shared Google driver,
                // so a later row can change the folder an earlier row used.
                if (syncType == (int)OCServiceType.Contact) {
                    driver2.ContactGroupID = (string)row["sync_folder"];
                    this.LogHtmlRow(ref builder2, "Contact Folder", driver2.ContactGroupID);
                }
                else if (syncType == (int)OCServiceType.Events) {
                    driver2.CalendarID = (string)row["sync_folder"];
                    this.LogHtmlRow(ref builder2, "Calendar Folder", driver2.CalendarID);
                }
                builder2.Append("</table>");
                mLogger?.WriteInfo("Synchronization Options", builder2.ToString());
                // Each broker gets the row's sync_id, both drivers with their type names, the
                // policy, the logger and the SQL Server connection details used to keep its own
                // state.
                Broker broker = new Broker((int)row["sync_id"], driver1, driver2, "OCDriver", "GoogleDriver",
                        syncPolicy, mLogger, "System.Data.SqlClient", AppSettings.ConnectionString, null);
                try {
                    broker.Start();
                }
                catch (Exception ex) {
                    // A broker failure does not stop the loop. Each failure overwrites errorMsg,
                    // so the returned text describes the last failing row.
                    errorMsg = "Error Message :" + ex.Message + "\n ErrorStackTrace : " + ex.StackTrace;
                }
            }
            return errorMsg;
        }

        /// <summary>
        /// Appends one table row with two no-wrap cells. The cell text is appended as given.
        /// </summary>
        private void LogHtmlRow(
            ref StringBuilder stringBuilder, string cell1, string cell2) {
            stringBuilder.Append("<tr><td nowrap>");
            stringBuilder.Append(cell1);
            stringBuilder.Append("</td>");
            stringBuilder.Append("<td nowrap>");
            stringBuilder.Append(cell2);
            stringBuilder.Append("</td></tr>");
        }
        /// <summary>
        /// Exchanges a refresh token for an access token using the "MS365Exchange" client settings.
        /// Returns null when the refresh token is null or empty, or when the exchange throws. On
        /// success it returns the new access token, the same refresh token and the expiration
        /// converted to UTC.
        /// </summary>
        public OAuthProvider GetMS365AccessTokenFromRefreshTokenForOAuth2(string refreshToken) {
            ClientInfo clientInfo = new ClientInfo("MS365Exchange", mLogger);
            string accessToken;
            MS365 googleAccessToken;
            DateTime expiresIn;
            if (string.IsNullOrEmpty(refreshToken)) {
                mLogger?.WriteError(nameof(GetMS365AccessTokenFromRefreshTokenForOAuth2), "Refresh Token is null");
                return null;
            }
            try {
                googleAccessToken = new MS365(clientInfo.ClientId, clientInfo.ClientSecret,
                        ClientInfo.ScopeGoogleEmail, clientInfo.RedirectUri, string.Empty) {
                    RefreshToken = refreshToken
                };
                googleAccessToken.GetAccessTokenFromRefreshToken();
                expiresIn = googleAccessToken.AccessTokenExpiration;
                accessToken = googleAccessToken.AccessToken;
            }
            catch (Exception ex) {
                mLogger?.WriteError(nameof(GetMS365AccessTokenFromRefreshTokenForOAuth2), ex.Message);
                return null;
            }
            // ExpirationTime is taken from the provider object again rather than from expiresIn.
            // Both hold the same value.
            return new OAuthProvider {
                AccessToken = accessToken,
                ExpirationTime = googleAccessToken.AccessTokenExpiration.ToUniversalTime(),
                RefreshToken = refreshToken,
            };
        }
        /// <summary>
        /// Same contract as the MS365 helper but with the "GmailLogin" client settings and
        /// ForceRefreshToken off. GetEmailOAuth2Info uses it for providers named "Google".
        /// </summary>
        public OAuthProvider GetGoogleAccessTokenFromRefreshTokenForOAuth2(string refreshToken) {
            ClientInfo clientInfo = new ClientInfo("GmailLogin", mLogger);
            string accessToken;
            Google googleAccessToken;
            DateTime expiresIn;
            if (string.IsNullOrEmpty(refreshToken)) {
                mLogger?.WriteError(nameof(GetGoogleAccessTokenFromRefreshToken), "Refresh Token is null");
                return null;
            }
            try
            {
                googleAccessToken = new Google(clientInfo.ClientId, clientInfo.ClientSecret,
                        ClientInfo.ScopeGoogleEmail, clientInfo.RedirectUri) { ForceRefreshToken = false };
                googleAccessToken.RefreshToken = refreshToken;
                googleAccessToken.GetAccessTokenFromRefreshToken();
                expiresIn = googleAccessToken.AccessTokenExpiration;
                accessToken = googleAccessToken.AccessToken;
            }
            catch (Exception ex) {
                mLogger?.WriteError(nameof(GetGoogleAccessTokenFromRefreshToken), ex.Message);
                return null;
            }
            return new OAuthProvider {
                AccessToken = accessToken,
                ExpirationTime = googleAccessToken.AccessTokenExpiration.ToUniversalTime(),
                RefreshToken = refreshToken,
            };
        }
        /// <summary>
        /// Uses the "Google" client settings with the sync scope. On a null or empty refresh token,
        /// or a failed exchange, it returns an empty string and sets the expiration to
        /// DateTime.MinValue, so callers test the string for emptiness rather than catching
        /// exceptions.
        /// </summary>
        public string GetGoogleAccessTokenFromRefreshToken(string refreshToken, out DateTime accessTokenExpirationTime) {
            ClientInfo clientInfo = new ClientInfo("Google", mLogger);

            if (!String.IsNullOrEmpty(refreshToken)) {
                try {
                    Google googleAccessToken = new Google(clientInfo.ClientId, clientInfo.ClientSecret,
                        ClientInfo.ScopeGoogleSync, clientInfo.RedirectUri);
                    googleAccessToken.RefreshToken = refreshToken;
                    googleAccessToken.GetAccessTokenFromRefreshToken();
                    accessTokenExpirationTime = googleAccessToken.AccessTokenExpiration.ToUniversalTime();
                    return googleAccessToken.AccessToken;
                }
                catch (Exception ex) {
                    mLogger?.WriteError(nameof(GetGoogleAccessTokenFromRefreshToken), ex.Message);
                }

            }
            accessTokenExpirationTime = DateTime.MinValue;
            return string.Empty;
        }

        /// <summary>
        /// The exchange happens only when accessToken is exactly the empty string and a refresh
        /// token exists. A null access token is not exchanged and ends in the null return. A null
        /// result means no usable token, and SyncNow treats it as a token error.
        /// </summary>
        public GoogleDriver GetGoogleDriver(string userEmailId, string accessToken, string refreshToken) {
            ClientInfo clientInfo = new ClientInfo("Google", mLogger);

            if (accessToken == string.Empty && !string.IsNullOrEmpty(refreshToken)) {
                DateTime accessTokenExpirationTime;
                accessToken = GetGoogleAccessTokenFromRefreshToken(refreshToken, out accessTokenExpirationTime);
            }
            if (string.IsNullOrEmpty(accessToken)) {
                return null;
            }

            return new GoogleDriver(clientInfo.ClientId, clientInfo.ClientSecret, userEmailId, String.Empty,
                string.Empty, AppSettings.ExternalSiteRoot, mLogger, accessToken);
        }


        /// <summary>
        /// Returns false when the validation result is negative. cin holds whatever ValidateLogin
        /// set, even on a false return.
        /// </summary>
        public static bool ProcessLogin(string key, out ConfigureInfo cin) {
            cin = null;
            string errMessage = string.Empty;
            int result = ValidateLogin(key, out errMessage, out cin);
            if (result < 0) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delegates to MainDB.ValidateExternalUserLogin. result is still zero at the check, so
        /// that call always runs.
        /// </summary>
        private static int ValidateLogin(string key, out string errMessage, out ConfigureInfo cin) {
            int result = 0;
            errMessage = string.Empty;
            cin = null;
            if (result == 0) {
                result = new LorriLia.DBLayer.Account.MainDB().ValidateExternalUserLogin(key, out errMessage, out cin);
            }
            return (result);
        }
        /// <summary>
        /// Uses the stored validatekey when a row exists and the key is non-empty. With no row or
        /// an empty key, a new key is generated and saved through UpdExternalKey. Example: no row
        /// for user 7, group 3, so a fresh "a.b.c" key is created, stored, and returned.
        /// </summary>
        private string GeneratingKey(int userId, int groupId) {
            string strKey = string.Empty;
            DataTable dt = GetExternalKey(userId, groupId);
            if (dt.Rows.Count > 0) {
                if (dt.Rows[0]["validatekey"].ToString() == string.Empty) {
                    strKey = GetExternalKey(userId, groupId, strKey);
                }
                else {
                    strKey = dt.Rows[0]["validatekey"].ToString();
                }
            }
            else {
                strKey = GetExternalKey(userId, groupId, strKey);
            }
            return strKey;
        }

        /// <summary>
        /// The key has the form "second.third.first". The second part is offset by userId and the
        /// third by groupId. For userId 7 the first part lies in 10007 to 100005. The retKey
        /// argument is overwritten and returned.
        /// </summary>
        private string GetExternalKey(int userId, int groupId, string retKey) {
            int rad1 = NextKeyPart(10000, 99999);
            int rad2 = NextKeyPart(10000, 99999) + userId;
            int rad3 = NextKeyPart(10000, 99999) + groupId;

            string key = String.Format("{0}.{1}.{2}", rad2, rad3, rad1);
            UpdExternalKey(userId, groupId, key);
            retKey = key;
            return (retKey);
        }

        /// <summary>
        /// Draws a uniform integer in [minValue, maxValue), so maxValue itself is never produced.
        /// Values at or above limit are rejected so that every remainder is equally likely. For
        /// 10000 to 99999 the range is 89999. uint.MaxValue mod 89999 is 35017, so limit is
        /// 4294932278, which equals 47722 × 89999, and each remainder occurs exactly 47722 times
        /// below it.
        /// </summary>
        private static int NextKeyPart(int minValue, int maxValue) {
            uint range = (uint)(maxValue - minValue);
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            using (var rng = new RNGCryptoServiceProvider()) {
                do {
                    rng.GetBytes(buffer);
                    value = BitConverter.ToUInt32(buffer, 0);
                } while (value >= limit);
            }
            return (int)(minValue + (value % range));
        }

        /// <summary>
        /// Returns the first result table. GeneratingKey reads its "validatekey" column from row 0
        /// when a row exists.
        /// </summary>
        public DataTable GetExternalKey(int user_id, int group_id) {

            base.SetSPDataAdapter("GetExternalInvoiceKeySP");
            base.AddParameter("@user_id", user_id);
            base.AddParameter("@group_id", group_id);

            DataSet ds = base.Fill();
            return ds.Tables[0];
        }

        /// <summary>
        /// Callers expect table 0 to hold the device row (ids, user_name, encrypted password,
        /// status columns) and table 1 to hold its sync option rows.
        /// </summary>
        public DataSet GetGoogleSyncDeviceInfo(int deviceId) {
            base.SetSPDataAdapter("GetDeviceSyncDetailsSP");
            base.AddParameter("@deviceId", deviceId);
            return base.Fill();
        }
        /// <summary>
        /// Builds one OAuthProvider per row for the email. The refresh token is kept as stored,
        /// without decryption, and a providerId that does not parse as an integer throws.
        /// </summary>
        private List<OAuthProvider> GetUserProviderInfoList(string emailId) {
            base.SetSPDataAdapter("GetDeviceSyncOAuthProviderDetailsForUserIdSP");
            base.AddParameter("@email", emailId);
            DataSet ds = base.Fill();
            List<OAuthProvider> providerInfos = new List<OAuthProvider>();
            foreach (DataRow row in ds.Tables[0].Rows) {
                OAuthProvider providerInfo = new OAuthProvider {
                    DomainName = row["domainName"].ToString(),
                    ProviderId = Convert.ToInt32(row["providerId"].ToString()),
                    RefreshToken = row["refreshToken"].ToString(),
                    ProviderName = row["providerName"].ToString(),
                };

                providerInfos.Add(providerInfo);
            }
            return providerInfos;
        }

       

        /// <summary>
        /// Returns the refreshed access token from the DB .
        /// Used by the mail drivers.
        /// </summary>
        /// <param name="emailAccountInfo"></param>
        /// <param name="emailAddress"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static string GetAccessToken(EmailAccountInfo emailAccountInfo, string emailAddress = "") {
            // Uses a fresh DeviceSyncDB, so the lock and command state of any other instance are
            // not involved.
            string accessToken = string.Empty;
            var oAuth2DB = new DeviceSyncDB();
            OAuthProvider providerInfo = oAuth2DB.GetEmailOAuth2Info(emailAccountInfo.EmailAccountId, emailAddress);
            if (providerInfo != null) {
                accessToken = providerInfo.AccessToken;
                // Refreshes when less than 15 minutes remain. Example: the token expires at 10:20
                // UTC and it is now 10:10 UTC, so 10 is below 15 and the token is exchanged. A
                // failed exchange returns an empty token. The update below then writes nothing and
                // the stored token is returned unchanged.
                if (providerInfo.ExpirationTime.Subtract(DateTime.UtcNow).TotalMinutes < 15) {
                    DateTime accessTokenExpirationTime;
                    string refreshedAccessToken = oAuth2DB.GetGoogleAccessTokenFromRefreshToken(providerInfo.RefreshToken,
                        out accessTokenExpirationTime);
                    // Runs before the emptiness check because UpdateAccessTokenByEmailAccountIdSP
                    // skips the write itself when the token is empty.
                    oAuth2DB.UpdateAccessTokenByEmailAccountIdSP(providerInfo.EmailAccountId,
                         providerInfo.ProviderId, refreshedAccessToken, accessTokenExpirationTime);
                    if (!string.IsNullOrEmpty(refreshedAccessToken)) {
                        accessToken = refreshedAccessToken;
                    }
                }
            } else {
                string errorMsg = " GetAccessToken(....)  Access token returned null";
                // A missing provider row is reported as an exception, not as an empty token.
                throw new Exception(errorMsg);
            }            
            return accessToken;
        }
        /// <summary>
        ///  Get the actual access token
        /// </summary>
        /// <param name="emailAccountId"></param>
        /// <param name="emailAddress"></param>
        /// <returns></returns>
        public OAuthProvider GetEmailOAuth2Info(int? emailAccountId, string emailAddress = "") {
            // Returns null when the procedure yields no table or no rows. Otherwise it uses the
            // first row only, with both tokens decrypted.
            base.SetSPDataAdapter("GetEmailOAuth2ProviderDetailsForAccountIdSP");
            base.AddParameter("@email", emailAddress);
            base.AddParameter("@email_account_id", emailAccountId);
            OAuthProvider providerInfo = null;
            DataSet ds = base.Fill();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                DataRow row = ds.Tables[0].Rows[0];
                providerInfo = new OAuthProvider {
                    DomainName = row["domainName"].ToString(),
                    ProviderId = Convert.ToInt32(row["providerId"].ToString()),
                    RefreshToken = OCSecurity.DecryptUrlSafeString(row["refreshToken"].ToString()),
                    ProviderName = row["providerName"].ToString(),
                    AccessToken = OCSecurity.DecryptUrlSafeString(row["accessToken"].ToString()),
                    ExpirationTime = Convert.ToDateTime(row["expirationDate"]),
                    EmailAccountId = Convert.ToInt32(row["emailAccountId"].ToString())
                };
                //Refresh In Memory Access Token.
                if (providerInfo.IsValidAccessToken == true) {
                    OAuthProvider providerInfoFromRefToken;
                    switch (providerInfo.ProviderName) {
                        case "Google":
                            providerInfoFromRefToken = GetGoogleAccessTokenFromRefreshTokenForOAuth2(providerInfo.RefreshToken);
                            break;
                        case "MS365":
                            providerInfoFromRefToken = GetMS365AccessTokenFromRefreshTokenForOAuth2(providerInfo.RefreshToken);
                            break;
                        default:
                            throw new OCException(ExceptionType.LorriLiaException, ($"Incorrect Provider: {providerInfo.ProviderName}"));
                    }

                    // The helpers return null on failure, in which case the stored token is kept.
                    if (providerInfoFromRefToken != null) {
                        providerInfo.AccessToken = providerInfoFromRefToken.AccessToken;
                        // The refreshed expiration is stored in UTC, matching the UtcNow
                        // comparison in GetAccessToken.
                        providerInfo.ExpirationTime = providerInfoFromRefToken.ExpirationTime.ToUniversalTime();
                        UpdateAccessTokenByEmailAccountIdSP(providerInfo.EmailAccountId,
                             providerInfo.ProviderId, providerInfo.AccessToken, providerInfo.ExpirationTime);
                    }
                }
            }
            return (providerInfo);
        }

        /// <summary>
        /// The token is encrypted before storage. An empty or null token causes no database call,
        /// so a failed refresh never overwrites a stored token with an empty one.
        /// </summary>
        private void UpdateAccessTokenByEmailAccountIdSP(int emailAccountId,
                                        int providerId, string accessToken, DateTime expirationTime) {
            string encryptedAccessToken = OCSecurity.EncryptUrlSafeString(accessToken);
            if (!string.IsNullOrEmpty(accessToken)) {
                base.SetSPDataAdapter("UpdateAccessTokenByEmailAccountIdSP");
                base.AddParameter("@emailAccountId", emailAccountId);
                base.AddParameter("@providerId", providerId);
                base.AddParameter("@accessToken", encryptedAccessToken);
                base.AddParameter("@tokenExpiration", expirationTime);
                base.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first provider whose name matches exactly, or null when none does.
        /// </summary>
        public OAuthProvider GetUserProviderInfo(string emailId, string providerName) {
            List<OAuthProvider> providers = this.GetUserProviderInfoList(emailId);
            return providers.Find(x => x.ProviderName == providerName);
        }

        /// <summary>
        /// Inserts the email's provider record and returns the new provider id from the output
        /// parameter. An empty domain is sent as a typed NVarChar(255) parameter with no value. The
        /// refresh token is encrypted unless it is empty. Any failure is rethrown with the same
        /// message and the original exception as inner exception.
        /// </summary>
        public int SetUserProviderDetails(string email, string provider, string domainName, string refreshToken) {
            try {
                base.SetSPCommand("InsertOAuthProviderDetailsForUserIdSP");
                base.AddParameter("@email", email);
                base.AddParameter("@provider", provider);
                if (!String.IsNullOrEmpty(domainName)) {
                    base.AddParameter("@domainName", domainName);
                }
                else {
                    base.AddParameter("@domainName", SqlDbType.NVarChar, 255);
                }
                base.AddParameter("@refreshToken", refreshToken == string.Empty ? string.Empty : OCSecurity.EncryptUrlSafeString(refreshToken));
                base.AddOutputParameter("@providerId", System.Data.SqlDbType.Int, 4);
                base.ExecuteNonQuery();
                return (int)base.GetParameterValue("@providerId");
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null when the procedure yields no rows. Otherwise the provider id and user id
        /// come from the first row.
        /// </summary>
        public ProviderUser GetProviderInfoByUserId(int userId) {
            base.SetSPDataAdapter("GetDeviceSyncProviderInfoByUserIdSP");
            base.AddParameter("@userId", userId);
            DataSet dsProviderUserInfo = base.Fill();

            ProviderUser providerUserInfo = this.PopulateProviderUser(dsProviderUserInfo);
            return providerUserInfo;
        }

        public ProviderUser GetProviderInfoByProviderId(int providerId) {
            base.SetSPDataAdapter("GetDeviceSyncProviderInfoByProviderIdSP");
            base.AddParameter("@providerId", providerId);
            DataSet dsProviderUserInfo = base.Fill();
            return this.PopulateProviderUser(dsProviderUserInfo);
        }

        /// <summary>
        /// Reads only row 0 of table 0, so any additional rows are ignored.
        /// </summary>
        private ProviderUser PopulateProviderUser(DataSet dsProviderUserInfo) {
            ProviderUser providerUserInfo = null;
            if (dsProviderUserInfo.Tables[0].Rows.Count > 0) {
                providerUserInfo = new ProviderUser {
                    ProviderId = Convert.ToInt32(dsProviderUserInfo.Tables[0].Rows[0]["providerId"]),
                    UserId = Convert.ToInt32(dsProviderUserInfo.Tables[0].Rows[0]["userId"])
                };
            }
            return providerUserInfo;
        }
        /// <summary>
        /// Returns 0 whenever the insert succeeds. Failures are rethrown rather than reported
        /// through the return value.
        /// </summary>
        public int SetUserLinkToProviderInfo(int userId, int providerId) {
            try {
                base.SetSPCommand("InsertProviderLinkForUserIdSP");
                base.AddParameter("@userId", userId);
                base.AddParameter("@providerId", providerId);

                base.ExecuteNonQuery();
                return 0;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
            }
        }

        public int InsertSyncDeviceInfo(int primaryId, int secondaryId, string deviceName,
                string primaryDeviceType, string userName, string password, int createdById, DateTime createdByDate) {

            base.SetSPCommand("InsSyncDeviceDetailsSP");
            base.AddParameter("@primaryId", primaryId);
            base.AddParameter("@secondaryId", secondaryId);
            base.AddParameter("@deviceName", deviceName);
            base.AddParameter("@primaryDeviceType", primaryDeviceType);
            base.AddParameter("@userName", userName);
            base.AddParameter("@password", OCSecurity.EncryptUrlSafeString(password));
            base.AddParameter("@createdById", createdById);
            base.AddParameter("@createdByDate", createdByDate);
            base.AddOutputParameter("@deviceId", SqlDbType.Int, 4);
            base.ExecuteNonQuery();
            return (int)base.GetParameterValue("@deviceId");

        }

        /// <summary>
        /// Stores one option row for a device. SyncNow later reads sync_direction 1 to 3,
        /// delete_policy 1 to 3 and conflict_profile 1 or 2 back from these values.
        /// </summary>
        public void InsertSyncOptions(int deviceId, int syncTypeId, string syncFolder, int syncDirection,
            int conflictProfile, int deletePolicy, int createdById, DateTime createdByDate) {

            base.SetSPCommand("InsSyncOptionsSP");
            base.AddParameter("@deviceId", deviceId);
            base.AddParameter("@syncTypeId", syncTypeId);
            base.AddParameter("@syncFolder", syncFolder);
            base.AddParameter("@syncDirection", syncDirection);
            base.AddParameter("@conflictProfile", conflictProfile);
            base.AddParameter("@deletePolicy", deletePolicy);
            base.AddParameter("@createdById", createdById);
            base.AddParameter("@createdByDate", createdByDate);
            base.ExecuteNonQuery();
        }

        /// <summary>
        /// Persists the key generated by GetExternalKey, so GeneratingKey finds it on the next
        /// call.
        /// </summary>
        public void UpdExternalKey(int user_id, int group_id, string key) {
            base.SetSPDataAdapter("UpdExternalInvoiceKeySP");
            base.AddParameter("@user_id", user_id);
            base.AddParameter("@group_id", group_id);
            base.AddParameter("@key", key);

            base.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the raw result of GetDeviceDetailsSP for the primary and secondary ids and the
        /// user's email.
        /// </summary>
        public DataSet GetDeviceInfo(int primaryId, int secondaryId, string userEmail) {
            base.SetSPDataAdapter("GetDeviceDetailsSP");
            base.AddParameter("@primaryId", primaryId);
            base.AddParameter("@secondaryId", secondaryId);
            base.AddParameter("@userEmail", userEmail);
            return base.Fill();
        }

      
        /// <summary>
        /// True only when a provider record exists for the email and name and that provider id is
        /// also linked to a user record.
        /// </summary>
        public bool IsUserLinked(string emailAddress, string provider = "Google") {
            OAuthProvider providerInfo = this.GetUserProviderInfo(emailAddress, provider);
            if (providerInfo == null) {
                return false;
            }

            ProviderUser providerUser = this.GetProviderInfoByProviderId(providerInfo.ProviderId);
            return providerUser != null;
        }

        /// <summary>
        /// Both inserts run in one transaction: the provider record first, then the user link that
        /// needs its id. If either fails, both are rolled back and the error is rethrown as
        /// OCException. The connection is closed in every case.
        /// </summary>
        public void LinkUserToOAuthProvider(int userId, string emailAddress, string provider, string domain = "", string refreshToken = "") {
            base.InitTransaction(IsolationLevel.ReadUncommitted);
            try {
                int providerId = this.SetUserProviderDetails(emailAddress, provider, domain, refreshToken);
                this.SetUserLinkToProviderInfo(userId, providerId);
                this.Commit();
            }
            catch (Exception ex) {
                this.Rollback();
                throw new OCException(ExceptionType.LorriLiaException, ex);
            }
            finally {
                base.Close();
            }
        }

        /// <summary>
        /// Saves the sync folder for a device and service type through InsOrUpdSyncFolderSP.
        /// </summary>
        public void InsertOrUpdateSyncFolder(int deviceId, int syncTypeId, string syncFolder, int createdBy,
                DateTime createdDate) {
            base.SetSPCommand("InsOrUpdSyncFolderSP");
            base.AddParameter("@deviceId", deviceId);
            base.AddParameter("@syncTypeId", syncTypeId);
            base.AddParameter("@syncFolder", syncFolder);
            base.AddParameter("@createdBy", createdBy);
            base.AddParameter("@createdDate", createdDate);
            base.ExecuteNonQuery();
        }

        /// <summary>
        /// StartSync writes "InProgress", "Success" or "Fail" through this method.
        /// </summary>
        public void UpdateStatus(int deviceId, string status) {
            base.SetSPCommand("UpdDeviceSyncModifyStatusSP");
            base.AddParameter("@deviceId", deviceId);
            base.AddParameter("@status", status);
            base.ExecuteNonQuery();
        }

        /// <summary>
        /// StartSync calls this for devices whose last run failed or has been InProgress too long,
        /// before a new run starts.
        /// </summary>
        public void ResetSyncBrokerData(int deviceId) {
            mLogger.WriteMethod();
            base.SetSPCommand("UpdResetSyncBrokerSP");
            base.AddParameter("@deviceId", deviceId);
            base.ExecuteNonQuery();
        }

        public void DeleteSyncFolder(int deviceId, int syncTypeId) {
            base.SetSPCommand("DelDeviceSyncFolderSP");
            base.AddParameter("@deviceId", deviceId);
            base.AddParameter("@syncTypeId", syncTypeId);
            base.ExecuteNonQuery();
        }

        public void DeleteSyncInfo(int deviceId) {
            base.SetSPCommand("DelDeviceSyncInfoSP");
            base.AddParameter("@deviceId", deviceId);
            base.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes device records for a primary and secondary id pair. The overload below removes
        /// them by email.
        /// </summary>
        public void DeleteDeviceInfo(int primaryId, int secondaryId) {
            base.SetSPCommand("DelDeviceInfoSP");
            base.AddParameter("@primaryId", primaryId);
            base.AddParameter("@secondaryId", secondaryId);
            base.ExecuteNonQuery();
        }
        public void DeleteDeviceInfo(string email) {
            base.SetSPCommand("DelDeviceInfoFromEmailSP");
            base.AddParameter("@email", email);
            base.ExecuteNonQuery();
        }

        /// <summary>
        /// True when GetDomainDetailsSP returns at least one row for the domain.
        /// </summary>
        public bool IsDomainDetailExist(string domain) {
            base.SetSPDataAdapter("GetDomainDetailsSP");
            base.AddParameter("@domain", domain);
            DataSet ds = base.Fill();
            return ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Empty values are normalized before insert. An empty or null domain becomes a typed
        /// NVarChar(255) parameter with no value. Empty tokens are stored as empty strings, and
        /// other tokens are encrypted. An account id of -1 and an expiration of DateTime.MinValue
        /// are sent as typed parameters with no value. Returns the provider id from the output
        /// parameter.
        /// </summary>
        public int InsertEmailOAuth2Info(string email, string provider, string domainName,
                            string refreshToken, string accessToken, DateTime expirationDate, int emailAccId) {
            try {
                base.SetSPCommand("InsertEmailOAuthProviderDetailsForAccountSP");
                base.AddParameter("@email", email);
                base.AddParameter("@provider", provider);
                if (!String.IsNullOrEmpty(domainName)) {
                    base.AddParameter("@domainName", domainName);
                }
                else {
                    base.AddParameter("@domainName", SqlDbType.NVarChar, 255);
                }
                if (string.IsNullOrEmpty(refreshToken)) {
                    base.AddParameter("@refreshToken", string.Empty);
                }
                else {
                    base.AddParameter("@refreshToken", OCSecurity.EncryptUrlSafeString(refreshToken));
                }
                if (emailAccId == -1) {
                    base.AddParameter("@email_account_id", SqlDbType.Int);
                }
                else {
                    base.AddParameter("@email_account_id", emailAccId);
                }

                if (String.IsNullOrEmpty(accessToken)) {
                    base.AddParameter("@accessToken", string.Empty);
                }
                else {
                    base.AddParameter("@accessToken", OCSecurity.EncryptUrlSafeString(accessToken));
                }
                if (expirationDate == DateTime.MinValue) {
                    base.AddParameter("@expirationTime", SqlDbType.DateTime);
                }
                else {
                    base.AddParameter("@expirationTime", expirationDate);
                }
                base.AddOutputParameter("@providerId", System.Data.SqlDbType.Int, 4);
                base.ExecuteNonQuery();

                return (int)base.GetParameterValue("@providerId");
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// An account id of -1 is sent as a typed Int parameter with no value, matching
        /// InsertEmailOAuth2Info. Failures are rethrown with the same message and the original
        /// exception inside.
        /// </summary>
        public void RemoveOauth2InfoByEmailAccountId(int emailAccountId) {
            try {
                base.SetSPCommand("DelOAuth2InfoByEmailAccIdSP");
                if (emailAccountId == -1) {
                    base.AddParameter("@emailAccountId", SqlDbType.Int);
                }
                else {
                    base.AddParameter("@emailAccountId", emailAccountId);
                }
                base.ExecuteNonQuery();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
            }
        }
    }
}
