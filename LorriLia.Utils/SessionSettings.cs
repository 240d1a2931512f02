/*
 * Exposes the current ASP.NET session's user data through static members, so most of them depend
 * on HttpContext.Current for this request. Two session entries are used: the main ConfigureInfo
 * under Constants.LorriLiaSessionName, and an extranet ConfigureInfo under
 * Constants.ExtranetSessionName that only counts on customer-portal user URLs. Most properties go
 * through GetConfigureInfo. When the main entry is missing, it either transfers to default.aspx or
 * writes a redirecting script and ends the response, depending on the authentication mode. Several
 * setters instead read the entry directly, skip the update when it is absent, and store the object
 * back under the same key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;

namespace LorriLia.Utils
{
    public static class SessionSettings
    {
        // Returns true if there is Session
        public static bool IsSessionExists()
        {
            // Checks each link in order, so a call outside a request or with session state
            // disabled returns false instead of throwing.
            return (HttpContext.Current != null) && 
                HttpContext.Current.Session != null &&
                HttpContext.Current.Session[Constants.LorriLiaSessionName] != null;
        }

        // Returns true if Session variable for extranet exists
        public static bool IsExtranetSessionExists()
        {
            return (HttpContext.Current != null) && 
                HttpContext.Current.Session != null &&
                HttpContext.Current.Session[Constants.ExtranetSessionName] != null &&
                HttpContext.Current.Request.Url.AbsoluteUri.IndexOf("/customerportal/users/", StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        public static ConfigureInfo GetExtranetConfigureInfo()
        {
            if (!IsExtranetSessionExists())
            {
                // Server.Transfer ends the current request by throwing ThreadAbortException, so
                // the cast below runs only when the extranet entry exists.
                HttpContext.Current.Server.Transfer(new OCResources().AppPath("customerportal/default.aspx"));
            }
            return (ConfigureInfo)HttpContext.Current.Session[Constants.ExtranetSessionName];
        }


        public static bool IsExtranetUser
        {
            get
            {
                // Checks existence first, so a missing extranet session gives false instead of
                // triggering the transfer.
                return IsExtranetSessionExists() ? GetExtranetConfigureInfo().IsExtranetUser : false;
            }
        }
        public static ConfigureInfo GetConfigureInfo()
        {
            try
            {
                if (!IsSessionExists())
                {
                    // Reached only when the main entry is missing; the mode decides whether the
                    // request is transferred to default.aspx or the window is sent to the ending
                    // program.
                    switch (AppSettings.LoginAuthenticationMode)
                    {
                        case LoginAuthenticationMode.WindowsAuthenticated:
                            // The raw URL is URL-encoded so that its own ? and & characters stay
                            // inside the ReturnUrl value.
                            string sGoto2 = string.Format("{0}?ReturnUrl={1}", new OCResources().AppPath("default.aspx"),
                                HttpContext.Current.Server.UrlEncode(HttpContext.Current.Request.RawUrl));
                            HttpContext.Current.Server.Transfer(sGoto2);
                            break;
                        default:
                            // The script navigates the opener's top window and closes this window
                            // when the page was opened from another window; otherwise it navigates
                            // its own top window.
                            string sClose = "<script language=\"javascript\">\n";
                            sClose += "var o = self.opener;\n";
                            sClose += "if (o == null)\n";
                            sClose += "{\n";
                            sClose += "top.location.href='" + AppSettings.ServerUrl + AppSettings.ApplicationEndingProgram + "';\n";
                            sClose += "}\n";
                            sClose += "else\n";
                            sClose += "{\n";
                            sClose += "self.opener.top.location.href='" + AppSettings.ServerUrl + AppSettings.ApplicationEndingProgram + "';\n";
                            sClose += "self.close();\n";
                            sClose += "}\n";
                            sClose += "</script>";
                            HttpContext.Current.Response.Write(sClose);
                            // ResponseEnd does not abort the thread, so after this branch
                            // execution falls through to the final session read.
                            ResponseEnd();
                            break;
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // The ThreadAbortException raised by Server.Transfer is rethrown as is, so the
                // transfer is not turned into an OCException.
                throw;
            }
            catch (Exception exc)
            {
                // Any other failure is rethrown as an OCException built with the original
                // exception.
                throw new OCException("Could not get the Configuration Info: ", exc);
            }

            return (ConfigureInfo)HttpContext.Current.Session[Constants.LorriLiaSessionName];
        }

        public static int ExtranetUserId
        {
            get { return GetExtranetConfigureInfo().UserId; }
        }
        public static int ExtranetOrgId
        {
            // The extranet organisation id is the GroupId stored in the extranet ConfigureInfo.
            get { return GetExtranetConfigureInfo().GroupId; }
        }

        public static string ExtranetEmailAddress
        {
            get { return GetExtranetConfigureInfo().EmailAddress; }
        }

        /// <summary>
        /// Flushes what has been written, suppresses any later output and skips to the end of the
        /// pipeline with CompleteRequest, which, unlike Response.End, throws no
        /// ThreadAbortException.
        /// </summary>
        private static void ResponseEnd()
        {
            HttpContext.Current.Response.Flush();
            HttpContext.Current.Response.SuppressContent = true;
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }

        // Session is null or for some reason session doesnt exist.
        public static bool IsNull
        {
            get
            {
                // Unlike IsSessionExists, this does not check HttpContext.Current, so it must be
                // read during a request.
                return (HttpContext.Current.Session == null) || (ConfigureInfo)HttpContext.Current.Session[Constants.LorriLiaSessionName] == null;
            }
        }
               
        public static void SetUserTimezoneInfo(TimeZoneInfo userTz)
        {
            // Changes the instance held in session in place; a missing session entry goes through
            // GetConfigureInfo's redirect handling.
            GetConfigureInfo().UserTzInfo = userTz;
        }

        public static void SetThemeVal(string themeVal)
        {
            GetConfigureInfo().Theme = themeVal;
        }

        // Remove extranet session
        public static void RemoveExtranetSession()
        {
            HttpContext.Current.Session.Remove(Constants.ExtranetSessionName);
        }

        // Remove LorriLia session
        public static void RemoveLorriLiaSession()
        {
            HttpContext.Current.Session.Remove(Constants.LorriLiaSessionName);
        }

        // Abandon the session
        public static void Abandon()
        {
            // Abandon only ends the session after the current request, so RemoveAll also clears
            // the items that the rest of this request would otherwise still see.
            HttpContext.Current.Session.Abandon();
            HttpContext.Current.Session.RemoveAll();
        }
        // ConfigInfo public methods
        #region ConfigInfo Properties
        public static string Skin
        {
            get { return GetConfigureInfo().Skin; }
        }

        public static byte[] Applications
        {
            get { return GetConfigureInfo().Applications; }
        }

        public static string BodyStyle
        {
            get { return GetConfigureInfo().BodyStyle; }
        }

        public static string ThemeVal
        {
            get { return GetConfigureInfo().Theme; }
        }

        public static int UserId
        {
            get { return GetConfigureInfo().UserId; }
        }

        public static int AccountId
        {
            get { return GetConfigureInfo().AccountId; }
        }

        public static int GroupId
        {
            get { return GetConfigureInfo().GroupId; }
        }

        public static string GroupName
        {
            get { return GetConfigureInfo().GroupName; }
            set { GetConfigureInfo().GroupName = value; }
        }

        public static DateTime LastSecurityChanged
        {
            get { return GetConfigureInfo().LastSecurityChanged; }

            set
            {
                // The setter reads the entry directly instead of through GetConfigureInfo, so a
                // missing session skips the update without any redirect.
                ConfigureInfo configureInfo = (ConfigureInfo)HttpContext.Current.Session[Constants.LorriLiaSessionName];
                if (configureInfo != null)
                {
                    configureInfo.LastSecurityChanged = value;
                    HttpContext.Current.Session[Constants.LorriLiaSessionName] = configureInfo;
                }
            }
        }
        public static GroupType GroupType
        {
            get { return GetConfigureInfo().GroupType; }
        }

        public static TimeZoneInfo UserTzInfo
        {
            get { return GetConfigureInfo().UserTzInfo; }
        }

        public static TimeZoneInfo ServerTzInfo
        {
            get { return GetConfigureInfo().ServerTzInfo; }
        }

        public static string Name
        {
            get { return GetConfigureInfo().Name; }
        }
        public static string SafeName
        {
            // Returns Unknown instead of redirecting when no session entry exists.
            get { return IsSessionExists() ? EmailAddress : "Unknown"; }
        }
        public static string RegionalSettings
        {
            get { return GetConfigureInfo().RegionalSettings; }
        }
        public static string EmailAddress
        {
            get { return GetConfigureInfo().EmailAddress; }
        }

        // left menu is minimized or maximized
        public static bool IsLeftBarMinimized
        {
            get { return  GetConfigureInfo().IsLeftBarMinimized; }

            set
            {
                ConfigureInfo configureInfo = (ConfigureInfo)HttpContext.Current.Session[Constants.LorriLiaSessionName];
                if (configureInfo != null)
                {
                    configureInfo.IsLeftBarMinimized = value;
                    HttpContext.Current.Session[Constants.LorriLiaSessionName] = configureInfo;
                }
            }
        }

        // User security 
        public static bool[] RoleAccess
        {
            get { return GetConfigureInfo().RoleAccess; }

            set
            {
                // Same pattern as the LastSecurityChanged setter: a missing entry is skipped, and
                // otherwise the changed object is stored back.
                ConfigureInfo configureInfo = (ConfigureInfo)HttpContext.Current.Session[Constants.LorriLiaSessionName];
                if (configureInfo != null)
                {
                    configureInfo.RoleAccess = value;
                    HttpContext.Current.Session[Constants.LorriLiaSessionName] = configureInfo;
                }
            }
        }

        public static bool IsAllowed(AccessFunction accessFunction)
        {
            // Admins pass before the role check in ConfigureInfo.IsAllowed is consulted.
            return IsAdmin || GetConfigureInfo().IsAllowed(accessFunction);
        }

        public static bool IsAllowed(Int32 ownerId, AccessFunction accessFunction)
        {
            // Passes when ConfigureInfo.IsAdminOrCreator accepts ownerId, and otherwise falls back
            // to the same role check.
            return IsAdminOrCreator(ownerId) || GetConfigureInfo().IsAllowed(accessFunction);
        }
        #endregion

        #region ConfigInfo functions
        public static Int32 ErrFlag
        {
            get { return GetConfigureInfo().ErrFlag; }
        }

        public static bool IsAdmin
        {
            get { return GetConfigureInfo().IsAdmin; }
        }

        public static bool IsFree
        {
            get { return GetConfigureInfo().IsFree; }

        }

        public static OCResources Ocr
        {
            get
            {
                // Reads the entry directly, so when it is missing a new OCResources is returned
                // instead of redirecting; HttpContext.Current.Session must still be non-null.
                ConfigureInfo configInfo = (ConfigureInfo)HttpContext.Current.Session[Constants.LorriLiaSessionName];
                if (configInfo == null)
                {
                    return new OCResources();
                }
                else
                {
                    return configInfo.Ocr; ;
                }
            }
        }

        public static bool IsAdminOrCreator(int userId)
        {
            return GetConfigureInfo().IsAdminOrCreator(userId);
        }

        public static bool IsCreator(int userId)
        {
            // A plain equality test against the session's user id.
            return GetConfigureInfo().UserId == userId;
        }
        #endregion



        public static bool IsLanguageChanged()
        {
            object sessionlanguage = HttpContext.Current.Session["localeName"];
            object currentlanguage = HttpContext.Current.Items["localeName"];

            // Session holds the last locale seen and Items holds this request's locale. With no
            // session value, or with equal values, the current locale is stored and false is
            // returned. When they differ, for example en in session and fr in Items, true is
            // returned and the session keeps en.
            if ((sessionlanguage == null) || (string)sessionlanguage == (string)currentlanguage)
            {
                HttpContext.Current.Session["localeName"] = currentlanguage;
                return false;
            }

            return true;
        }

        public static int Edition
        {
            get { return GetConfigureInfo().Edition; }
        }

        public static bool IsTouchSkin
        {
            // Matches any skin name containing touch in any letter case, for example TouchBlue.
            get { return Skin.IndexOf("touch", StringComparison.OrdinalIgnoreCase) >= 0; }
        }
    }
}
