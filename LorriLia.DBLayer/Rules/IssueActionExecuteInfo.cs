/*
 * Gathers, when it is built, what an issue-rule action needs to run. The connection string, unique
 * id and external site root come from AppSettings, user and group identity come from a
 * ConfigureInfo, and the sender address comes from the account's template email sender. The caller
 * supplies the field table, the rule name and a secondary id, which is stored as the project id.
 * Every value is then exposed only through read-only properties, so nothing changes after
 * construction.
 */
using LorriLia.DBLayer.Account;
using System.Data;
using LorriLia.Utils;
using LorriLia.Component.EMail;

namespace LorriLia.DBLayer.Rules
{
   public class IssueActionExecuteInfo
    {
        #region Declarations

        private int _GroupId;
        private int _UserId;
        private int _ProjectId;
        private DataTable _FieldNames;
        private string _RuleName = string.Empty;
        private string _ConnectionStr = string.Empty;
        private string _UniqueId = string.Empty;
        private string _HostUrl = string.Empty;
        private string _AdminEmailAddress = string.Empty;
        private string _LoggedUserName = string.Empty;
        private string _UserEmailId = string.Empty;
        #endregion
        /// <summary>
        /// Construction makes a database read through AccountDB to find the account's template
        /// sender, so each new instance costs a query.
        /// </summary>
        public IssueActionExecuteInfo(DataTable dataTable, int secondaryId, string ruleName, ConfigureInfo configureInfo)
        {
            _ConnectionStr = AppSettings.ConnectionString;
            _UserEmailId = configureInfo.EmailAddress;
            // Extranet users are named by their email address; all other users are named by
            // configureInfo.Name.
            _LoggedUserName = configureInfo.IsExtranetUser ? _UserEmailId : configureInfo.Name;
            _GroupId = configureInfo.GroupId;
            _UserId = configureInfo.UserId;
            // ProjectId returns this value, which is the secondaryId passed to the constructor.
            _ProjectId = secondaryId;
            _UniqueId = AppSettings.UniqueId;
            _HostUrl = AppSettings.ExternalSiteRoot;
            EmailAddressInfo emailAddressInfo = new AccountDB().GetTemplateEmailSender(configureInfo.AccountId);
            // Only the sender's Email is kept; the rest of the EmailAddressInfo is dropped.
            _AdminEmailAddress = emailAddressInfo.Email;

            // The DataTable is held by reference, so changes the caller makes to it later show
            // through FieldNames.
            _FieldNames = dataTable;
            _RuleName = ruleName;

        }

        public DataTable FieldNames
        {
            get
            {
                return _FieldNames;
            }
        }

        public string ConnectionStr
        {
            get
            {
                return _ConnectionStr;
            }
        }
        public string RuleName
        {
            get
            {
                return _RuleName;
            }
        }

        public string LoggedUserName
        {
            get
            {
                return _LoggedUserName;
            }
        }

        public string UserEmailId
        {
            get
            {
                return _UserEmailId;
            }
        }


        public int ProjectId
        {
            get
            {
                return _ProjectId;
            }
        }

        public int GroupId
        {
            get
            {
                return _GroupId;
            }
        }

        public int UserId
        {
            get
            {
                return _UserId;
            }
        }

        public string UniqueID
        {
            get
            {
                return _UniqueId;
            }
        }

        public string HostURL
        {
            get
            {
                return _HostUrl;
            }
        }

        public string AdminEmailAddress
        {
            get
            {
                return _AdminEmailAddress;
            }
        }
    }
}
