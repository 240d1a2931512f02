/*
 * Holds the terms of a license read from an XML document and turns them into display strings, end
 * dates and a list of allowed application ids. The XML constructor fills the fields once. It reads
 * the root's Data children, checks the Signature hash through CheckValid for Permanent licenses,
 * and wraps any failure in an OCException. After that, the start date parts (_yr, _mn, _dy) feed
 * every date property, with _nd, _np and _ne added as day counts; -1 in _nd or _np means no end.
 * The properties recompute on each read, so a change made through a setter shows up in later
 * results.
 */
using LorriLia.Utils;
using System;
using System.IO;
using System.Xml;
using LorriLia.Tools.Utility;
using System.Collections;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for OCSysInfo
	/// </summary>
	public class OCSysInfo
	{
		/// <summary>
		/// Sentinel stored in _nu for a license with no user cap; NumberOfUsers shows it as
		/// "Unlimited" and IsUnlimited tests for it.
		/// </summary>
		private const int UnlimitedUsers = -1001;

		int _nu; //number of users
		int _nd; //number of days
		/// <summary>
		/// Comma-separated application ids from the license, or "-1" for all applications; Al
		/// parses it again on each read.
		/// </summary>
		string _alStr; 
		/// <summary>
		/// _mn, _dy and _yr are the start date parts parsed from the ValidFrom text, and every date
		/// calculation builds on them.
		/// </summary>
		int _mn;
		int _dy;
		int _yr;
		int _np; //number of days for upgrade
		int _ne; //premium evaluation period
		/// <summary>
		/// In the XML constructor this starts true and is cleared only after a Permanent license
		/// passes CheckValid.
		/// </summary>
		bool _isEval;
		string _productName;
		string _hostName;
		string _email;
		string _aspCode;
		string _serialNumber;
		int _edition;

		public int Edition
		{
			get { return _edition; }
			set { _edition = value; }
		}

		/// <summary>
		/// Values for an object built in code: no users, no premium evaluation days, and
		/// NotAvailable for the other day counts and the start date parts.
		/// </summary>
		public OCSysInfo()
		{
			_nu = 0;
			_nd = Utils.Constants.NotAvailable;
			_mn = Utils.Constants.NotAvailable;
			_dy = Utils.Constants.NotAvailable;
			_yr = Utils.Constants.NotAvailable;
			_np = Utils.Constants.NotAvailable;
			_ne = 0;
			_isEval = true; // applicable for all products
			_alStr = null;
			_productName = string.Empty;
			_hostName = string.Empty;
			_email = string.Empty;
			_aspCode = string.Empty;
			_serialNumber = string.Empty;
		}

		/// <summary>
		/// Reads a license document whose root has Data and Signature children. SelectSingleNode
		/// returns null for a missing path, so every node read through InnerText must exist. Only
		/// Data/Edition is optional.
		/// </summary>
		public OCSysInfo(StringReader stringReader)
		{
			_isEval = true;		//default, applicable for all products
			try
			{
				XmlDocument doc = new XmlDocument();
				XmlTextReader reader = new XmlTextReader(stringReader);
				doc.Load(reader);
				reader.Close();
				XmlNode _rootNode = doc.DocumentElement;
				_serialNumber = _rootNode.SelectSingleNode("Data/SerialNumber").InnerText;
				string licType = _rootNode.SelectSingleNode("Data/Type").InnerText;
				_productName = _rootNode.SelectSingleNode("Data/ProductCode").InnerText;
				string validFrom = string.Empty;
				// A Permanent license must pass the hash check before any of its numbers are read;
				// a failed check throws, so _isEval stays true in that case.
				if (licType == "Permanent")
				{
					CheckValid(doc);
					_isEval = false;
					_nu = Convert.ToInt32(_rootNode.SelectSingleNode("Data/NumberOfUsers").InnerText);
					_nd = Convert.ToInt32(_rootNode.SelectSingleNode("Data/LicenseDuration").InnerText);
					_np = Convert.ToInt32(_rootNode.SelectSingleNode("Data/UpgradeDuration").InnerText);
					validFrom = _rootNode.SelectSingleNode("Data/ValidFrom").InnerText;
				}
				else
				{
					_nu = 5;
					_nd = 30;
					_np = 30;
				}
				// ValidFrom is read as yyyyMMdd: four year digits, then two month digits, then two
				// day digits.
				_yr = Convert.ToInt32(validFrom.Substring(0, 4));
				_mn = Convert.ToInt32(validFrom.Substring(4, 2));
				_dy = Convert.ToInt32(validFrom.Substring(6, 2));

				_ne = Convert.ToInt32(_rootNode.SelectSingleNode("Data/PremiumEvaluationDuration").InnerText);
				_alStr = _rootNode.SelectSingleNode("Data/ApplicationCodes").InnerText;
				_hostName = _rootNode.SelectSingleNode("Data/HostName").InnerText;
				_email = _rootNode.SelectSingleNode("Data/Email").InnerText;
				_aspCode = _rootNode.SelectSingleNode("Signature/AspCode").InnerText;

				// A missing Edition node gives 0 and ends the constructor early; this is the last
				// step, so the return skips nothing else.
				if (_rootNode.SelectSingleNode("Data/Edition") == null)
				{
					_edition = 0;
					return;
				}

				var s = _rootNode.SelectSingleNode("Data/Edition").InnerText;

				// Edition text that is not an integer also falls back to 0 instead of failing the
				// load.
				_edition = int.TryParse(s, out int n) ? n : 0;
			}
			catch (Exception ex)
			{
				// Any failure surfaces as an XMLLicenseParse OCException with the original kept as
				// the inner exception, including the ValidationFail from CheckValid, a missing
				// node or a bad number.
				throw new OCException(ExceptionType.XMLLicenseParse, "OCSysInfo::OCSysInfo - " + ex.Message, ex);
			}
		}

		/// <summary>
		/// Recomputes the signature with License.GetHash over the inner XML of the whole Data
		/// element plus the serial number, not over selected fields. Throws ValidationFail when the
		/// result differs from the Signature/Hash text.
		/// </summary>
		public void CheckValid(XmlDocument doc)
		{
			XmlNode _data = doc.DocumentElement.SelectSingleNode("Data");
			string _sNo = "0";
			_sNo = doc.DocumentElement.SelectSingleNode("Data/SerialNumber").InnerText;

			XmlNode _hash = doc.DocumentElement.SelectSingleNode("Signature/Hash");
			if (License.GetHash(_data.InnerXml, _sNo) != _hash.InnerText)
			{
				throw new OCException(ExceptionType.ValidationFail, "The license could not be validated (02)");
			}
		}

		public string SerialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}

		public string AspCode
		{
			get { return _aspCode; }
			set { _aspCode = value; }
		}

		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}

		public string HostName
		{
			get { return _hostName; }
			set { _hostName = value; }
		}

		public bool IsExpress
		{
			// True when the user count is 2 or less.
			get { return !(_nu > 2); }
		}

		public string ProductName
		{
			get { return _productName; }
			set { _productName = value; }
		}

		public bool IsEval
		{
			get { return _isEval; }
			set { _isEval = value; }
		}

		public int nu
		{
			get { return _nu; }
			set { _nu = value; }
		}

		public int nd
		{
			get { return _nd; }
			set { _nd = value; }
		}

		public int mn
		{
			get { return _mn; }
			set { _mn = value; }
		}

		public int dy
		{
			get { return _dy; }
			set { _dy = value; }
		}

		public int yr
		{
			get { return _yr; }
			set { _yr = value; }
		}

		public string AlStr
		{
			get { return _alStr; }
			set { _alStr = value; }
		}

		public int np
		{
			get { return _np; }
			set { _np = value; }
		}

		public int ne
		{
			get { return _ne; }
			set { _ne = value; }
		}

		/// <summary>
		/// Builds a new list on every read. It returns every application when _alStr is "-1" or the
		/// premium evaluation window is open. Otherwise it parses the comma list and skips blank
		/// entries, so "3, 5,,7" gives 3, 5 and 7. A null or empty string gives an empty list, and
		/// a non-numeric entry throws FormatException from Convert.ToInt32.
		/// </summary>
		public ArrayList Al
		{
			get
			{
				ArrayList _al = new ArrayList();
				// The "-1" test comes first, so when it matches, the start date is never built.
				if (_alStr == "-1" || IsPremiumEvaluationEffective)
				{
					_al = Framework.Constants.AllApplications();
				}
				else if (_alStr != null && _alStr != string.Empty)
				{
					string[] _alArr = _alStr.Split(',');
					for (int i = 0; i < _alArr.Length; i++)
					{
						if (_alArr[i].Trim() != string.Empty)
						{
							int applicationId = Convert.ToInt32(_alArr[i].Trim());
							_al.Add(applicationId);
						}
					}
				}

				return _al;
			}
		}

		/// <summary>
		/// Open only strictly between the start date and _ne days later, compared against local
		/// time; when _ne is 0 the window is always closed.
		/// </summary>
		private bool IsPremiumEvaluationEffective
		{
			get
			{
				DateTime Start = new DateTime(_yr, _mn, _dy);
				DateTime End = Start.AddDays(_ne);
				return Start < DateTime.Now && End > DateTime.Now;
			}
		}

		public string NumberOfUsers
		{
			get
			{
				if (_nu == UnlimitedUsers)
				{
					return "Unlimited";
				}
				else
				{
					return _nu.ToString();
				}
			}
		}

		public bool IsUnlimited
		{
			get
			{
				return _nu == UnlimitedUsers;
			}
		}

		/// <summary>
		/// Start date plus _nd days, or DateTime.MaxValue when _nd is -1. It is DateTime.MinValue
		/// when the stored parts do not form a valid date or the addition overflows. TimeLimit
		/// relies on these two sentinel values.
		/// </summary>
		public DateTime ValidUptoTimestamp
		{
			get
			{
				try
				{
					if (_nd != -1)
					{
						DateTime startDate = new DateTime(_yr, _mn, _dy);
						DateTime endDate = startDate.AddDays(_nd);
						return endDate;
					}
					else
					{
						return DateTime.MaxValue;
					}
				}
				catch
				{

				}
				return DateTime.MinValue;
			}
		}

		//for display use
		public string TimeLimit
		{
			get
			{
				OCResources _resources = new OCResources();
				DateTime dNoLimit = ValidUptoTimestamp;

				// MinValue and MaxValue are the sentinels ValidUptoTimestamp returns for a failure
				// and for no end; any other value is a real end date, formatted for display.
				if (dNoLimit == DateTime.MinValue)
				{
					// The resource lookups are keyed by their English text.
					return _resources["Error occurred in determining time limit"];
				}
				if (dNoLimit == DateTime.MaxValue)
				{
					return _resources["Infinite"];
				}

				return dNoLimit.ToString(DateTimeConst.MediumDateFormat);
			}
		}

		//for display use
		public string UpgradeTimeLimit
		{
			get
			{
				OCResources _resource = new OCResources();
				string upgradeTimeLimitStr = string.Empty;

				try
				{
					// Same rule as TimeLimit but over the upgrade period _np; it builds the date
					// itself and returns the error text from its own catch.
					if (_np != -1)
					{
						DateTime upgradeDate = new DateTime(_yr, _mn, _dy);
						upgradeDate = upgradeDate.AddDays(_np);
						upgradeTimeLimitStr = upgradeDate.ToString(DateTimeConst.MediumDateFormat);
					}
					else
					{
						upgradeTimeLimitStr = _resource["Infinite"];
					}
				}
				catch
				{
					upgradeTimeLimitStr = _resource["Error occurred in determining time limit"];
				}

				return upgradeTimeLimitStr;
			}
		}

		//for display use
		public DateTime Limit
		{
			// Gives the same result as ValidUptoTimestamp: when building the date throws, the
			// initial MinValue is returned.
			get
			{
				DateTime endDate = DateTime.MinValue;
				try
				{
					if (_nd != -1)
					{
						endDate = new DateTime(_yr, _mn, _dy);
						endDate = endDate.AddDays(_nd);
					}
					else
					{
						endDate = DateTime.MaxValue;
					}
				}
				catch
				{
				}

				return endDate;
			}
		}

		//for display use
		public DateTime UpgradeLimit
		{
			// Upgrade end as a DateTime: start plus _np days, MaxValue for -1, and MinValue when
			// the date cannot be built.
			get
			{
				DateTime upgradeDate = DateTime.MinValue;
				try
				{
					if (_np != -1)
					{
						upgradeDate = new DateTime(_yr, _mn, _dy);
						upgradeDate = upgradeDate.AddDays(_np);
					}
					else
					{
						upgradeDate = DateTime.MaxValue;
					}
				}
				catch
				{
				}

				return upgradeDate;
			}
		}

		public bool IsApplicationOk(Framework.Constants.ApplicationType aType)
		{
			return true;
		}
	}
}
