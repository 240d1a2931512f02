using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Reads markup written by users.
	/// </summary>
	public static class WebParser
	{
		private static readonly Regex AttributeRegex = new Regex(@"([\w:-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+))", RegexOptions.Compiled);

		/// <summary>
		/// Splits an attribute list such as <c>class="a b" data-x='1' size=3</c> into names and
		/// values; the quotes are dropped and a later repeat of a name wins.
		/// </summary>
		public static Dictionary<string, string> ExtractAttributes(string htmlAttributes)
		{
			var attributes = new Dictionary<string, string>();
			if (string.IsNullOrWhiteSpace(htmlAttributes)) return attributes;
			foreach (Match match in AttributeRegex.Matches(htmlAttributes))
			{
				string value = match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Success ? match.Groups[3].Value : match.Groups[4].Value;
				attributes[match.Groups[1].Value] = value;
			}
			return attributes;
		}
	}
}
