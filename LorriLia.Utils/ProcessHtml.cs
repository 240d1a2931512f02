/*
 * Parses HTML with HtmlAgilityPack and puts two empty paragraphs and a horizontal rule before the
 * body's content, or before the whole document when there is no body element.
 */
using HtmlAgilityPack;
using System.Web;

namespace LorriLia.Utils
{
    public class ProcessHtml
    {
        public static string AddReply(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            HtmlNode body = doc.DocumentNode.SelectSingleNode("//body") ?? doc.DocumentNode;
            body.InnerHtml = "<p/><p/><hr/>" + body.InnerHtml;
            return doc.DocumentNode.OuterHtml;
        }
    }
}
