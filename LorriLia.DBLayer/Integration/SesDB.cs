namespace LorriLia.DBLayer.Integration
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using Newtonsoft.Json;
    using LorriLia.BusinessLayer.Integration;
    using LorriLia.Tools.Utility;
    using LorriLia.Utils;
    using WebRequest = System.Net.WebRequest;

    public class SesDB : LorriLiaDB
    {
        private Log log = AppSettings.SetNewLog("Webhook");

        /// <summary>
        /// set Timestamp in Json Data.
        /// </summary>
        /// <param name="timeStamp">The time Stamp.</param>
        /// <param name="notificationStatus">The notification Status.</param>
        /// <param name="jsonData">The json data.</param>
        private void SetTimeStampInJsonData(
            string timeStamp,
            SmtpStatus notificationStatus,
            dynamic jsonData)
        {
            // Only Bounce, Complaint and Delivery set a field; any other status leaves the JSON
            // unchanged.
            switch (notificationStatus)
            {
                case SmtpStatus.Bounce:
                    jsonData.bounceResult = timeStamp;
                    break;
                case SmtpStatus.Complaint:
                    jsonData.complaintResult = timeStamp;
                    break;
                case SmtpStatus.Delivery:
                    jsonData.deliveryResult = timeStamp;
                    break;
            }
        }

        /// <summary>
        /// Checks whether the given email address is a test address
        /// if yes, then the emailId will have the integrationId.
        /// </summary>
        /// <param name="toEmailAddress">To Email.</param>
        /// <param name="integrationId">The integration id.</param>
        /// <returns>Test Status as Boolean.</returns>
        public bool IsEmailForTest(string toEmailAddress, out int integrationId)
        {
            integrationId = 0;

            string toEmailAddr = toEmailAddress;
            // IndexOf finds only the first '+' and the first '@'.
            int indexOfPlus = toEmailAddr.IndexOf("+");
            int indexOfAt = toEmailAddr.IndexOf("@");

            if (indexOfPlus > 0 && indexOfAt > 0 && indexOfPlus + 2 <= indexOfAt)
            {
                var strIntegrationId = toEmailAddr.Substring(indexOfPlus + 2, indexOfAt - indexOfPlus - 2);
                return int.TryParse(strIntegrationId, out integrationId);
            }

            return false;
        }

        /// <summary>
        /// Saves the test json data.
        /// </summary>
        /// <param name="emailId">The email id.</param>
        /// <param name="notificationStatus">The notification status.</param>
        /// <param name="timeStamp">The time stamp.</param>
        public void SaveTestJsonData(int emailId, SmtpStatus notificationStatus, string timeStamp)
        {
            IntegrationDB integrationDb = new IntegrationDB();
            // The email id is used directly as the integration id.
            BusinessLayer.Integration.Integration integration = integrationDb.GetIntegration(emailId);
            var jsonData = JsonConvert.DeserializeObject(integration.JsonData);
            this.SetTimeStampInJsonData(timeStamp, notificationStatus, jsonData);
            string updatedJsonData = JsonConvert.SerializeObject(jsonData);
            integrationDb.UpdateIntegration(emailId, updatedJsonData);
        }

        /// <summary>
        /// Subscribes the URL to SES.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>URL Subscription status as boolean.</returns>
        public bool SubscribeUrlToSes(dynamic data, out string errorMessage)
        {
            this.log.WriteMethod();
            var subscriptionUrl = data.SubscribeURL.ToString();
            this.log.WriteDebug("Subscription Url", subscriptionUrl);
            // An invalid URL throws here, before the try, and this method does not catch it.
            Uri url = new Uri(subscriptionUrl);
            bool isRequestSuccessful = true;
            string responseData;
            try
            {
                // The callback is process-wide, so it applies to every later request, not only
                // this one.
                IgnoreBadCertificates();
                var wrRequest = (HttpWebRequest)WebRequest.Create(url);
                var response = (HttpWebResponse)wrRequest.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8"));

                responseData = reader.ReadToEnd();
                reader.Close();
                errorMessage = string.Empty;
            }
            catch (WebException e)
            {
                // On an HTTP error the response body is still read so it can be logged; exceptions
                // of other types propagate.
                responseData = e.Response == null
                    ? string.Empty
                    : new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                errorMessage = "Error: " + e.Message;
                isRequestSuccessful = false;
                this.log.WriteError("Exception", errorMessage);
            }

            this.log.WriteDebug("Return Json", responseData);
            return isRequestSuccessful;
        }

        /// <summary>
        /// Sets the server certificate validation callback.
        /// </summary>
        public static void IgnoreBadCertificates()
        {
            ServicePointManager.ServerCertificateValidationCallback = ValidateCertificate;
        }

        /// <summary>
        /// Validates the server certificate.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="certification">The certification.</param>
        /// <param name="chain">Cert chain.</param>
        /// <param name="sslPolicyErrors">SSL policy errors.</param>
        /// <returns>Certificate validity as boolean.</returns>
        private static bool ValidateCertificate(
            object sender,
            X509Certificate certification,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // A certificate is accepted only when there are no policy errors.
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
