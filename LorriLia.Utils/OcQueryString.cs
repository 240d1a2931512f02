using System.Diagnostics.Contracts;
using System.Web.UI;

namespace LorriLia.Utils
{
	public class OcQueryString
	{
		public static string Request(Page page, string inputName)
		{
			// Request[...] looks through query string, form, cookies and server variables, not
			// only the query string.
			string value = page.Request[inputName];
			// Contract.Assert does not stop a release build, so callers may still receive null
			// here.
			Contract.Assert(value != null);
			return value;
		}

		public static string Request(Page page, string inputName, string defaultValue)
		{
			string value = page.Request[inputName];
			return value ?? defaultValue;
		}

		public static int Request(Page page, string inputName, int defaultValue)
		{
			string value = page.Request[inputName];
			if (value != null)
			{
				int result;
				// When the assertion is not enforced, a value that fails to parse returns the
				// default.
				bool isParsed = int.TryParse(value, out result);
				Contract.Assert(isParsed);
				return isParsed ? result : defaultValue;
			}
			return defaultValue;
		}

		public static bool Request(Page page, string inputName, bool defaultValue)
		{
			string value = page.Request[inputName];
			if (value != null)
			{
				bool result;
				// An unparsable value returns the default here when the assertion is
				// not enforced.
				bool isParsed = bool.TryParse(value, out result);
				Contract.Assert(isParsed);
				return isParsed ? result : defaultValue;
			}
			return defaultValue;
		}
	}
}
