/*
 * Logs a user in for the add-in services, either by email and password or by a device PIN, and
 * stores the resulting ConfigureInfo in the web session. Both paths return an error message
 * string. Both refuse Personal and Professional editions with the same message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;


using LorriLia.Utils;
using LorriLia.BusinessLayer;

using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.DeviceSync;
using Constants = LorriLia.Utils.Constants;
using AccountConstants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Service.Web
{
    class Validate
    {
        /// <summary>
        /// This method validates the the user login credentials.
        /// </summary>
        /// <param name="emailAddress"> login name (email address)</param>
        /// <param name="password">password</param>
        /// <returns></returns>
        internal static String UserLogin(String emailAddress, string password)
        {
            string errorMessage;

            var configureInfo = new ConfigureInfo();
            // A fresh ConfigureInfo replaces any earlier session value before validation runs.
            System.Web.HttpContext.Current.Session[Constants.LorriLiaSessionName] = configureInfo;

            try
            {
                new MainDB().ValidateUserLogin(emailAddress, password, false, out errorMessage);

                if (SessionSettings.AccountId != Constants.NotAvailable)
                {
                    AccountInfo accountInfo = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);
                    // TimeSpan.Days truncates toward zero, so only a licence at least a full day
                    // past counts as expired. A valid-up-to value of yesterday 00:00 gives -1 and
                    // is refused, while yesterday 23:00 gives minus one hour, Days 0, and passes.
                    if ((accountInfo.ValidUptoTimestamp - DateTime.Today).Days < 0)
                        return "Account license expired. Please contact your site administrator.";
                }

                // The edition check overwrites whatever message validation produced.
                if (SessionSettings.Edition == (int)AccountConstants.EditionType.Personal ||
                SessionSettings.Edition == (int)AccountConstants.EditionType.Professional)
                    errorMessage = "This Addin will support for enterprise edition users only. Please visit the website for comparing different editions";

            }
            catch (Exception ex)
            {
                // Failures reach the caller as a SOAP client fault carrying the exception message.
                throw new SoapException(ex.Message, SoapException.ClientFaultCode);
            }

            return errorMessage;
        }

        internal static string UserLogin(String userPin)
        {
            var errorMessage = String.Empty;
            ConfigureInfo configureInfo = null;

            // On a failed PIN, the session is left untouched.
            if (DeviceSyncDB.ProcessLogin(userPin, out configureInfo))
            {
                System.Web.HttpContext.Current.Session[Constants.LorriLiaSessionName] = configureInfo;

                if ((SessionSettings.Edition == (int)AccountConstants.EditionType.Personal) ||
                    (SessionSettings.Edition == (int)AccountConstants.EditionType.Professional))
                    errorMessage = "This Addin will support for enterprise edition users only. Please visit the website for comparing different editions";
            }
            else
            {
                errorMessage = "Invalid Login Details.";
            }

            return errorMessage;
        }
    }
}
