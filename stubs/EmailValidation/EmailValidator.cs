// Stand-in for the EmailValidation library (not served on NuGet): the one call the program makes,
// checking an address's form (RFC 5321 dot-atom or quoted local part, host name or address literal).
using System.Text.RegularExpressions;

namespace EmailValidation
{
    public static class EmailValidator
    {
        const string Atext = @"[A-Za-z0-9!#$%&'*+/=?^_`{|}~", Intl = @"\u0080-\uFFFF";
        const string Label = "(?:[A-Za-z0-9{0}](?:[A-Za-z0-9{0}-]{{0,61}}[A-Za-z0-9{0}])?)";

        /// <summary>A host of one label is refused unless allowTopLevelDomains; characters past
        /// ASCII only with allowInternational.</summary>
        public static bool Validate(string email, bool allowTopLevelDomains = false, bool allowInternational = false)
        {
            if (email == null || email.Length > 254) return false;
            string i = allowInternational ? Intl : "", atom = Atext + i + "-]+", label = string.Format(Label, i);
            string local = "(?:" + atom + @"(?:\." + atom + @")*|""(?:[^""\\\r\n]|\\.)*"")";
            string host = label + @"(?:\." + label + (allowTopLevelDomains ? ")*" : ")+");
            string literal = @"\[(?:(?:25[0-5]|2[0-4]\d|1?\d?\d)\.){3}(?:25[0-5]|2[0-4]\d|1?\d?\d)\]";
            Match m = Regex.Match(email, "^(" + local + ")@(?:" + host + "|" + literal + @")\z");
            return m.Success && m.Groups[1].Length <= 64;
        }
    }
}
