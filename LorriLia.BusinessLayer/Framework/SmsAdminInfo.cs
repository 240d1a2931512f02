/*
 * Holds a type value plus an account id, authorization code and phone number, and converts them to
 * and from one storage string. The stored form is the type alone, or the type, a pipe, and the
 * encrypted pipe-joined triple of the other three fields. The string constructor reverses that
 * form. Whether the triple is written depends only on AccountId being non-empty.
 */
using LorriLia.Utils;
using System;
using System.Xml.Serialization;


namespace LorriLia.BusinessLayer.Framework
{
    public class SmsAdminInfo
    {
        public SmsAdminInfo()
        {
            SmsType = string.Empty;
            AccountId = string.Empty;
            AuthorizationCode = string.Empty;
            PhoneNumber = string.Empty;
        }

        /// <summary>
        /// Empty input leaves all four fields empty. The decrypted text after the first pipe must
        /// split into at least three pipe parts, or indexing throws.
        /// </summary>
        public SmsAdminInfo(string smsString) : this()
        {
            if (smsString != string.Empty)
            {
                String[] parts = smsString.Split("|".ToCharArray());
                SmsType = parts[0];
                if (parts.Length > 1)
                {
                    String decrypted = OCSecurity.DecryptString(parts[1]);
                    String[] decryptedParts = decrypted.Split("|".ToCharArray());
                    AccountId = decryptedParts[0];
                    AuthorizationCode = decryptedParts[1];
                    PhoneNumber = decryptedParts[2];
                }
            }
        }

        /// <summary>
        /// With SmsType "Twilio" and AccountId "A1", this yields "Twilio|" plus the encrypted
        /// "A1|code|phone". With AccountId empty it yields just "Twilio", dropping the code and
        /// phone.
        /// </summary>
        public string ToDbString()
        {
            if (SmsType == string.Empty)
            {
                return string.Empty;
            }
            else if (!IsSmsAuthorized)
            {
                return SmsType;
            }
            else
                return string.Format("{0}|", SmsType) + EncryptedAuthorizationCode();
        }

        private string EncryptedAuthorizationCode()
        {
            return OCSecurity.EncryptString(string.Format("{0}|{1}|{2}", AccountId, AuthorizationCode, PhoneNumber));
        }

        /// <summary>
        /// Writes all four fields unencrypted, so the string constructor cannot read this result
        /// back.
        /// </summary>
        public override string ToString()
        {
            if (SmsType == string.Empty)
            {
                return string.Empty;
            }
            else
                return string.Format("{0}|{1}|{2}|{3}", SmsType, AccountId, AuthorizationCode, PhoneNumber);
        }

        public string SmsType
        {
            get;
            set;
        }


        public string AccountId
        {
            get;
            set;
        }

        public string AuthorizationCode
        {
            get;
            set;
        }

        public string PhoneNumber
        {
            get;
            set;
        }

        public bool IsSmsAuthorized
        {
            get
            {
                return AccountId.Length > 0;
            }
        }

        public bool IsNoSms
        {
            get
            {
                return SmsType == string.Empty;
            }
        }

        public bool IsEmailSms
        {
            get
            {
                return SmsType == "Email";
            }
        }

        public bool IsTwilioSms
        {
            get
            {
                return SmsType == "Twilio";
            }
        }

    }
}
