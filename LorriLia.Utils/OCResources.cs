/*
 * Gives pages one object for resource strings, site paths and application-wide state. Path helpers
 * prefix the virtual directory or server URL and first pass each entry through a lower-cased
 * lookup in the custom-resource table, so a single table swaps individual pages or images. Most
 * properties are thin typed wrappers over keys in HttpApplicationState, so every instance sees the
 * same values. Query strings are signed by hashing their serialized pairs without the signature
 * key. VerifySignature later repeats that hash and compares. Tracking tickets add the organization
 * id, sign the URL and Base32-encode it into an external link.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.IO;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace LorriLia.Utils
{
	public class OCResources
	{
		/// <summary>
		/// Set only by the two resource constructors; an instance made with no arguments has none,
		/// so GetString on it throws and SetApplication publishes null.
		/// </summary>
		private ResourceManager rm;
		private const string resAppName = "RM";
		private const string resApplicationMatrix = "APPS";
		private const string resCustomResources = "CUST";
		private const string resSerialNumber = "SERIALNUM";
		private const string resSecurityRefresh = "SECURITYREFRESH";
		private const string resReminderName = "REMINDER";
		private const string resFramework = "FRAMEWORK";
		private const string resLicense = "LICENSE";
		private const string resCurrentTrustLevel = "TRUSTLEVEL";
		private const string resSqlServerVersion = "SQLSERVERVERSION";
		private const string resWhatNewLink = "WHATSNEWLINK";
		private const string qsSignature = "__S__";
		private const string qsSerialNumber = "__SerialNumber__";
		private const string qsOrganizationId = "__O__";
		private const string resUpgradingDatabase = "DBUPGRADE";
		private const string resBackgroundJobScheduler = "BACKGROUNDJOBSCHEDULER";
		private const string resDoc220Path = "DOC220PATH";
		private const string resImapCache = "IMAPCACHE";
		private const string resExperimentDefault = "EXPERIMENT";
		private const string resApplicationStartError = "APP_START_ERROR";
		
		/// <summary>
		/// Static and shared by all instances. Several getters below read through it rather than
		/// HttpContext, so it must be assigned before they are used.
		/// </summary>
		public static HttpApplicationState ApplicationContext;

		#region Constructors
		public OCResources(string baseName, string resDir)
		{
			// The directory is the virtual directory plus resDir mapped to disk, with a separator
			// appended so the manager finds baseName's resource files inside it.
			rm = ResourceManager.CreateFileBasedResourceManager(
				baseName,
				HttpContext.Current.Server.MapPath(AppSettings.VDirPath + resDir) + Path.DirectorySeparatorChar,
				null);

			if (rm == null)
			{
				throw new OCException(ExceptionType.SystemError, "Resource Not Found");
			}
		}

		public OCResources(string baseName)
		{
			// Looks up embedded resources in the LorriLia assembly under the prefixed name, so
			// baseName "Strings" becomes "LorriLia.Strings".
			rm = new ResourceManager("LorriLia." + baseName, Assembly.Load("LorriLia"));

			if (rm == null)
			{
				throw new OCException(ExceptionType.SystemError, "Resource Not Found");
			}
		}

		public OCResources()
		{
		}
		#endregion

		/// <summary>
		/// With isQueryString false the input is a full URL. For example, "a.aspx?x=1" splits into
		/// path "a.aspx?" and query "x=1", and only the query is signed and rebuilt. A URL without
		/// "?" still ends up with "?" before the pairs.
		/// </summary>
		public static string AddSignature(string input, bool isQueryString)
		{
			string queryString;
			string urlPath = string.Empty;
			if (isQueryString)
				queryString = input;
			else
			{
				var urlParts = SeparatePathAndQuery(input);
				queryString = urlParts[1];
				urlPath = urlParts[0] + "?";
			}

			var nvc = OCSerialize.QueryStringDeserialize(queryString);

			//make sure there is no existing signature in the query string.
			nvc.Remove(qsSignature);

			// VerifySignature removes the same key and hashes the same serialization, so the two
			// methods must stay in step or every link fails to verify.
			string hash = OCSecurity.UrlSafeHash(OCSerialize.QueryStringSerialize(nvc));
			nvc.Add(qsSignature, hash);

			return urlPath + OCSerialize.QueryStringSerialize(nvc);
		}

		/// <summary>
		/// Returns the organization id only when its key is present and its value parses as an int.
		/// A missing key, "abc", or a repeated key whose values join as "1,2" all return null.
		/// </summary>
		public static int? GetOrganizationIdFromQueryString(string queryString)
		{
			var nvc = HttpUtility.ParseQueryString(queryString);
			int orgId;
			foreach (string key in nvc.Keys)
			{
				if (key == qsOrganizationId)
				{
					if (int.TryParse(nvc[key], out orgId))
					{
						return orgId;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// An empty or null query string passes with no check. A non-empty one throws a
		/// SecurityError if the signature key is missing or its value differs from the recomputed
		/// hash, compared exactly.
		/// </summary>
		public static void VerifySignature(string queryString)
		{
			if (string.IsNullOrEmpty(queryString))
			{
			}
			else
			{
				var nvc = OCSerialize.QueryStringDeserialize(queryString);
				var incomingSignature = nvc[qsSignature];

				if (string.IsNullOrEmpty(incomingSignature))
				{
					throw new OCException(ExceptionType.SecurityError, "Error: Digital signature is not found in the url and it cannot be verified.");
				}

				nvc.Remove(qsSignature);
				
				var generatedSignature = OCSecurity.UrlSafeHash(OCSerialize.QueryStringSerialize(nvc));

				if (incomingSignature != generatedSignature)
				{
					throw new OCException(ExceptionType.SecurityError, "Error: Could not match the url digital signature. The url is malformed or is not created for this site.");
				}
			}
		}

		/// <summary>
		/// Signs with the encrypted serialization instead of the URL-safe hash. When isAddOrgId is
		/// set, the organization id comes from the session's GroupId.
		/// </summary>
		public string EncodeQueryString(string val, bool isAddOrgId)
		{
			var nvc = OCSerialize.QueryStringDeserialize(val);
			if (isAddOrgId)
			{
				nvc.Add(qsOrganizationId, SessionSettings.GroupId.ToString());
			}

			// The serial number goes only into the copy, so it is covered by the signature but
			// never appears in the returned query string.
			var nvcClone = new NameValueCollection(nvc);
			nvcClone.Add(qsSerialNumber, SerialNumberResource);
			
			string hashText = BaseConversion.ToBase64UrlSafeString(OCSecurity.EncryptPassword(OCSerialize.QueryStringSerialize(nvcClone)));
			
			nvc.Add(qsSignature, hashText);

			return OCSerialize.QueryStringSerialize(nvc);
		}

		public string GetString(string txt)
		{
			return rm.GetString(txt);
		}

		/// <summary>
		/// Returns the key unchanged without consulting rm, so this["Save"] yields "Save".
		/// </summary>
		public string this[string res]
		{
			get { return res; }
		}

		public static void Remove()
		{
			HttpContext.Current.Application[resAppName] = null;
		}

		/// <summary>
		/// Publishes this instance's manager for the whole application and resets the reminder
		/// counter to 0. Remove clears only the manager.
		/// </summary>
		public void SetApplication()
		{
			HttpContext.Current.Application[resAppName] = rm;
			HttpContext.Current.Application[resReminderName] = 0;
		}

		/// <summary>
		/// Only the part before "?" goes through custom overrides, and the query is re-attached as
		/// is. For example, "x.aspx?e=1" becomes the virtual directory plus the override or
		/// "x.aspx", then "?e=1". Text after a second "?" is not kept.
		/// </summary>
		public string AppPath(string name)
		{
			string[] app = name.Split("?".ToCharArray());
			string app0 = AppSettings.VDirPath + replaceCustom(app[0]);

			return app.Length > 1 ? app0+"?"+app[1] : app0;
		}

		public string ImagePath(string name)
		{
			return AppSettings.VDirPath + replaceCustom("images/" + name);
		}

		/// <summary>
		/// The locale from the request items is concatenated straight between "APP_DATA/" and the
		/// name with no separator added. A null locale adds nothing.
		/// </summary>
		public string ResourceAppPath(string name)
		{
			string lang = (string)HttpContext.Current.Items["resourceLocale"];
			return AppSettings.VDirPath + replaceCustom("APP_DATA/" + lang + name);
		}

		public string DocsAppPath(string name)
		{
			string lang = (string)HttpContext.Current.Items["docsLocale"];
			return AppSettings.VDirPath + replaceCustom("docs/" + lang + name);
		}

		public string UrlPath(string name)
		{
			return AppSettings.ServerUrl + replaceCustom(name);
		}

		public string DiskPath(string name)
		{
			return OCConvert.ToDiskPath(replaceCustom(name));
		}

		/// <summary>
		/// Outside a request there is no HttpContext, so the locale is empty and the path is still
		/// built.
		/// </summary>
		public string ResourceDiskPath(string name)
		{
			string lang = HttpContext.Current == null ? string.Empty : (string)HttpContext.Current.Items["resourceLocale"];
			return OCConvert.ToDiskPath(replaceCustom("APP_DATA/" + lang + name));
		}

		/// <summary>
		/// Keeps everything from the first "images" onward and strips double quotes, so
		/// "\"/app/images/a.gif\"" gives "images/a.gif". No override is applied. A name without
		/// "images" makes Substring throw.
		/// </summary>
		public string ImageDiskPath(string name)
		{
			return OCConvert.ToDiskPath(name.Substring(name.IndexOf("images")).Replace("\"", ""));
		}

		public List<int> LicensedApplications
		{
			get { return (List<int>)HttpContext.Current.Application[resApplicationMatrix]; }
			set { HttpContext.Current.Application[resApplicationMatrix] = value; }
		}

		public Dictionary<string, string> ExperimentDefaults
		{
			get { return (Dictionary<string, string>)HttpContext.Current.Application[resExperimentDefault]; }
			set { HttpContext.Current.Application[resExperimentDefault] = value; }
		}

		public Hashtable CustomResources
		{
			get { return HttpContext.Current == null ? null : (Hashtable)HttpContext.Current.Application[resCustomResources]; }
			set	{ HttpContext.Current.Application[resCustomResources] = value; }
		}

		public string SerialNumberResource
		{
			get { return (string)HttpContext.Current.Application[resSerialNumber]; }
			set { HttpContext.Current.Application[resSerialNumber] = value; }
		}

		public string ApplicationStartError
		{
			get { return (string)HttpContext.Current.Application[resApplicationStartError]; }
			set { HttpContext.Current.Application[resApplicationStartError] = value; }
		}

		public bool IsUpgradingDatabase
		{
			// Unboxes directly, so reading before a value is stored throws instead of returning
			// false.
			get { return (bool)ApplicationContext[resUpgradingDatabase]; }
			set { HttpContext.Current.Application[resUpgradingDatabase] = value; }
		}

		public string Doc220
		{
			get { return (string)ApplicationContext[resDoc220Path]; }
			set { HttpContext.Current.Application[resDoc220Path] = value; }
		}

		public ArrayList ImapConnectionCache
		{
			get { return (ArrayList)ApplicationContext[resImapCache]; }
			set { HttpContext.Current.Application[resImapCache] = value; }
		}

		/// <summary>
		/// An unset key reads as DateTime.MinValue instead of throwing on the unboxing cast.
		/// </summary>
		public DateTime SecurityRefreshResources
		{
			get
			{
				object res = HttpContext.Current.Application[resSecurityRefresh];
				return res == null ? DateTime.MinValue : (DateTime)HttpContext.Current.Application[resSecurityRefresh];
			}
			set
			{
				HttpContext.Current.Application[resSecurityRefresh] = value;
			}
		}
		/// <summary>
		/// Only Low and Medium count, so Minimal, High and Unrestricted all give false.
		/// </summary>
		public bool IsMediumOrLowTrust()
		{
			return CurrentTrustLevel == AspNetHostingPermissionLevel.Low || //low - partial trust
					CurrentTrustLevel == AspNetHostingPermissionLevel.Medium;
		}

		public AspNetHostingPermissionLevel CurrentTrustLevel
		{
			get
			{
				// Any failure, such as an unset key or an unassigned ApplicationContext, is logged
				// and treated as High trust.
				try
				{
					return (AspNetHostingPermissionLevel)ApplicationContext[resCurrentTrustLevel];
				}
				catch (Exception ex)
				{
					OCLogger.WriteException(new OCException(ex.Message));
					return AspNetHostingPermissionLevel.High;
				}
			}
			set{ApplicationContext[resCurrentTrustLevel] = value;}
		}

		public object BackgroundJobScheduler
		{
			get { return ApplicationContext[resBackgroundJobScheduler]; }
			set { ApplicationContext[resBackgroundJobScheduler] = value; }
		}

		public object License
		{
			get { return HttpContext.Current.Application[resLicense]; }
			set	{ HttpContext.Current.Application[resLicense] = value; }
		}

		public string SqlServerVersion
		{
			get { return (string)HttpContext.Current.Application[resSqlServerVersion]; }
			set { HttpContext.Current.Application[resSqlServerVersion] = value; }
		}

		public string WhatsNewLink
		{
			get
			{
				object whatsNewLink = HttpContext.Current.Application[resWhatNewLink];
				if (whatsNewLink == null)
				{
					return null;
				}
				return (string)whatsNewLink;
			}
			set { HttpContext.Current.Application[resWhatNewLink] = value; }
		}

		public object FrameworkResource
		{
			get { return HttpContext.Current.Application[resFramework]; }
			set { HttpContext.Current.Application[resFramework] = value; }
		}

		/// <summary>
		/// Keys in the custom table must be lower-case because the entry is lowered before lookup.
		/// On a miss, or when there is no table (for example, no HttpContext), the entry is
		/// returned with its original case.
		/// </summary>
		private string replaceCustom(string entry)
		{
			Hashtable htResCustom = CustomResources;
			if (htResCustom != null)
			{
				return htResCustom[entry.ToLower()] == null ? entry : (string)htResCustom[entry.ToLower()];
			}
			else
			{
				return entry;
			}
		}

		/// <summary>
		/// OCLogger.GetSwitchHandle reads this list by casting a TraceDebugSwitch value to an
		/// index, so the order FunctionCall, Debug, AssertFail must match that enum.
		/// </summary>
		public void SetupSwitchesForDebugging()
		{
			ArrayList bsl = new ArrayList();
			bsl.Add(new System.Diagnostics.BooleanSwitch("FunctionCall", "Trace Function Call"));
			bsl.Add(new System.Diagnostics.BooleanSwitch("Debug", "The Debug Statement"));
			bsl.Add(new System.Diagnostics.BooleanSwitch("AssertFail", "The Assert Condition Failed"));
			HttpContext.Current.Application[Constants.ResTraceFlag] = bsl;
		}

		/// <summary>
		/// Versions not matched below, such as Win32NT major 6 or higher, leave the name empty. The
		/// result is then a space followed by the raw OS version in parentheses.
		/// </summary>
		public static string GetOSVersion()
		{
			string os = string.Empty;

			System.OperatingSystem myOS = System.Environment.OSVersion;
			switch (myOS.Platform)
			{
				case System.PlatformID.Win32Windows:
					switch (myOS.Version.Minor)
					{
						case 0:
							os = "Windows 95";
							break;
						case 10:
							if (myOS.Version.Revision.ToString() == "2222A")
								os = "Windows 98 Second Edition";
							else
								os = "Windows 98";
							break;
						case 90:
							os = "Windows Me";
							break;
					}
					break;
				case System.PlatformID.Win32NT:
					switch (myOS.Version.Major)
					{
						case 3:
							os = "Windows NT 3.51";
							break;
						case 4:
							os = "Windows NT 4.0";
							break;
						case 5:
							if (myOS.Version.Minor == 0)
								os = "Windows 2000";
							else
							{
								if (myOS.Version.ToString().IndexOf("5.2.3790.0") >= 0)
								{
									os = "Windows Server 2003";
								}
								else
								{
									os = "Windows XP";
								}
							}
							break;
					}
					break;
			}
			return os + " (" + Environment.OSVersion + ")";
		}

		/// <summary>
		/// Returns an empty string when valid and an error message otherwise. Spaces and hyphens
		/// are removed from the caller's variable through the ref parameter even when validation
		/// fails.
		/// </summary>
		public string ValidateCreditCard(ref string value)
		{
			try
			{
				value = value.Replace(" ", "").Replace("-", "");
				// After stripping, only 13 to 16 digits are accepted.
				Regex r = new Regex(@"^\d{13,16}$");
				if (!r.IsMatch(value))
				{
					return "Card Number should contain only numbers along with space or hyphen(-)";
				}
				else
				{
					//Step 1 
					int total = 0;
					//Step 2
					bool altBit = false;
					// This is the Luhn checksum: walking from the rightmost digit, every second
					// digit is doubled and 9 is subtracted when the result exceeds 9 (8 gives 16,
					// then 7). For "4111111111111111", the eight undoubled 1s give 8, seven
					// doubled 1s give 14 and the doubled 4 gives 8. The total is 30, which divides
					// by 10, so the number is valid.
					for (int i = value.Length - 1; i >= 0; i--)
					{
						//Step 3 
						if (altBit)
						{
							int tmp = Convert.ToByte(value.Substring(i, 1)) * 2;
							if (tmp > 9)
								tmp = tmp - 9;
							//Step 4
							total = total + tmp;
						}
						else
							//Step 5
							total = total + Convert.ToInt32(value.Substring(i, 1));
						altBit = !altBit;
					}
					//Step 6
					if (total % 10 == 0)
						return string.Empty;
					else
						return "The Card Number you entered is not a vaild number";
				}
			}
			catch (Exception)
			{
				// A null value or any other exception is reported as an invalid number instead of
				// propagating.
				return "The Card Number you entered is not a vaild number";
			}
		}

		#region Ticket

		/// <summary>
		/// Returns the path and query as two entries, with an empty query when there is no "?".
		/// More than one "?" throws a ProgramError.
		/// </summary>
		private static List<string> SeparatePathAndQuery(string url)
		{
			var urlParts = new List<string>();
			var pathAndQuery = url.Split("?".ToCharArray());
			if (pathAndQuery.Length > 2)
			{
				throw new OCException(ExceptionType.ProgramError, "Invalid url Format: " +url);
			}
			urlParts.Add(pathAndQuery[0]);
			urlParts.Add(pathAndQuery.Length == 1 ? string.Empty : pathAndQuery[1]);
			return urlParts;
		}

		#region web ticket tracker

		/// <summary>
		/// The case URL with organization id is signed and then Base32-encoded whole, so it travels
		/// as a single url parameter to the external site's default.aspx. caseId and binderId are
		/// inserted without encoding.
		/// </summary>
		public string CreateTrackingTicket(string caseId, string binderId, int groupId)
		{
			var queryString = "tracker/ViewCase.aspx?mode=edit&id=" + caseId + "&pNum=" + binderId + "&__O__=" + groupId;
			queryString = AddSignature(queryString, false);
			var encoded = BaseConversion.ToBase32String(queryString);
			
			return string.Format("{0}default.aspx?url={1}", AppSettings.ExternalSiteRoot, encoded);
		}

		public string CreateTrackingTicket(string url, int groupId)
		{
			// The organization id is appended with "&", so url must already carry a query string.
			// Otherwise it ends up in the path and the signature follows a trailing "?".
			var queryString = url + "&__O__=" + groupId;
			queryString = AddSignature(queryString, false);
			var encoded = BaseConversion.ToBase32String(queryString);

			return string.Format("{0}default.aspx?url={1}", AppSettings.ExternalSiteRoot, encoded);
		}

		#endregion

		#endregion

	}
}
