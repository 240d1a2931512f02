/*
 * Small helpers for the web services; IsEncrypt decides whether serial ids are treated as
 * encrypted, which ServiceBase passes on when validating sids.
 */
using LorriLia.Utils;
using LorriLia.BusinessLayer;

namespace LorriLia.Service.Web
{
    internal class Util
    {
        public static string GetUrlsForAttachments(int itemid, int applicationId = -1, int applicationSecondaryId = -1)
        {
            return string.Empty;
        }

        private static string UrlhyperlinkOutPut(string urlInString, string docName)
        {
            var output = "";
            var lineBreak = " <br />";
            output = output + "<a href=" + urlInString + ">" + docName + "</a> |" + lineBreak;
            return output;
        }

        /// <summary>
        /// Only the FromRestApi option yields true; every other option, including None, gives
        /// false.
        /// </summary>
        public static bool IsEncrypt(MetaEntityOptionEnum option)
        {
            return option == MetaEntityOptionEnum.FromRestApi;
        }
    }
}
