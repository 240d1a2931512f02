using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    /// <summary>
    /// The mail address info is small class that contains the e-mail address and the username.
    /// </summary>
    [Serializable]
    public class MailAddressInfo
    {
        public MailAddressInfo()
        {
            EmailAddress = string.Empty;
            UserName = string.Empty;
        }
        public MailAddressInfo(DataRow dr)
        {
            // A DBNull value in either column becomes string.Empty, so neither property is null
            // after loading a row.
            EmailAddress = OCConvert.ReplaceDBNull(dr["EmailAddress"], string.Empty);
            UserName = OCConvert.ReplaceDBNull(dr["UserName"], string.Empty);
        }
        /// <summary>
        /// The email address.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Username associated with the email address.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Full info in a string format.
        /// </summary>
        public string FullInfo
        {
            get
            {
                // The two parts are always joined by one space, so an empty name leaves a leading
                // space and an empty address leaves a trailing one.
                return  UserName + " " + EmailAddress;
            }
        }
    }
}
