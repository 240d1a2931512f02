/*
 * Defines extranet login result codes and a contract for authentication tickets: issuing one as a
 * cookie or an encrypted URL argument, reading it back from a cookie, and validating cookie and
 * argument against a client IP.
 */
namespace LorriLia.Utils.Extranet
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Security.Principal;

    /// <summary>
    /// Success is zero and every failure code is negative, so a sign check separates them.
    /// </summary>
    public enum ExtranetLoginStatus
    {
        Success = 0,
        InvalidLoginPassword = -1,
        SiteLicenseExpired = -2,
        AccountLicenseExpired = -3,
        DatabaseLorriLiaVersionMismatch = -4,
        LorriLiaUndergoneMajorUpgrade = -5,
        CurrentUpgradeIncompatibleWithLorriLiaLicense = -6
    }

    public interface IAuthTkt
    {
        AuthTkt eAuthTkt { get; }

        HttpCookie GetEncodedAuthTktCookie(ref AuthTkt tkt, TimeSpan tsExpires);

        String GetEncryptedUrlArg(ref AuthTkt tkt);

        AuthTkt Get_eAuthTktFromCookie(String encodedCookie);

        bool CookieAndUrlArgIsValidated(string encodedCookie, string encryptedUrlArg, string clientIpAddress);
    }
}
