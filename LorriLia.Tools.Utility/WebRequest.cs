/*
 * Sends an HTTP GET to a root URL joined with a relative path and returns the response body as
 * text, reporting success or failure to an optional Log. Any exception during the request is
 * caught and logged, and Run then returns an empty string, so callers cannot tell a failed call
 * from an empty reply.
 */
using System;
using System.Net;
using System.IO;

namespace LorriLia.Tools.Utility
{
    public class WebRequest
    {
        string _rootUrl;
        /// <summary>
        /// This value is passed to HttpWebRequest.Timeout, so it is in milliseconds.
        /// </summary>
        int _timeOut;
        Log _log;
        public WebRequest(string rootUrl, int timeOut, Log log)
        {
            _rootUrl = rootUrl;
            _timeOut = timeOut;
            _log = log;

            if (_log != null)
                _log.WriteFunction("Tools.Utility.WebRequest", rootUrl, timeOut.ToString(), "log", "");
        }

        public string Run(string relativeUrl)
        {
            if (_log != null)
                _log.WriteFunction("Tools.Utility.WebRequest.Run", relativeUrl, "", "", "");

            // This is plain concatenation, so one of the two parts must carry the slash between
            // them.
            string url = _rootUrl + relativeUrl;

            // Create the web response and response streams
            string responseText = string.Empty;
            HttpWebRequest webRequest = (HttpWebRequest)System.Net.WebRequest.Create(url);
            webRequest.Method = "GET";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Timeout = _timeOut;

            HttpWebResponse webResponse = null;
            try
            {
                webResponse = (HttpWebResponse)webRequest.GetResponse();
                StreamReader responseStream = new System.IO.StreamReader(
                                                            webResponse.GetResponseStream());
                // return the response
                responseText = responseStream.ReadToEnd();

                if (_log != null)
                    _log.WritePass("Http Web", "Successfully completed the web request");
            }
            catch (Exception ex)
            {
                if (_log != null)
                    _log.WriteError("Http Web", ex.Message, null);
            }
            finally
            {
                // Closing the response frees its connection whether reading succeeded or not.
                if (webResponse != null)
                    webResponse.Close();
            }
            return responseText;
        }
    }
}
