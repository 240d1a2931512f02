using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Oem
{
    /// <summary>
    /// Site-wide settings of the installation (version, SMTP, SMS queue, LDAP names) and the
    /// limits of its licence (expiry date, number of users).
    /// </summary>
    public class OemDB : LorriLiaDB
    {
        public OemDB() : base(false) { }
        public OemDB(string connectionString) : base(connectionString) { }

        // Only the site set-up and the licence page put the licence and its serial number in
        // application state; after a restart the start-up (or, if it found no database, the first
        // reader) loads them from the database, where both store the licence.
        internal static OCSysInfo License
        {
            get
            {
                var ocr = new OCResources();
                if (ocr.License == null)
                {
                    ocr.License = new AccountDB().GetLicenseInformationFromDatabase();
                    ocr.SerialNumberResource = ((OCSysInfo)ocr.License).SerialNumber;
                }
                return (OCSysInfo)ocr.License;
            }
        }

        /// <summary>Days left until the licence expires; negative once it has expired.</summary>
        public int Ddiff()
        {
            DateTime limit = License.ValidUptoTimestamp;
            return limit == DateTime.MaxValue ? int.MaxValue : (limit.Date - DateTime.Now.Date).Days;
        }

        public bool IsLicenseTimeLimitValid(int userId)
        {
            return Ddiff() >= 0;
        }

        public bool IsLicenseUserLimitValid(int userId)
        {
            OCSysInfo license = License;
            return license.IsUnlimited || GetUsersCount() <= license.nu;
        }

        public bool IsBoxVersionUserLimitValid()
        {
            OCSysInfo license = License;
            return license.IsUnlimited || GetUsersCount() < license.nu;
        }

        public bool IsFreeVersion(int userId)
        {
            return License.IsExpress;
        }

        public int GetUsersCount()
        {
            SetSPCommand("GetOemUsersCountSP");
            return Convert.ToInt32(ExecuteScalar());
        }

        public int GetGroupsCount()
        {
            SetSPCommand("GetOemGroupsCountSP");
            return Convert.ToInt32(ExecuteScalar());
        }

        /// <summary>True when the password is the installation's system administrator password.</summary>
        public bool IsOCSysAdmin(string password)
        {
            SetSPCommand("IsOemSysAdminSP");
            AddParameter("@password", OCSecurity.EncryptPassword(password));
            return Convert.ToBoolean(ExecuteScalar());
        }

        public string GetDatabaseVersionNumber()
        {
            SetSPCommand("GetOemDatabaseVersionSP");
            return Convert.ToString(ExecuteScalar());
        }

        public bool ValidateVersionNumber()
        {
            return LorriLia.Utils.Constants.productVersion == GetDatabaseVersionNumber();
        }

        public string GetSqlServerVersion()
        {
            SetSPCommand("GetOemSqlServerVersionSP");
            return Convert.ToString(ExecuteScalar());
        }

        public string GetWhatsNewLink()
        {
            SetSPCommand("GetOemWhatsNewLinkSP");
            return Convert.ToString(ExecuteScalar());
        }

        /// <summary>The field_value stored under an info id of the installation.</summary>
        public string GetInfo(int infoId)
        {
            SetSPDataAdapter("GetOemInfoSP");
            AddParameter("@info_id", infoId);
            DataTable table = Fill().Tables[0];
            return table.Rows.Count == 0 ? null : OCConvert.ReplaceDBNull(table.Rows[0]["field_value"], string.Empty);
        }

        public void UpdateInfo(int infoId, string value)
        {
            SetSPCommand("UpdOemInfoSP");
            AddParameter("@info_id", infoId);
            AddParameter("@field_value", value);
            ExecuteNonQuery();
        }

        /// <summary>One row whose field_value holds the SMTP settings string.</summary>
        public DataSet GetSmtpInfo()
        {
            SetSPDataAdapter("GetOemSmtpInfoSP");
            return Fill();
        }

        public void UpdateSmtpInfo(string smtpInfo)
        {
            SetSPCommand("UpdOemSmtpInfoSP");
            AddParameter("@field_value", smtpInfo);
            ExecuteNonQuery();
        }

        public List<SmsQueueInfo> GetSmsInfos(int accountId)
        {
            SetSPDataAdapter("GetOemSmsQueueSP");
            AddParameter("@accountId", accountId);
            List<SmsQueueInfo> result = new List<SmsQueueInfo>();
            foreach (DataRow row in Fill().Tables[0].Rows)
                result.Add(new SmsQueueInfo(row));
            return result;
        }

        /// <summary>Returns -1 when another user already has that account name.</summary>
        public int UpdateLdapAccountName(int userId, string accountName)
        {
            SetSPCommand("UpdOemLdapAccountNameSP");
            AddParameter("@userId", userId);
            AddParameter("@ldapAccountName", accountName);
            AddOutputParameter("@return_value", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return Convert.ToInt32(GetParameterValue("@return_value"));
        }

        /// <summary>The sign-in page's texts of an account; empty texts where it has none.</summary>
        public void GetLoginParameters(ref LoginSetupInfo info, int accountId)
        {
            SetSPDataAdapter("GetOemLoginParametersSP");
            AddParameter("@accountId", accountId);
            DataTable table = Fill().Tables[0];
            info = new LoginSetupInfo();
            if (table.Rows.Count == 0) return;
            DataRow row = table.Rows[0];
            info.HeaderHtml = OCConvert.ReplaceDBNull(row["header_html"], string.Empty);
            info.FooterHtml = OCConvert.ReplaceDBNull(row["footer_html"], string.Empty);
            info.Message = OCConvert.ReplaceDBNull(row["message"], string.Empty);
            info.Message2 = OCConvert.ReplaceDBNull(row["message2"], string.Empty);
            info.Message3 = OCConvert.ReplaceDBNull(row["message3"], string.Empty);
        }

        public void UpdateLoginParameters(string headerHtml, string footerHtml, string message, string message2, string message3, int accountId)
        {
            SetSPCommand("UpdOemLoginParametersSP");
            AddParameter("@accountId", accountId);
            AddParameter("@header_html", headerHtml);
            AddParameter("@footer_html", footerHtml);
            AddParameter("@message", message);
            AddParameter("@message2", message2);
            AddParameter("@message3", message3);
            ExecuteNonQuery();
        }

        /// <summary>Clears one section of the sign-in page: 0 header, 1 footer, 2 to 4 messages 1 to 3.</summary>
        public void DeleteLoginParameters(int section, int accountId)
        {
            SetSPCommand("DelOemLoginParametersSP");
            AddParameter("@section", section);
            AddParameter("@accountId", accountId);
            ExecuteNonQuery();
        }

        /// <summary>The URL template of the support link, with {Name}, {Email} and {Version}.</summary>
        public string GetSupportStringTemplate()
        {
            SetSPCommand("GetOemSupportStringTemplateSP");
            return Convert.ToString(ExecuteScalar());
        }
    }
}
