/*
 * Parses an LDAP connection string into server, user DN, authentication type, account and
 * password, and builds LDAP URLs from these parts. Both constructors start from the same defaults:
 * empty strings and Secure authentication. The string constructor keeps those defaults for any
 * part the pattern does not capture, or for all of them if the string does not match. Only UserDN
 * can be changed afterwards.
 */
using System;
using System.DirectoryServices;
using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
    [Serializable]
    public class LdapAuthenticationInfo
    {
        private string _serverName;
        private string _accountName;
        private string _accountPassword;
        private int _authenticationType;
        private string _userDN;

        public LdapAuthenticationInfo()
        {
            _serverName = string.Empty;
            _accountName = string.Empty;
            _accountPassword = string.Empty;
            // Stored as an int so that a parsed authtype number can replace it directly;
            // AuthenticationType casts it back.
            _authenticationType = Convert.ToInt32(AuthenticationTypes.Secure);
            _userDN = string.Empty;
        }

        public LdapAuthenticationInfo(string authenticationStr)
        {
            _serverName = string.Empty;
            _accountName = string.Empty;
            _accountPassword = string.Empty;
            _authenticationType = Convert.ToInt32(AuthenticationTypes.Secure);
            _userDN = string.Empty;

            // The expected shape is server=...;userdn=...;authtype=...;account=...;pwd=... Each
            // part after server is optional but is recognised only in this order, and authtype
            // takes digits only. Matching runs right to left.
            Regex regex = new Regex(@"server=(?<ServerName>.*)((;userdn=(?<UserDN>.*))*)((;authtype=(?<AuthenticationType>[0-9]*))*)((;account=(?<AccountName>.*))*)((;pwd=(?<AccountPassword>.*))*)", RegexOptions.RightToLeft);
            Match m = regex.Match(authenticationStr);
            if (m.Success)
            {
                _serverName = m.Groups["ServerName"].Value;
                _accountName = m.Groups["AccountName"].Value;
                _accountPassword = m.Groups["AccountPassword"].Value;
                // An authtype segment with no digits leaves Secure in place.
                if (m.Groups["AuthenticationType"].Value != string.Empty)
                    _authenticationType = Convert.ToInt32(m.Groups["AuthenticationType"].Value);
                _userDN = m.Groups["UserDN"].Value;
            }
        }

        public string ServerName
        {
            get { return _serverName; }
        }
        public string AccountName
        {
            // An empty account or password is returned as null, never as an empty string.
            get { if (_accountName == string.Empty) return null; else return _accountName; }
        }
        public string AccountPassword
        {
            get { if (_accountPassword == string.Empty) return null; else return _accountPassword; }
        }
        public AuthenticationTypes AuthenticationType
        {
            get { return (AuthenticationTypes)_authenticationType; }
        }
        public string UserDN
        {
            get { return _userDN; }
            set { _userDN = value; }
        }

        public string RootUrl
        {
            get
            {
                string ldapUrl = OCString.ConvertLdapUrl(_serverName);
                // Adds a slash only when one is missing, so a converted URL that ends in "/" gets
                // no double slash before rootDSE.
                if (ldapUrl.Substring(ldapUrl.Length - 1, 1) != "/")
                    ldapUrl += "/";
                ldapUrl += "rootDSE";
                return ldapUrl;
            }
        }

        public string LdapUrl
        {
            get
            {
                string ldapUrl = string.Empty;

                ldapUrl = OCString.ConvertLdapUrl(_serverName);
                // The user DN is appended only when it is not blank; otherwise the converted
                // server URL is returned as it is, with no slash added.
                if (_userDN.Trim() != string.Empty)
                {
                    if (ldapUrl.Substring(ldapUrl.Length - 1, 1) != "/")
                        ldapUrl += "/";
                    ldapUrl += _userDN;
                }

                return ldapUrl;
            }
        }
    }
}
