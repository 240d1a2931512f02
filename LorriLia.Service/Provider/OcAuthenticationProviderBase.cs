/*
 * Base class for authentication providers, holding password-policy settings whose defaults can be
 * replaced through the virtual properties. ChangePassword here only decides whether a change is
 * permitted. ValidateUser has no working base version and must be overridden.
 */
using LorriLia.BusinessLayer.Framework.Provider;
using LorriLia.Utils;
using System.Configuration.Provider;

namespace LorriLia.Service.Provider
{
    public abstract class OcAuthenticationProviderBase : ProviderBase
    {
        /// <summary>
        /// Defaults: the password is stored here, members may change their own password, no
        /// non-alphanumeric characters are required and the minimum length is 1; both attempt
        /// limits start at Constants.NotAvailable.
        /// </summary>
        private bool _doesLorriLiaStorePassword = true;
        private bool _enableChangePasswordForMember = true;
        private int _maximumInvalidPasswordAttempts = Constants.NotAvailable;
        private int _minimumRequiredNonAlphanumericCharacters = 0;
        private int _minimumRequiredPasswordLength = 1;
        private int _passwordAttemptWindow = Constants.NotAvailable;
        private bool _isLoginUsingUserName = false;
        public virtual bool DoesLorriLiaStorePassword
        {
            get { return _doesLorriLiaStorePassword; }
            set { _doesLorriLiaStorePassword = value; }
        }
        public virtual bool EnableChangePasswordForMember
        {
            get { return _enableChangePasswordForMember; }
            set { _enableChangePasswordForMember = value; }
        }
        public virtual int MaximumInvalidPasswordAttempts
        {
            get { return _maximumInvalidPasswordAttempts; }
            set { _maximumInvalidPasswordAttempts = value; }
        }
        public virtual int MinimumRequiredNonAlphanumericCharacters
        {
            get { return _minimumRequiredNonAlphanumericCharacters; }
            set { _minimumRequiredNonAlphanumericCharacters = value; }
        }
        public virtual int MinimumRequiredPasswordLength
        {
            get { return _minimumRequiredPasswordLength; }
            set { _minimumRequiredPasswordLength = value; }
        }
        public virtual int PasswordAttemptWindow
        {
            get { return _passwordAttemptWindow; }
            set { _passwordAttemptWindow = value; }
        }
        public virtual bool IsLoginUsingUserName
        {
            get { return _isLoginUsingUserName; }
            set { _isLoginUsingUserName = value; }
        }
        public virtual bool ChangePassword(string lorriLiaUniqueUserId, bool isRequestingUserAdmin, string oldPassword, string newPassword)
        {
            // Ignores the user id and both passwords and checks only permission. With the password
            // stored here, an admin is always allowed and a member only when member changes are
            // enabled; without it, the result is false for everyone.
            return _doesLorriLiaStorePassword && (isRequestingUserAdmin || _enableChangePasswordForMember);
        }
        public virtual bool ValidateUser(string userLoginId, string password, ref LorriLia.BusinessLayer.Framework.Provider.OcAuthenticationProviderStatus status)
        {
            // Derived providers must override this, since the base version throws
            // ProviderException.
            throw new ProviderException("Method not implemented");
        }
    }
}
