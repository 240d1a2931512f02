/*
 * Issues an access token for a login. Credentials come either as a user name and password or as a
 * mobile pin. The pin is decoded into a user id and a pin number; it is refused when that user's
 * mobile link is hidden, and otherwise checked against the user's email address. A successful
 * check yields an encrypted token built from the user's unique key with a one-year expiry, while a
 * failed check returns null and leaves the reason in error.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Service.Rest.Repository.Converter;
using LorriLia.Utils;
using System;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class LoginRepository
    {
        /// <summary>
        /// Get Token
        /// </summary>
        /// <param name="login"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public SecurityToken GetToken(Login login, out string error)
        {
            try
            {
                error = string.Empty;
                UserLoginInfo _oUserLoginInfo = null;
                // A name together with a password takes precedence; the pin is tried only when
                // either of them is missing.
                if (!string.IsNullOrEmpty(login.UserName) && !string.IsNullOrEmpty(login.Password))
                {
                    _oUserLoginInfo = new MainDB().GetUserData(login.UserName, login.Password, false, out error);
                }
                else if (!string.IsNullOrEmpty(login.MobilePin))
                {
                    int _userId;
                    int _mpin;
                    // The mobile key is split into the user id and the numeric pin.
                    OCConvert.ExtractInfoFromMobileKey(login.MobilePin, out _userId, out _mpin);
                    bool _isLinkHidden = new AccountDB().IsMobileLinkHidden(_userId);

                    if (_isLinkHidden)
                    {
                        // This returns early with the message in error and issues no token.
                        error = "Login not allowed using mpin, please try using user name and password";
                        return null;
                    }

                    string _username = new UserInfoDB().GetUserInfo(_userId).EmailAddress;
                    // The pin digits are passed as the password, and the flag is set to true on
                    // this path.
                    _oUserLoginInfo = new MainDB().GetUserData(_username, _mpin.ToString(), true, out error);
                }
                else
                {
                    // With no credentials, error is set here and the null check below returns
                    // null.
                    error = "Either userName, password or mpin required.";
                }

                if (_oUserLoginInfo != null)
                {
                    //Create Token 
                    BusinessLayer.Mobile.Token _token = new BusinessLayer.Mobile.Token(_oUserLoginInfo.UniqueKey, OCDateTime.ExpirationUnixOneYear);

                    //Prepare response message body.
                    SecurityToken _securityToken = new SecurityToken
                    {
                        AccessToken = BusinessLayer.Mobile.Token.ToEncryptedToken(_token),
                        ExpirationUnixSeconds = OCDateTime.ExpirationUnixOneYear
                    };

                    // The same one-year value sets both the expiry inside the token and the expiry
                    // reported to the client.
                    return _securityToken;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }
    }
}
