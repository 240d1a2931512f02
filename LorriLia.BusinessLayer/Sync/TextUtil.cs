using System;
using System.Text;

namespace LorriLia.BusinessLayer.Sync
{
    /// <summary>
    /// Text values of iCalendar (RFC 5545) lines: escaped line breaks and folded long lines.
    /// </summary>
    public static class TextUtil
    {
        /// <summary>
        /// Turns the escapes of a text value back into text: \n (or \N) a line break, and \, \; \\.
        /// </summary>
        public static string UnwrapLines(string value)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c == '\\' && i + 1 < value.Length)
                {
                    c = value[++i];
                    sb.Append(c == 'n' || c == 'N' ? Environment.NewLine : c.ToString());
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Escapes a line's line breaks as \n and folds it into lines of at most 75 characters, each
        /// continuation starting with a space; every line ends with a line break.
        /// </summary>
        public static string FoldLines(string line)
        {
            string escapedLine = line.Replace("\r\n", "\\n").Replace("\n", "\\n");
            var sb = new StringBuilder();
            for (int i = 0; i < escapedLine.Length; i += i == 0 ? 75 : 74)
                sb.Append(i == 0 ? string.Empty : " ").Append(escapedLine.Substring(i, Math.Min(i == 0 ? 75 : 74, escapedLine.Length - i))).Append(Environment.NewLine);
            return sb.ToString();
        }
    }
}
