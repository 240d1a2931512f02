/*
 * Sends a form-encoded string by HTTP POST to a caller-supplied URL, then reads back the response
 * body. The request body is written before GetResponse is called. If the server answers with an
 * HTTP error, the body comes from the error response that the WebException carries.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Web;

namespace LorriLia.Invoice
{
    public class NotifyExternalUser
    {
        /// <summary>
        /// redirectURL is the full target address and poststring is sent unchanged, so the caller
        /// must already have encoded it as key=value pairs joined by '&amp;'.
        /// </summary>
        public static void SendNotification(string redirectURL, string poststring)
        {
            // URL to send data to
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(redirectURL);
            webrequest.Method = "POST"; 
            webrequest.ContentType = "application/x-www-form-urlencoded"; 
            
            // encode the POST data into an ASCII byte array
            byte[] bytes = new ASCIIEncoding().GetBytes(poststring); 
            // ASCII gives one byte per character, so "a=1&b=2" gives a length of 7. With write
            // buffering turned off, this declared length must equal the bytes actually written.
            webrequest.ContentLength = bytes.Length; 
            
            // write data into the request stream body
            webrequest.AllowWriteStreamBuffering = false;

            try
            {
                Stream os = webrequest.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);
                os.Close();
            }
            catch(Exception e1){}


            // Collect data returned from the request
            
            HttpWebResponse webresponse = null;

            try
            {
                webresponse = (HttpWebResponse)webrequest.GetResponse();
            }
            catch (WebException ex)
            {
                // ex.Response is null when no HTTP response arrived at all, such as when the
                // connection failed, so it is checked before reading.
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                if (response != null)
                {
                    StreamReader response_stream1 = new StreamReader(response.GetResponseStream());
                    string responsestring1 = response_stream1.ReadToEnd();
                }
            }

            if (webresponse != null)
            {
                StreamReader response_stream = new StreamReader(webresponse.GetResponseStream());
                string responsestring = response_stream.ReadToEnd(); 
            }
        }
    }
}
