/*
 * Wraps one named request cookie that holds subkeys, so a page can read, change and send it back.
 * The constructor either takes the cookie from the request or starts an empty one.
 * IsCookiePresent, fixed at that point, decides how SetValue, Save and Delete act.
 */
using System;
using System.Web;
using System.Web.UI;

namespace LorriLia.Utils
{
    public class OcCookie
    {
        private readonly HttpCookie cookie;
        /// <summary>
        /// Computed when the object is built, so the default Save expiry is a year from
        /// construction, not from the call.
        /// </summary>
        private readonly DateTime OneYearFromNow = DateTime.Now.AddYears(1);

        public OcCookie(Page ocPage, string cookieGroup)
        {
            cookie = ocPage.Request.Cookies[cookieGroup];
            if (cookie == null)
            {
                IsCookiePresent = false;
                cookie = new HttpCookie(cookieGroup);
            }
            else
            {
                IsCookiePresent = true;
            }
        }

        /// <summary>
        /// The constructor always assigns a cookie, so this is true for every instance.
        /// </summary>
        public bool IsCookieValid
        {
            get
            {
                return cookie != null;
            }
        }

        public bool IsCookiePresent { get; }
        
        public string GetValue(string key)
        {
            return  IsCookieValid ? cookie.Values[key] : null;
        }
        
        /// <summary>
        /// An existing cookie has the key set through the indexer, replacing its value; a new
        /// cookie gets the pair added.
        /// </summary>
        public void SetValue(string key, string value)
        {
            if (IsCookiePresent)
            {
                cookie.Values[key] = value;
            }
            else
            {
                if (IsCookieValid)
                {
                    cookie.Values.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Marks the cookie Secure, so browsers send it back only over HTTPS. A cookie from the
        /// request replaces the outgoing one via SetCookie, while a new one is appended.
        /// </summary>
        public void Save(Page ocPage, DateTime expires)
        {
            if (IsCookieValid)
            {
                cookie.Expires = expires;
                cookie.Shareable = true;
                cookie.Secure = true;
                if (IsCookiePresent)
                {
                    ocPage.Response.SetCookie(cookie);
                }
                else
                {
                    ocPage.Response.AppendCookie(cookie);
                }
            }
        }

        public void Save(Page ocPage)
        {
            this.Save(ocPage, OneYearFromNow);
        }

        /// <summary>
        /// Only a cookie that came with the request is expired, by dating it ten days back and
        /// sending it again; a new, unsent cookie is left alone.
        /// </summary>
        public void Delete(Page ocPage)
        {
            if (IsCookiePresent)
            {
                cookie.Expires = DateTime.Now.AddDays(-10.0);
                ocPage.Response.SetCookie(cookie);
            }
        }
    }
}
