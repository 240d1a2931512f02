/*
 * Provides SMS helpers: a user's mobile verification state, random verification codes, and inserts
 * into and updates of an SMS queue table. GetSmsDetails checks the account's SMS capability and
 * the organization's Twilio settings before asking Twilio for a message. Its three outputs match
 * the status, message and failureMessage that UpdateSmsQueue writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Security;
using LorriLia.OpenSource.Integration.Rest.Library;
using LorriLia.OpenSource.Integration.Rest.Library.Sms;
using LorriLia.Utils;


namespace LorriLia.DBLayer.Framework
{
    public class OCSmsDB : LorriLiaDB
    {
        #region Constructors

        public OCSmsDB(string connectionString)
            : base(connectionString)
        {
        }

        public OCSmsDB()
            : base()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns NotFound when no SMS record exists, with smsInfo null, Verified when SmsVerfied
        /// is set, and NotVerified otherwise. smsInfo is assigned on every path.
        /// </summary>
        public static SmsInfoVerifiedState MobileVerifiedState(int userId, out SmsInfo smsInfo)
        {
            SmsAdminDB smsDB = new SmsAdminDB();
            smsInfo = smsDB.GetSmsDetailInfo(userId);
            if (smsInfo == null) return SmsInfoVerifiedState.NotFound;
            if (smsInfo.SmsVerfied) return SmsInfoVerifiedState.Verified;
            return SmsInfoVerifiedState.NotVerified;
        }

        public static string CreateVerificationCode()
        {
            byte[] randomBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }
            // The code is the current second as two digits followed by a random number from 0 to
            // 999 without padding, so it is 3 to 5 characters long. Second 07 with random 42 gives
            // "0742", and with random 512 gives "07512".
            return DateTime.Now.ToString("ss") + (BitConverter.ToUInt32(randomBytes, 0) % 1000);
        }

        public void InsertIntoSmsQueue(string smsProvider, string smsProviderId, int userId, int smsCount, DateTime dateCreated, string status, string message, string from, string to, string failureMessage)
        {
            // Every argument is passed to InsOemSmsQueueSP unchanged.
            SetSPDataAdapter("InsOemSmsQueueSP");
            AddParameter("@smsProvider", smsProvider);
            AddParameter("@smsProviderId", smsProviderId);
            AddParameter("@userId", userId);
            AddParameter("@smsCount", smsCount);
            AddParameter("@dateCreated", dateCreated);
            AddParameter("@status", status);
            AddParameter("@message", message);
            AddParameter("@from", from);
            AddParameter("@to", to);
            AddParameter("@failureMessage", failureMessage);
            ExecuteNonQuery();
        }

        public void GetSmsDetails(string smsId, int orgId, int accountId, out string status, out string message, out string failureMessage)
        {
            AccountInfo ai = new AccountDB().GetAccountInfo(accountId, false);
            Capability SMSAccount = new Capability(ai, CapabilityName.Sms);
            // Each early exit sets message and status to empty strings and puts the reason in
            // failureMessage.
            if (!SMSAccount.IsAllowed)
            {
                message = "";
                status = "";
                failureMessage = "Error: SMS not allowed in this edition";
                return;
            }

            TwilioDB twilioDB = new TwilioDB();
            LorriLia.BusinessLayer.Integration.Twilio twilioSms = twilioDB.GetSmsObject(orgId);
            if (twilioSms == null)
            {
                message = "";
                status = "";
                failureMessage = "Twilio SMS Integration couldn't be found";
                return;
            }

            RestCredentialInfo rci = new RestCredentialInfo()
            {
                TwilioAccountId = twilioSms.AccountSid,
                TwilioSecretKey = twilioSms.AuthToken
            };

            var item = LorriLia.OpenSource.Integration.Rest.Library.Sms.Twilio.GetMessage(rci, smsId);
            // All three outputs are taken from item.Result.
            var output = item.Result;

            status = output.Status;
            message = output.Message;
            // A Twilio error becomes its message plus code, for example "Not found (code: 123)".
            // Without an error, failureMessage is empty.
            failureMessage = (output.RestException != null) ? output.RestException.Message + " (code: " + output.RestException.Code + ")" : string.Empty;
        }

        public void UpdateSmsQueue(string messageId, string status, string message, string failureMessage)
        {
            // Only a null status skips the update. The empty status set by GetSmsDetails' early
            // exits is still written.
            if (status == null) return;
            SetSPCommand("UpdOemSmsQueueSP");
            AddParameter("@messageId", messageId);
            AddParameter("@status", status);
            AddParameter("@message", message);
            AddParameter("@failureMessage", failureMessage);
            ExecuteNonQuery();
        }

        #endregion
    }
}
