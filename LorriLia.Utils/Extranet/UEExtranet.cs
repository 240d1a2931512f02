/*
 * Builds and checks the extranet login ticket. An AuthTkt is serialized, encrypted with the group
 * id as key and stored in a cookie named tkt, and a URL argument is derived from that encrypted
 * text through EncryptPassword. Validation recomputes that argument from the cookie and compares
 * it with the one in the URL, then decrypts the cookie and requires its stored IP to equal the
 * client's. ExSecurity does the same through IAuthTkt and also packs group and item ids, plus an
 * optional argument, into an encrypted id that ExtranetAppSettings places in portal page URLs.
 */
using System;

using System.Web;
using System.Web.SessionState;

namespace LorriLia.Utils.Extranet
{
    /// <summary>
    /// Stateless helpers whose cookie and URL argument share the format of ExSecurity's IAuthTkt
    /// members, since both use the same serializer, group-id key and cookie name.
    /// </summary>
    public class AuthenticatedTicket
    {
        /// <summary>
        /// The encrypted ticket text is both the cookie value and the input to EncryptPassword, so
        /// the URL argument is tied to this exact cookie. The cookie expires tsExpires after the
        /// server's local time, e.g. 20 minutes gives now plus 20 minutes.
        /// </summary>
        static public void GetEncodedCookieAndEncryptedArg(int groupId, AuthTkt tkt
                                                          ,TimeSpan tsExpires, out HttpCookie cookie, out string encryptedArg)
        {
            string ticket = OCSerialize.Serialize(tkt, false);

            string ticketEncoded = OCSecurity.EncryptString(ticket, groupId.ToString());

            cookie = new HttpCookie("tkt");
            cookie.Value = ticketEncoded;
            cookie.Expires = DateTime.Now + tsExpires;

            encryptedArg = OCSecurity.EncryptPassword(ticketEncoded);
        }

        /// <summary>
        /// Needs the same groupId that was used when encoding, and the deserialized object is cast
        /// straight to AuthTkt.
        /// </summary>
        static public AuthTkt Get_eAuthTktFromCookie(string encodedCookieTxt, int groupId)
        {
            string ticket = OCSecurity.DecryptString(encodedCookieTxt, groupId.ToString());

            return (AuthTkt) OCSerialize.Deserialize(ticket, false); 
        }

        static public bool CookieAndUrlArgIsValidated(int groupId, string encodedCookie
                                                     , string encryptedUrlArg, string clientIpAddress)
        {
            // Both tests must pass. Because of &&, the cookie is decrypted only after the URL
            // argument matches, and the IP test is an exact string comparison with the address
            // stored in the ticket.
            if (OCSecurity.EncryptPassword(encodedCookie).Equals(encryptedUrlArg)
                && Get_eAuthTktFromCookie(encodedCookie, groupId).IpAddress.Equals(clientIpAddress))
                return true;

            return false;
        }

        /// <summary>
        /// Stores a ConfigureInfo in the current request's session under
        /// Constants.LorriLiaSessionName. The email serves as both address and display name, and
        /// one time zone fills both the server and user zones.
        /// </summary>
        static public void CreateAuthenticatedSession(int userId, int groupId, string userEmail
                                                      ,TimeZoneInfo tzInfo, HttpSessionState session)
        {
            ConfigureInfo cnfg = new ConfigureInfo();
            cnfg.UserId = userId;
            cnfg.EmailAddress = userEmail;
            cnfg.GroupId = groupId;
            cnfg.Name = userEmail;
            cnfg.IsExtranetUser = true; //Important
            cnfg.Applications = GetExtranetApplications();
            cnfg.ServerTzInfo = cnfg.UserTzInfo = tzInfo;

            HttpContext.Current.Session[Constants.LorriLiaSessionName] = cnfg;
        }

        /// <summary>
        /// Casts each of the five AppSiteName values to byte and places them in a five-slot array
        /// in list order. The list must not outgrow the array, or the loop would index past its
        /// end.
        /// </summary>
        static private byte[] GetExtranetApplications()
        {
            byte[] apps = new byte[5];
            int[] defaultApps = new int[] {(int)AppSiteName.EXTERNAL_USERS
                                                ,(int) AppSiteName.TRACKER
                                                ,(int) AppSiteName.ALERT
                                                ,(int) AppSiteName.ANNOUNCEMENTS
                                                ,(int) AppSiteName.TIMESHEET
                                          };
            for (int i = 0; i < defaultApps.Length; i++)
            {
                apps[i] = (byte)defaultApps[i];
            }

            return apps;
        }
    }

    /// <summary>
    /// Ticket content that is serialized into the cookie. It defaults to Constants.NotAvailable for
    /// the user id and empty strings elsewhere, which is also what ExSecurity's eAuthTkt hands out
    /// before any cookie is read.
    /// </summary>
    public class AuthTkt
    {
        protected int _userId = Constants.NotAvailable;
        protected string _email = string.Empty;
        protected string _ipAddress = string.Empty;

        public AuthTkt()
            : base()
        {
        }

        #region Properties
        public int UserID
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }

        public string IpAddress 
        { 
            get
            {
                return _ipAddress;
            }
            set
            {
                _ipAddress = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Static page text and markup for extranet pages. The fields are public and writable, so a
    /// change is seen by every later reader in the application.
    /// </summary>
    public class Default
    {
        /// <summary>
        /// A single shared instance, used here only to resolve the logo path in Header.
        /// </summary>
        private static OCResources ocr = new OCResources();
        public static string BrowserTitle = "Extranet - LorriLia";
        public static string PageTitle = "Welcome to LorriLia Customer Portal";
        public static string CopyrightText = "";
        public static string CopyrightUrl = "";
        public static string XslUrl = "xslt/Extranet.xslt";
        public static int SessionTimeout = 30;

        static public string Header
        {
            get 
            {
                // Slot 0 is the virtual directory prefix for the stylesheet and slot 1 is the logo
                // image path. Doubled quotes in the verbatim string become literal quotes in the
                // HTML.
                return string.Format(@"
   <link href=""{0}css/login.css"" rel=""stylesheet"" />
   <div class=""login_header"">
        <div class=""login_blue_top"">
            <div class=""t-left"">
                <a href=""http://www.vendor.example""><img src=""{1}"" alt=""lorrilia logo"" width=""153"" height=""67"" class=""login_ofc_clip"" /></a>

            </div>
        </div>
    </div>
    ", AppSettings.VDirPath, ocr.ImagePath("logoTransparent.png"));
            }
        }

        static public string PoweredByFooter(string applicationName, string websiteLink, int size)
        {
            // Only size is inserted, as the div width in pixels, e.g. 600 gives width: 600px.
            return string.Format(@"         
            <div style=""margin: 30px 0 0 0; padding: 5px 0 0 5px; border-top: 1px solid #eee; width: {0}px; text-align: center"">
            powered by 
            <a href=""http://www.vendor.example""
                target=""_blank"">
                 LorriLia
            </a>
        </div>", size);
        }

        public static string Footer
        {
            get
            {
                return "<a href=\"https://www.vendor.example\" target=\"_blank\">Powered by LorriLia</a>";
            }
        }

        public static string LogoUrl
        {
            get
            {
                return "https://www.vendor.example";
            }
        }
    }

    /// <summary>
    /// Holds a group id and an item id, and encodes them into EncryptedId or decodes them back from
    /// it. It also implements the IAuthTkt ticket operations, keyed by that group id.
    /// </summary>
    public class ExSecurity : IAuthTkt
    {
        protected AuthTkt _tkt;
        protected int _itemId = 0;
        protected int _groupId = 0;
        protected string _encryptedId = string.Empty;
        protected string _argument = string.Empty;

        protected int _decryptedCnt = 0;
        /// <summary>
        /// Encrypted ticket text cached by GetEncodedAuthTktCookie or GetEncryptedUrlArg; it stays
        /// empty until one of them runs.
        /// </summary>
        protected string _encodedAuthTkt = string.Empty;
        protected string _error = string.Empty;			// error message

        public ExSecurity(int groupId, int itemId)
        {
            _itemId = itemId;
            _groupId = groupId;
            
            // E.g. group 7 and item 42 become the text 7,42 before encryption, and the decoding
            // constructor splits on that comma to recover them.
            string strtoEncrypt = OCSecurity.EncryptString(string.Format("{0},{1}", groupId, itemId));
            _encryptedId = BaseConversion.ToBase64String(strtoEncrypt);
        }

        public ExSecurity(int groupId, int itemId, string argument)
        {
            _itemId = itemId;
            _groupId = groupId;

            string str1 = OCSecurity.EncryptString(string.Format("{0},{1}", groupId, itemId));
            string str2 = OCSecurity.EncryptString(argument);

            // Joins the two encrypted parts with a comma, so the decoding constructor sees two
            // parts and reads the second as the argument; this holds only while neither encrypted
            // part contains a comma.
            string strtoEncrypt = str1 + "," + str2;
            _encryptedId = BaseConversion.ToBase64String(strtoEncrypt);
        }

        /// <summary>
        /// One part means ids only and two parts means ids plus an argument. Any other count leaves
        /// both ids at 0 and the argument empty, and ids that are not numbers make Convert.ToInt32
        /// throw.
        /// </summary>
        public ExSecurity(string encryptedId)
        {
            char[] separator = new char[]{','};
            string[] strParts = BaseConversion.FromBase64String(encryptedId).Split(separator);
            if (strParts.Length == 1)	// No arguments
            {
                string[] strIds = OCSecurity.DecryptString(strParts[0]).Split(separator);
                _groupId = Convert.ToInt32(strIds[0]);				
                _itemId = Convert.ToInt32(strIds[1]);
            }
            else if (strParts.Length == 2)	// have arguments
            {
                string[] strIds = OCSecurity.DecryptString(strParts[0]).Split(separator);
                _groupId = Convert.ToInt32(strIds[0]);				
                _itemId = Convert.ToInt32(strIds[1]);

                _argument = OCSecurity.DecryptString(strParts[1]);
            }
        }

        #region Properties
        public string ErrorMsg
        {
            get
            {
                return _error;
            }
        }

        public int ItemId
        {
            get
            {
                return _itemId;
            }
        }

        public int GroupId
        {
            get
            {
                return _groupId;
            }
        }
        public string Argument
        {
            get 
            {
                return _argument;
            }
        }

        public string EncryptedId
        {
            get
            {
                return _encryptedId;
            }

        }
        #endregion

        /// <summary>
        /// Returns this object typed as IAuthTkt, which is the only way to reach the explicit
        /// interface members through an ExSecurity reference.
        /// </summary>
        public IAuthTkt IAuthTkt
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Caches the encrypted ticket in _encodedAuthTkt before returning the cookie, so a later
        /// GetEncryptedUrlArg derives its value from this same cookie text.
        /// </summary>
        HttpCookie IAuthTkt.GetEncodedAuthTktCookie(ref AuthTkt tkt, TimeSpan tsExpires)
        {
            string strtoEncrypt = OCSerialize.Serialize(tkt, false);
            _encodedAuthTkt = OCSecurity.EncryptString(strtoEncrypt, this.GroupId.ToString());

            HttpCookie cookie = new HttpCookie("tkt");
            cookie.Value = _encodedAuthTkt;
            cookie.Expires = DateTime.Now + tsExpires;

            return cookie;
        }

        AuthTkt IAuthTkt.eAuthTkt
        {
            get
            {
                // Until Get_eAuthTktFromCookie has run, each read returns a new default ticket.
                return _tkt != null? _tkt : new AuthTkt();
            }
        }

        string IAuthTkt.GetEncryptedUrlArg(ref AuthTkt tkt)
        {
            // Encrypts tkt only when nothing is cached; once the cookie method or an earlier call
            // has set _encodedAuthTkt, the tkt passed in is not used.
            if (_encodedAuthTkt.Equals(string.Empty))
            {
                string strtoEncrypt = OCSerialize.Serialize(tkt, false);
                _encodedAuthTkt = OCSecurity.EncryptString(strtoEncrypt, this.GroupId.ToString());
            }
            return OCSecurity.EncryptPassword(_encodedAuthTkt);
        }

        /// <summary>
        /// Decrypts with this instance's group id and keeps the result in _tkt, which eAuthTkt then
        /// returns.
        /// </summary>
        AuthTkt IAuthTkt.Get_eAuthTktFromCookie(string encodedCookie)
        {
            string decryptedTicket = OCSecurity.DecryptString(encodedCookie, _groupId.ToString());
            _tkt = (AuthTkt)OCSerialize.Deserialize(decryptedTicket, false);
            return this._tkt;
        }

        bool IAuthTkt.CookieAndUrlArgIsValidated(string encodedCookie, string encryptedUrlArg, string clientIpAddress)
        {
            // Calls through this.IAuthTkt to reach the explicit Get_eAuthTktFromCookie. Because of
            // &&, that call and its update of _tkt happen only after the URL argument matches.
            if (OCSecurity.EncryptPassword(encodedCookie).Equals(encryptedUrlArg) && 
                this.IAuthTkt.Get_eAuthTktFromCookie(encodedCookie).IpAddress.Equals(clientIpAddress))
                return true;

            return false;
        }
    }

    public class ExtranetAppSettings
    {

        /// <summary>
        /// The id query value is only the group id, encrypted and then converted with
        /// BaseConversion; MapExtranetHomePage builds the same URL.
        /// </summary>
        static public string GetExtranetHomeUrl(int groupId)
        {
            string encryptedString = OCSecurity.EncryptString(groupId.ToString());
            return string.Format("{0}?id={1}", MapExtranetUsersPath("Home.aspx"), 
                 BaseConversion.ToBase64String(encryptedString));
        }

        static public string MapExtranetFeatureItemUrl(int itemId, int groupId)
        {
            string currentPath = MapExtranetUsersPath("Feature.aspx");
            // The id query value is the ExSecurity encoding of group and item, which the
            // ExSecurity(string) constructor decodes.
            return string.Format("{0}?id={1}", currentPath, new ExSecurity(groupId, itemId).EncryptedId);
        }

        static public string MapExtranetFeatureItemUrl(int itemId, int groupId, string argument)
        {
            string currentPath = MapExtranetUsersPath("Feature.aspx");
            return string.Format("{0}?id={1}", currentPath, new ExSecurity(groupId, itemId, argument).EncryptedId);
        }

        static public string MapExtranetHomePage(int groupId)
        {
            string currentPath = MapExtranetUsersPath("Home.aspx");
            return string.Format("{0}?id={1}", currentPath, 
                BaseConversion.ToBase64String(OCSecurity.EncryptString(groupId.ToString())));
        }

        static public string MapOcPath(string filename)
        {
            return string.Format("{0}{1}{2}", OCString.GetWebAppRoot(), AppSettings.VDirPath,filename);
        }

        /// <summary>
        /// Joins the parts with no separator, e.g. Home.aspx gives the root, then VDirPath, then
        /// CustomerPortal/users/Home.aspx, so VDirPath must carry its own slashes.
        /// </summary>
        static public string MapExtranetUsersPath(string filename)
        {
            string c = "CustomerPortal/users/";

            return string.Format("{0}{1}{2}{3}", OCString.GetWebAppRoot(), 
                                                AppSettings.VDirPath,
                                                c,
                                                filename);
        }
        /// <summary>
        /// Same layout as MapExtranetUsersPath, but under CustomerPortal/admin/.
        /// </summary>
        static public string MapExtranetAdminPath(string filename)
        {
            string c = "CustomerPortal/admin/";

            return string.Format("{0}{1}{2}{3}", OCString.GetWebAppRoot(), 
                                                AppSettings.VDirPath,
                                                c,
                                                filename);
        }

    }
}
