/*
 * Contract for turning an AuthTkt into a cookie or URL argument and back; ref lets implementations
 * replace the caller's ticket.
 */
using System;
using System.Web;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
    public interface IAuthTkt
    {
        AuthTkt eAuthTkt { get; }
        HttpCookie GetEncodedAuthTktCookie(ref AuthTkt tkt, TimeSpan tsExpires);
        string GetEncryptedUrlArg(ref AuthTkt tkt);
        AuthTkt Get_eAuthTktFromCookie(string encodedCookie);
        bool CookieAndUrlArgIsValidated(string encodedCookie, string encryptedUrlArg, string clientIpAddress);
    }
}
