namespace LorriLia.DBLayer.Integration
{
  using System;
  using LorriLia.BusinessLayer.Integration;
  using LorriLia.DBLayer.Account;
  using LorriLia.DBLayer.Framework;
  using LorriLia.OpenSource.Integration.Rest.Library;
  using TwilioMessage = LorriLia.OpenSource.Integration.Rest.Library.Sms.TwilioMessage;

  /// <summary>
  /// Keeps an org's Twilio SMS settings as the JSON of an integration and sends messages with them.
  /// </summary>
  public class TwilioDB
    {
        /// <summary>
        /// Gets the SMS object.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <returns>Twilio SMS Object.</returns>
        public Twilio GetSmsObject(int orgId)
        {
            IntegrationDB integration = new IntegrationDB();
            // The settings are looked up with no user id, matching the way InsertSmsObject stores
            // them.
            BusinessLayer.Integration.Integration dt = integration.GetIntegration(orgId, null, IntegrationApps.TwilioSms.ToString());

            if (dt == null)
            {
                return null;
            }

            return Twilio.FromJson(dt.JsonData);
        }

        /// <summary>
        /// Updates the SMS object.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="smsObject">The SMS object.</param>
        public void UpdateSmsObject(int orgId, Twilio smsObject)
        {
            IntegrationDB integration = new IntegrationDB();
            BusinessLayer.Integration.Integration dt = integration.GetIntegration(orgId, null, IntegrationApps.TwilioSms.ToString());

            // Requires an existing TwilioSms integration for the org; when none exists, dt is null
            // and this line throws.
            integration.UpdateIntegration(dt.IntegrationId, smsObject.ToJson());
        }

        /// <summary>
        /// Inserts the SMS object.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="createdBy">The created by.</param>
        /// <param name="smsObject">The SMS object.</param>
        public void InsertSmsObject(int orgId, int createdBy, Twilio smsObject)
        {
            // A null UserId makes the integration org-wide, matching the lookups in GetSmsObject
            // and UpdateSmsObject.
            BusinessLayer.Integration.Integration integration = new BusinessLayer.Integration.Integration
            {
                OrgId = orgId,
                UserId = null,
                ProductType = IntegrationApps.TwilioSms,
                JsonData = smsObject.ToJson()
            };

            IntegrationDB integrationDb = new IntegrationDB();
            integrationDb.InsertIntegration(integration, createdBy);
        }

        /// <summary>
        /// Determines whether [is account S m s capable] [the specified org id].
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>
        ///   <c>true</c> if [is account S m s capable] [the specified org id]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsAccountSMSCapable(int orgId, out string errorMessage)
        {
            var accountId = new AccountDB().GetAccountIdFromOrganizationId(orgId);
            var accountInfo = new AccountDB().GetAccountInfo(accountId, false);
            var flag = new LorriLia.BusinessLayer.Framework.Version.Capability(accountInfo, BusinessLayer.Framework.Version.CapabilityName.SMS);

            if (!flag.IsAllowed)
            {
                errorMessage = "SMS is not allowed in this edition";
                return false;
            }

            errorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Sends the message.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="toPhoneNumber">To phone number.</param>
        /// <param name="toUserId">To user id.</param>
        /// <param name="msg">The MSG.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>Send Message status as boolean.</returns>
        public bool SendMessage(int orgId, string toPhoneNumber, int toUserId, string msg, out string errorMessage)
        {
            var sent = false;

            try
            {
                // The edition check runs first, so nothing is read or sent when SMS isn't allowed.
                if (!this.IsAccountSMSCapable(orgId, out errorMessage))
                {
                    return false;
                }

                errorMessage = string.Empty;

                Twilio twilio = this.GetSmsObject(orgId);

                if (twilio == null)
                {
                    errorMessage = "Twilio SMS Integration couldn't be found";
                    return false;
                }

                RestCredentialInfo credentials = new RestCredentialInfo
                {
                    TwilioAccountId = twilio.AccountSid,
                    TwilioSecretKey = twilio.AuthToken
                };

                TwilioMessage message = new TwilioMessage
                {
                    From = twilio.PhoneNumber,

                    To = toPhoneNumber,
                    Message = msg
                };

                var task = LorriLia.OpenSource.Integration.Rest.Library.Sms.Twilio.SendMessage(credentials, message);

                // Result blocks until the send finishes. A failure inside the task surfaces as an
                // AggregateException, which the catch below turns into the returned error.
                var res = task.Result;

                // Every attempt that returns a result is queued, including ones with a REST
                // exception, and an unset creation time is replaced by the local time.
                new LorriLia.DBLayer.Framework.OCSmsDB().InsertIntoSmsQueue(IntegrationApps.TwilioSms.ToString(), res.ReturnSid ?? string.Empty, toUserId, res.NumberOfSms, res.Created == DateTime.MinValue ? DateTime.Now : res.Created, res.Status, res.Message, res.From, res.To, res.RestException == null ? string.Empty : res.RestException.Message);


                // Success depends only on the absence of a REST exception, not on the returned
                // status.
                if (res.RestException == null)
                {
                    sent = true;
                    errorMessage = string.Empty;
                }
                else
                {
                    sent = false;
                    errorMessage = res.RestException.Message;
                }
            }
            catch (Exception ex)
            {
                // Any exception gives false, with its message as the error.
                errorMessage = ex.Message;
            }

            return sent;
        }
    }
}
