using System;
using System.IO;
using System.Web;
using System.Net;

namespace LorriLia.Utils
{
    /// <summary>
    /// URI utilities.
    /// </summary>
    public class OCUri : Uri
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="uriStr">valid URI string</param>
        public OCUri(string uriStr) : base(uriStr)
        {
            OCLogger.TraceFunction();
        }

        /// <summary>
        /// Escape a string as a URL.
        /// </summary>
        /// <param name="str">string to escape</param>
        /// <returns>escaped string</returns>
        public static string EscapeString(string str)
        {
            OCLogger.TraceFunction();
            // EscapeUriString does not escape reserved characters such as '&', '?' or '#'.
            return Uri.EscapeUriString(str);
        }

        /// <summary>
        /// Get the HTML for an URL.
        /// </summary>
        /// <param name="url">URL of HTML page to get</param>
        /// <returns>HTML at the URL</returns>
        public static string GetHtml(string url)
        {
            string returnStr = string.Empty;

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "GET";
            // The content type has no effect on a GET with no body.
            webRequest.ContentType = "application/x-www-form-urlencoded";

            HttpWebResponse webResponse = null;
            try
            {
                webResponse = (HttpWebResponse)webRequest.GetResponse();
                StreamReader sr = new StreamReader(webResponse.GetResponseStream());

                returnStr = sr.ReadToEnd();
            }
            catch (Exception e)
            {
                // Every failure, including HTTP error statuses that GetResponse raises as
                // WebException, is wrapped in one system-error exception.
                throw new OCException(ExceptionType.SystemError, " Http Web Error", e);
            }
            finally
            {
                if (webResponse != null) webResponse.Close();
            }

            return returnStr;
        }

        /// <summary>
        /// Get the referrer URI.
        /// </summary>
        /// <param name="hr">HTTP request</param>
        /// <returns>referrer URI</returns>
        public static string GetReferrerAbsoluteUrl(HttpRequest hr)
        {
            OCLogger.TraceFunction();

            OCLogger.Assert(hr != null, "hr cannot be null");

            try
            {
                // UrlReferrer parses the Referer header and can throw on a malformed value. Any
                // failure here counts as "no referrer".
                return (hr.UrlReferrer == null) ?
                    string.Empty :
                    hr.UrlReferrer.AbsoluteUri;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the referrer URI.
        /// </summary>
        /// <param name="hr">HTTP request</param>
        /// <returns>referrer URI</returns>
        public static string GetReferrerPathAndQuery(HttpRequest hr)
        {
            OCLogger.TraceFunction();

            OCLogger.Assert(hr != null, "hr cannot be null");

            try
            {
                return (hr.UrlReferrer == null) ?
                    string.Empty :
                    hr.UrlReferrer.PathAndQuery;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the referrer URI.
        /// </summary>
        /// <param name="hr">HTTP request</param>
        /// <returns>referrer URI</returns>
        public static string GetReferrerLocalPath(HttpRequest hr)
        {
            OCLogger.TraceFunction();

            OCLogger.Assert(hr != null, "hr cannot be null");

            try
            {
                return (hr.UrlReferrer == null) ?
                    string.Empty :
                    hr.UrlReferrer.LocalPath;
            }
            catch
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Get the referrer URI or a default value if no referrer URI is present.
        /// </summary>
        /// <param name="hr">HTTP request</param>
        /// <param name="defaultUri">default URI</param>
        /// <returns>returned URI</returns>
        public static string GetReferrerAbsoluteUrl(HttpRequest hr, string defaultUri)
        {
            OCLogger.TraceFunction();

            string uri = GetReferrerAbsoluteUrl(hr);

            // An empty string here means no referrer, or a referrer that could not be read.
            return (uri == string.Empty) ? defaultUri : uri;
        }


        /// <summary>
        /// Get the sub-domain for an URL.
        /// </summary>
        /// <param name="url">URL to get sub-domain of</param>
        /// <returns>the sub-domain</returns>
        public static string GetSubDomain(string url)
        {
            Uri myUri = new Uri(url);

            if (myUri.HostNameType == UriHostNameType.Dns)
            {
                string host = myUri.Host;
                if (host.Split('.').Length > 2)
                {
                    int lastIndex = host.LastIndexOf(".");
                    // The part before the last two labels is treated as the sub-domain, e.g.
                    // "a.b.example.com" gives "a.b". Suffixes with two labels, such as "co.uk",
                    // are not taken into account.
                    int index = host.LastIndexOf(".", lastIndex - 1);
                    return host.Substring(0, index);
                }
                else if (host.Equals("localhost"))
                {
                    // Two-label hosts other than localhost give an empty string, as do IP
                    // addresses.
                    return "localhost";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets whether the web clip URL is secured or not
        /// </summary>
        /// <returns></returns>
        public static bool IsSecureConnection() {
            return HttpContext.Current.Request.IsSecureConnection;
        }

        /// <summary>
        /// Sets the parmeter of the URL. If it's already set, it overrides the value.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="paramName"></param>
        /// <param name="paramValue"></param>
        /// <returns></returns>
        public static string AddParameter(string url, string paramName, string paramValue)
        {
            try
            {
                // The call is written to the error log, and the full url and value go into it.
                OCLogger.WriteError("OCUri.AddParameter(" + url + ", " + paramName + ", " + paramValue + ")");
                UriBuilder uriBuilder = new UriBuilder(url);
                System.Collections.Specialized.NameValueCollection collection =
                    System.Web.HttpUtility.ParseQueryString(uriBuilder.Query);
                // Setting the value replaces every earlier value under the name. ToString
                // URL-encodes the values.
                collection[paramName] = paramValue;
                uriBuilder.Query = collection.ToString();
                return uriBuilder.ToString();
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// From a server side request to ZENRENO, this function would check from externally, 
        /// whether the url is reachable from outside the server.
        /// 
        /// Why ZENRENO? ZENRENO is an external site to our intranet (customer's firewall)
        /// therefore, if ZENRENO can act as a proxy to check url for us, this would help
        /// us determine whether the url is reachable to outside.
        /// 
        /// If this says true, external subscribers will be able to subscribe to this web clip.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool CheckUrlReachableFromOutside(string url)
        {
            string url2 = string.Format("{0}/ExternalUrlTest.aspx?url={1}",
                AppSettings.LorriLiaWebSite, BaseConversion.ToBase32String(url));
            string htmlResult = GetHtml(url2);
            // Any page whose body contains "Success" counts as reachable. A request failure throws
            // instead of returning false.
            return htmlResult.Contains("Success");
        }
    }
}
