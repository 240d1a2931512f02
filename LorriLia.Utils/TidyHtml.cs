/*
 * Parses HTML with HtmlAgilityPack, closing unclosed tags and repairing nesting, then turns the
 * parsed tree back into text in several ways. JustTidy returns the repaired markup. MSWordTidy
 * first drops head and script elements and several presentation attributes, then folds the text to
 * ASCII and collapses whitespace. Html2Text walks the tree recursively to produce plain text, with
 * line breaks for paragraphs and br tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace LorriLia.Utils
{
    public class TidyHtml
    {
        public static HtmlDocument GetHtml(string source)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.OptionFixNestedTags = true;
            doc.OptionAutoCloseOnEnd = true;
            doc.LoadHtml(source);
            return doc;
        }

        public static string JustTidy(string source)
        {
            var doc = GetHtml(source);
            return doc.DocumentNode.InnerHtml;
        }

        public static string MSWordTidy(string source)
        {
            string[] invalidWordAttributes = { "style", "class", "link", "lang", "vlink" };
            string[] invalidWordTags = { "head", "script" };
            HtmlDocument doc = GetHtml(source);
            RemoveInvalidNode(doc, invalidWordTags);
            RemoveInvalidAttributes(doc, invalidWordAttributes);
            return RemoveWhiteSpaceFromHtml(FixNonPrintableCharacters(doc.DocumentNode.InnerHtml));
        }

        public static string RemoveWhiteSpaceFromHtml(string inString)
        {
            // The first pattern removes whitespace after > unless it starts with a space, so
            // >\n<p> becomes ><p>, while > text keeps its space.
            Regex twoSpacesOrMore = new Regex(@">(?! )\s+", RegexOptions.Compiled);
            // The second removes a whitespace run before < when at least its last two characters
            // are spaces, so a\n    <b> becomes a<b>.
            Regex newlinesBeforeText = new Regex(@"([\n\s])+?(?<= {2,})<", RegexOptions.Compiled);
            inString = twoSpacesOrMore.Replace(inString, @">");
            return newlinesBeforeText.Replace(inString, "<");
        }

        public static string Html2Text(string source)
        {
            var doc = GetHtml(source);
            var html = new StringWriter();
            ConvertToText(doc.DocumentNode, html);
            html.Flush();
            return FixNonPrintableCharacters(html.ToString());
        }

        public static bool IsHtml(string text) {
            // Parsed without the repair options; plain words or an empty string give false, and
            // <b>x</b> gives true.
            var doc = new HtmlDocument();
            doc.LoadHtml(text);
            return !HtmlIsJustText(doc.DocumentNode);
        }

        private static bool HtmlIsJustText(HtmlNode rootNode)
        {
            return rootNode.Descendants().All(n => n.NodeType == HtmlNodeType.Text);
        }

        private static string FixNonPrintableCharacters(string source)
        {
            var cleaned = new StringBuilder();
            // FormKD splits accented and compatibility characters into base letters plus marks,
            // then every char of 128 or above is dropped: é becomes e, the fi ligature becomes fi,
            // and a symbol with no ASCII decomposition, such as €, disappears.
            cleaned.Append(source.Normalize(NormalizationForm.FormKD).Where(x => x < 128).ToArray());
            return cleaned.ToString();
        }

        private static void RemoveInvalidAttributes(HtmlDocument html, string[] invalidWordAttributes)
        {
            foreach (string attribute in invalidWordAttributes)
            {
                // SelectNodes returns null rather than an empty list when nothing matches, hence
                // the check; each selected node is treated as the element carrying the attribute.
                var nodes = html.DocumentNode.SelectNodes("//@" + attribute);
                if (null != nodes)
                {
                    foreach (HtmlNode node in nodes) { node.Attributes[attribute].Remove(); }
                }
            }
        }

        private static void RemoveInvalidNode(HtmlDocument html, string[] invalidWordNodes)
        {
            foreach (string node in invalidWordNodes)
            {
                var nodes = html.DocumentNode.SelectNodes("//" + node);
                if (null != nodes)
                {
                    // Passing false for keepGrandChildren removes the whole subtree, not just the
                    // tag.
                    foreach (HtmlNode _node in nodes) { _node.ParentNode.RemoveChild(_node, false); }
                }
            }
        }

        private static void ConvertToText(HtmlNode node, TextWriter outText)
        {
            string html;
            switch (node.NodeType)
            {
                // Comments produce no output and are not descended into.
                case HtmlNodeType.Comment:
                    break;

                case HtmlNodeType.Document:
                    ConvertContentToText(node, outText);
                    break;

                case HtmlNodeType.Text:
                    // script and style must not be output
                    var parentName = node.ParentNode.Name;
                    if ((parentName == "script") || (parentName == "style"))
                        return;

                    // get text
                    html = ((HtmlTextNode)node).Text;

                    // is it in fact a special closing node output as text?
                    if (HtmlNode.IsOverlappedClosingElement(html))
                        return;

                    // check the text is meaningful and not a bunch of empty whitespaces
                    if (html.Trim().Length > 0)
                    {
                        // Entities are decoded here, so <p>Tom &amp; Jerry</p> yields a CRLF
                        // followed by Tom & Jerry.
                        outText.Write(HtmlEntity.DeEntitize(html));
                    }
                    break;

                case HtmlNodeType.Element:
                    switch (node.Name)
                    {
                        case "p":
                            // treat paragraphs as crlf
                        case "br":
                            // The line break is written before the element's children, so a
                            // paragraph starts with CRLF rather than ending with one.
                            outText.Write("\r\n");
                            break;
                    }

                    if (node.HasChildNodes)
                    {
                        ConvertContentToText(node, outText);
                    }
                    break;
            }
        }

        private static void ConvertContentToText(HtmlNode node, TextWriter outText)
        {
            foreach (HtmlNode subnode in node.ChildNodes)
            {
                ConvertToText(subnode, outText);
            }
        }
    }
}
