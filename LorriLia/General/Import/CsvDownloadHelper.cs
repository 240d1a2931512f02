using System;
using System.Web;
using LorriLia.Utils;

namespace LorriLia.General.Import
{
    /// <summary>
    /// Common CSV encoding (Csv) + download (SendCsvDownload)
    /// </summary>
    public static class CsvDownloadHelper
    {
        /// <summary>
        /// CsvCell
        /// </summary>
        public static string CsvCell(string s)
        {
            if (s == null) s = string.Empty;

            // Line breaks become \n first, so a lone \r also triggers quoting and the output uses
            // one line-ending style.
            s = s.Replace("\r\n", "\n").Replace("\r", "\n");

            bool needQuote = s.IndexOf(',') >= 0 || s.IndexOf('"') >= 0 || s.IndexOf('\n') >= 0;

            // For example, a"b,c becomes "a""b,c". Values without a comma, quote or newline pass
            // through unquoted.
            if (needQuote)
            {
                // RFC 4180: "" escape
                s = s.Replace("\"", "\"\"");
                return "\"" + s + "\"";
            }

            return s;
        }

        /// <summary>
        /// Common routine for sending CSV downloads (including Response.End() copies)
        /// </summary>
        public static void SendCsvDownload(HttpResponse response, string fileName, string csvContent)
        {
            // Clearing first drops buffered page output and headers so only the CSV reaches the
            // client.
            response.Clear();
            response.ClearHeaders();
            response.ClearContent();

            UpDownLoad.Download(fileName, csvContent);

            // Response.End() Wrap and block ThreadAbortException (to prevent UI team accidents)
            try
            {
                // Response.End ends the request by raising ThreadAbortException, so page code
                // after this call should not be expected to run.
                response.End();
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }
    }
}
