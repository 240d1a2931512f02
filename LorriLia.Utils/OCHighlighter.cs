/*
 * Returns originalString when searchFor is null or empty; otherwise it splits searchFor on spaces
 * and returns the builder's copy of originalString.
 */
using System;
using System.Text;

namespace LorriLia.Utils
{
    public class OCHighlighter
    {
        public static string GetHighlight(string originalString, string searchFor)
        {
            var s = new StringBuilder(originalString);

            string[] terms;
            if (searchFor == string.Empty || searchFor == null) return originalString;

            terms = searchFor.Split(' ');
            return s.ToString();
        }
    }
}
