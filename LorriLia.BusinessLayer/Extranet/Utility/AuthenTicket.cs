/*
 * Builds and checks a login ticket that travels both as a "tkt" cookie and as a matching URL
 * argument. GetEncodedCookieAndEncryptedArg serializes an AuthTkt, encrypts it with the group id
 * as the key, and derives a second value from that cookie text with EncryptPassword.
 * CookieAndUrlArgIsValidated later recomputes that value from the cookie, compares it with the URL
 * argument, and checks the IP address stored in the ticket.
 */
using System;
using System.Web;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
	public class AuthenticatedTicket
	{
		public static void GetEncodedCookieAndEncryptedArg(int groupId, AuthTkt tkt, TimeSpan tsExpires, out HttpCookie cookie, out string encryptedArg)
		{
			string s = OCSerialize.DotNetSerialize(tkt);
			string encodedCookieTxt = OCSecurity.EncryptString(s, groupId.ToString());

			cookie = new HttpCookie("tkt");
			cookie.Value = encodedCookieTxt;
			cookie.Expires = DateTime.Now + tsExpires;

			encryptedArg = OCSecurity.EncryptPassword(encodedCookieTxt);
		}

		public static AuthTkt Get_eAuthTktFromCookie(string encodedCookieTxt, int groupId)
		{
			string s = OCSecurity.DecryptString(encodedCookieTxt, groupId.ToString());
			return OCSerialize.DotNetDeserialize<AuthTkt>(s);
		}

		public static bool CookieAndUrlArgIsValidated(int groupId, string encodedCookie, string encryptedUrlArg, string clientIpAddress)
		{
			// The URL argument arrives in URL-safe Base64 and is decoded first. Because of &&, the
			// cookie is decrypted and deserialized only when the derived values match.
			string encryptedCookieTxt = BaseConversion.FromBase64UrlSafeString(encryptedUrlArg);

			return OCSecurity.EncryptPassword(encodedCookie).Equals(encryptedCookieTxt) &&
				Get_eAuthTktFromCookie(encodedCookie, groupId).IpAddress.Equals(clientIpAddress);
		}
	}

	[Serializable]
	public class AuthTkt
	{

		protected int _userId = Constants.NotAvailable;
		protected string _email = string.Empty;
		protected string _ipAddress = string.Empty;

		public int UserID
		{
			get { return this._userId; }
			set { this._userId = value; }
		}

		public string Email
		{
			get { return this._email; }
			set { this._email = value; }
		}

		public string IpAddress
		{
			get { return this._ipAddress; }
			set { this._ipAddress = value; }
		}
	}
}
