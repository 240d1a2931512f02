/*
 * Static conversion helpers that keep no state between calls. They map group enums to codes, parse
 * delimited id lists, build disk and upload paths, and format tracker fields inside DataSet rows.
 * They also encode reminder offsets, format and parse names, build small client scripts, export
 * CSV and read DBNull-tolerant values. Several of them read HttpContext.Current, AppSettings or
 * localized resources on every call. The pairs ToString/ToGroup,
 * ToReminderDateTime/ToReminderText, FoldString/UnFoldString and
 * CreateMobileKey/ExtractInfoFromMobileKey read each other's output, so changing the format on one
 * side needs the same change on the other.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Globalization;
using HtmlAgilityPack;
using System.Text.RegularExpressions;

namespace LorriLia.Utils
{
	public class OCConvert
	{
		/// <summary>
		/// Only Organization and Department get their own names, and every other value yields
		/// "None". The short form is the first letter, giving "O", "D" or "N"; ToGroup reads the
		/// first two back.
		/// </summary>
		public static string ToString(GroupType gt,bool isShort)
        {
			string groupName = "None";
			switch(gt)
			{
				case GroupType.Organization:
					groupName = "Organization";
					break;
				case GroupType.Department:
					groupName = "Department";
					break;
			}
			return (isShort)?groupName.Substring(0,1):groupName;
		}

		public static ArrayList ToArrayList(object[] arr)
		{
			ArrayList arrList = new ArrayList();

			for(int i=0;i<arr.Length;i++)
			{
				arrList.Add(arr[i]);
			}
			return arrList;
		}

		/// <summary>
		/// Reverses the short ToString form: "O" and "D" map to their groups, and any other code,
		/// including "N", null or a lowercase letter, falls back to None.
		/// </summary>
		public static GroupType ToGroup(string gType)
		{
			GroupType retVal= GroupType.None;

			switch(gType)
			{
				case "O":
					retVal = GroupType.Organization;
					break;
				case "D":
					retVal = GroupType.Department;
					break;
			}
			return retVal;
		}

		public static string ToString(GroupType gt)
        {
			return OCConvert.ToString(gt,false);
		}

		/// <summary>
		/// Every piece after the split must parse as an Int32, so an empty string or a trailing
		/// delimiter makes Convert.ToInt32 throw. For "3,7,12" with ',' the list holds 3, 7 and 12
		/// as boxed ints.
		/// </summary>
		public static ArrayList ToArrayIdsFromStringIds(string stringList, char delimiter)
        {
			if(delimiter==',')
			{
				stringList.Replace(" ", string.Empty);
			}
			string[] arrStringIds = stringList.Split(delimiter);
			ArrayList idList = new ArrayList();
			for(int i=0;i<arrStringIds.Length;i++)
			{
				idList.Add(System.Convert.ToInt32(arrStringIds[i]));
			}
			
			return idList;
		}

		/// <summary>
		/// When HttpContext.Current is null the name is appended to the development folder; inside
		/// a request it is resolved under the virtual directory by Server.MapPath.
		/// </summary>
		public static string ToDiskPath(string name)
        {
			return ((HttpContext.Current==null)?Constants.DefaultDevelopmentFolder +name:HttpContext.Current.Server.MapPath(AppSettings.VDirPath +name));
		}

		/// <summary>
		/// Upload paths are plain concatenation onto AppSettings.UploadFolderPath, so that setting
		/// must end with a separator. User files go under usr220, group files under grp220 and site
		/// files under site220.
		/// </summary>
		public static string ToUploadUserPath(string name)
        {
			return AppSettings.UploadFolderPath + "usr220\\" + name;
		}

		public static string ToUploadGroupPath(string name)
        {
            return AppSettings.UploadFolderPath + "grp220\\" + name;
        }
        public static string ToUploadGroupDocumentPath(int groupId, string name)
        {
            return OCConvert.ToUploadGroupDocumentPath(groupId) + "\\" + name;
        }
        /// <summary>
        /// Builds UploadFolderPath + grp220\{groupId}\ + the Doc220 resource value, so groupId 5
        /// gives ...grp220\5\ followed by that folder name. The two-argument overload adds one more
        /// backslash and the file name.
        /// </summary>
        public static string ToUploadGroupDocumentPath(int groupId)
        {
            var ocResources = new OCResources();
            var docDir = ocResources.Doc220;
            return $"{AppSettings.UploadFolderPath}grp220\\{groupId}\\{docDir}";
        }
        public static string ToUploadSitePath(string name)
        {
            return AppSettings.UploadFolderPath + "site220\\" +name;
        }
        /// <summary>
        /// Uses the same web/non-web split as ToDiskPath but inside App_Data. The non-web branch
        /// joins with a backslash, while the web branch uses a forward slash because MapPath takes
        /// a virtual path.
        /// </summary>
        public static string ToResourcePath(string name)
        {
			return (HttpContext.Current==null)?
                        Constants.DefaultDevelopmentFolder + "App_Data\\" + name:
                        HttpContext.Current.Server.MapPath(AppSettings.VDirPath + "App_Data/" + name);
		}

		/// <summary>
		/// Has no fallback for a missing request, so it needs a live HttpContext; the name goes to
		/// MapPath unchanged.
		/// </summary>
		public static string ToDiskAppPath(string name)
        {
			return HttpContext.Current.Server.MapPath(name);
		}

		/// <summary>
		/// Compares the input against the localized Yes and No resource strings; any other text,
		/// including null, maps to Constants.BooleanNo.
		/// </summary>
		public static string ConvertTrackerScreenToBooleanDB(string tciVal)
        {
			var resources = new OCResources();
			var retVal = Constants.BooleanNo;
	
			if(tciVal==resources["Yes"])
            {
				retVal = Constants.BooleanYes;
			}
            else if(tciVal == resources["No"])
            {
				retVal = Constants.BooleanNo;
			}
			return retVal;
		}

		/// <summary>
		/// Reverses the method above: a stored value that is neither BooleanYes nor BooleanNo
		/// becomes an empty string rather than a localized word.
		/// </summary>
		public static string ConvertTrackerBooleanDBToScreen(string tciVal)
        {
			var retVal = String.Empty;
			var resources = new OCResources();
			if(tciVal==Constants.BooleanYes)
            {
				retVal = resources["Yes"];
			}
            else if(tciVal==Constants.BooleanNo)
            {
				retVal = resources["No"];
			}
			return retVal;
		}

		/// <summary>
		/// Rewrites date cells of the data table in place, with each field-table row describing one
		/// field. A field whose id is above 13 is read from data column i − 2, where i is its row
		/// index, so the field on row 5 maps to column 3. Ids of 13 or less give position −1 and
		/// are skipped.
		/// </summary>
		public static void ConvertTrackerDateToScreen(DataSet ds, int fieldTable, int dataTable)
        {
			DataRow dr ;
			int position = -1;

			for(var i=0;i<ds.Tables[fieldTable].Rows.Count;i++)
            {
				dr = ds.Tables[fieldTable].Rows[i];
				position = System.Convert.ToInt32(dr["id"])>13 ? i -2:-1;
				if(dr["type"].ToString() == Constants.UdfDateName && position>0)
                {
					foreach(DataRow dr2 in ds.Tables[dataTable].Rows)
                    {	
						// DBNull converts to an empty string, so such cells are skipped. Other
						// cells are read as MM/dd/yyyy and rewritten in the medium date format.
						if(dr2[position]!=null && dr2[position].ToString()!="")
                        {
							dr2[position] =OCDateTime.ParseExact(Convert.ToString(dr2[position]),"MM/dd/yyyy").Date.ToString(DateTimeConst.MediumDateFormat);	
						}
					}
				}
			}			
		}

		/// <summary>
		/// Uses the same field-to-column rule as ConvertTrackerDateToScreen, applied to boolean
		/// fields. Each stored flag is replaced by its localized Yes or No text through the string
		/// overload.
		/// </summary>
		public static void ConvertTrackerBooleanDBToScreen(DataSet ds, int fieldTable, int dataTable)
        {
			DataRow dr ;
			int position = -1;

			for(var i=0;i<ds.Tables[fieldTable].Rows.Count;i++)
            {
				dr = ds.Tables[fieldTable].Rows[i];
				position = System.Convert.ToInt32(dr["id"])>13 ? i -2:-1;
				if(dr["type"].ToString() == Constants.UdfBooleanName && position>0)
                {
					foreach(DataRow dr2 in ds.Tables[dataTable].Rows)
                    {
						// DBNull is not null, so such cells pass this check; their text is empty,
						// so they become an empty string.
						if(dr2[position]!=null)
							dr2[position] = ConvertTrackerBooleanDBToScreen(dr2[position].ToString());
					}
				}
			}			
		}

		/// <summary>
		/// Cuts the text into 75-character pieces joined by CRLF plus one space, so every
		/// continuation line starts with a space. A 160-character string becomes pieces of 75, 75
		/// and 10, and input of 75 or fewer characters comes back unchanged.
		/// </summary>
		public static string FoldString(string str)
        {
			var retString = string.Empty;
			while(str.Length>75)
            {
				retString = retString + str.Substring(0, 75) + "\r\n ";
				str = str.Substring(75);
			}
			retString = retString + str;
			return retString;
		}

		/// <summary>
		/// Undoes FoldString by removing each line break (CRLF or bare LF) that is followed by a
		/// space or tab, together with that one whitespace character.
		/// </summary>
		public static string UnFoldString(string str)
        {
			return System.Text.RegularExpressions.Regex.Replace(str,@"(\r\n|\n)[ \t]","");
		}

		/// <summary>
		/// Reads codes such as "h:2": the first letter picks minutes, hours or days, and the number
		/// after the first colon is subtracted, so "h:2" with a 10:00 start gives 8:00. Empty input
		/// or an unknown letter returns DateTime.MinValue, and a missing or non-numeric number
		/// makes ToInt32 throw.
		/// </summary>
		public static DateTime ToReminderDateTime(DateTime startTime, string whenToRemind)
        {
			var retVal = DateTime.MinValue;
			if(!string.IsNullOrEmpty(whenToRemind))
            {
				var numVal = System.Convert.ToInt32(whenToRemind.Substring(whenToRemind.IndexOf(":") + 1 ));
				switch(whenToRemind.Substring(0, 1).ToLower())
                {
					case "m":
						retVal = startTime.AddMinutes(-1 * numVal);
						break;
					case "h":
						retVal = startTime.AddHours(-1 * numVal);
						break;
					case "d":
						retVal = startTime.AddDays(-1 * numVal);
						break;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Writes the gap in the format ToReminderDateTime reads. It uses the largest nonzero unit
		/// among whole days, the hours component and the minutes component. Seconds are ignored, so
		/// a gap under one minute returns an empty string.
		/// </summary>
		public static string ToReminderText(DateTime startTime, DateTime remindTime)
        {
			var timeVal =0;
            var ts =startTime.Subtract(remindTime);
			timeVal = ts.Days;
			if(timeVal!=0)
            {
				// Days snap down to 14, 7 or 5 when at least that large, so 10 days gives "d:7"; 1
				// to 4 days and negative gaps pass through unchanged.
				if(timeVal>=14) timeVal = 14; else if(timeVal>=7) timeVal = 7; else if(timeVal>=5) timeVal= 5;
				return "d:" + timeVal;
			}
            else
            {
				// The hours component is used as is, not snapped, so 3 hours 40 minutes yields
				// "h:3".
				timeVal = ts.Hours;
				if(timeVal!=0)				
                {
					return "h:" + timeVal;
				}
                else
                {
					timeVal = ts.Minutes;
					if(timeVal!=0)
                    {
						// Minutes snap down to 45, 30, 15, 10, 5 or 1, so 20 minutes gives "m:15".
						if(timeVal>=45) timeVal = 45; else if(timeVal>=30) timeVal = 30; else if(timeVal>=15) timeVal= 15;else if(timeVal>=10) timeVal = 10;else if(timeVal>=5) timeVal = 5; else if(timeVal>=1) timeVal = 1;
						return "m:" + timeVal;
					}
					else
						return string.Empty;
				}
			}	
			
		}

		/// <summary>
		/// Null and the literal text "null" both give an empty list. Anything else must be
		/// comma-separated integers, so an empty string or a trailing comma throws in ToInt32.
		/// </summary>
		public static ArrayList ConvertIntCSVToArrayList(string idList)
        {
			var retVal = new ArrayList();
			if(idList == null || idList == "null")
				return retVal;
			var lst = idList.Split(",".ToCharArray());
			for(var i=0; i<lst.Length; i++)
			{
				retVal.Add(System.Convert.ToInt32(lst[i]));
			}
			return retVal;
		}

        /// <summary>
        /// Text that fails to parse returns 0.0. NumberStyles.Number accepts a sign, a decimal
        /// point and thousands separators, read in the current culture because the provider is
        /// null.
        /// </summary>
        public static double ToDouble(string str)
        {
            var o = 0.0;
            double.TryParse(str, NumberStyles.Number, null, out o);
            return o;
        }

        public static string ToFullName(string lastName, string firstName)
        {
            return OCConvert.ToFullName(lastName, firstName, SortByName.LastName);
        }

        /// <summary>
        /// Joins the first letters of first and last name ("Ann", "Lee" → "AL"). When one name is
        /// empty it takes the first two letters of the other ("Lee" → "Le"). Both empty gives an
        /// empty string, and letter case is kept as given.
        /// </summary>
        public static string ToInitial(string lastName, string firstName)
        {
            var name = string.Empty;
            if (firstName != string.Empty && lastName != string.Empty)
            {
                name = firstName[0] + "" + lastName[0];
            }
            if (firstName == string.Empty && lastName != string.Empty)
            {
                name = lastName.ToCharArray().Count() > 1 ? lastName[0] + "" + lastName[1] : lastName[0] + "";
            }
            if (firstName != string.Empty && lastName == string.Empty)
            {
                name = firstName.ToCharArray().Count() > 1 ? firstName[0] + "" + firstName[1] : firstName[0] + "";
            }
            return name;
        }

        /// <summary>
        /// When either name is empty, only the other one (possibly empty) precedes the email in
        /// parentheses. Otherwise the result is "Last, First (email)".
        /// </summary>
        public static string ToFullName(string lastName, string firstName, string emailAddress)
        {
            var fullName = string.Empty;
            if (lastName == string.Empty || firstName == string.Empty)
            {
                fullName = (firstName == string.Empty ? lastName : firstName) + " (" + emailAddress + ")";
            }
            else
            {
                fullName = lastName + ", " + firstName + " (" + emailAddress + ")";
            }
            return fullName;
        }

        /// <summary>
        /// Index 0 gets the text before the separator and index 1 the text after it. FirstName mode
        /// splits at the last space ("Mary Ann Lee" → ["Mary Ann", "Lee"]); other modes split at
        /// the last comma ("Lee, Mary" → ["Lee", "Mary"]). With no separator the trimmed name goes
        /// to index 0 and index 1 is empty.
        /// </summary>
        public static string[] ParseFullName(string name, SortByName inputMode)
        {
            var retVal = new string[2];
            var index = inputMode == SortByName.FirstName ? name.LastIndexOf(" ") : name.LastIndexOf(",");
            if (index < 0)
            {
                retVal[0] = name.Trim();
                retVal[1] = string.Empty;
                return retVal;
            }
            retVal[0] = name.Substring(0, index).Trim();
            retVal[1] = name.Substring(index + 1).Trim();
            return retVal;
        }

		/// <summary>
		/// Expects the stored "Last,First" form, so "Lee,Ann" becomes "Ann Lee" by default. Only
		/// the first two comma-separated parts are used, and text without a comma throws when
		/// res[1] is read.
		/// </summary>
		public static string ToFullName(object dbStandardFullName, SortByName outputMode = SortByName.FirstName)
		{
			var res = ((string)dbStandardFullName).Split(",".ToCharArray()); // split the name to first and last names
			return OCConvert.ToFullName(res[0], res[1], outputMode);
		}

		/// <summary>
		/// If either part is null or empty the other is returned alone. Otherwise LastName order
		/// gives "Lee, Ann" and any other mode gives "Ann Lee".
		/// </summary>
		public static string ToFullName(string lastName, string firstName, SortByName sortByName)
        {
            if (string.IsNullOrEmpty(lastName))
            {
                return firstName;
            }
            else if (string.IsNullOrEmpty(firstName))
            {
                return lastName;
            }
            else
                return sortByName == SortByName.LastName ? lastName + ", " + firstName : firstName + " " + lastName;
        }

        /// <summary>
        /// Tries the exact format in the current culture first, and a failure leaves MinValue. Only
        /// then, and only when isThorough is set, is a general parse tried. Input that really
        /// equals MinValue also triggers the fallback, and total failure returns MinValue.
        /// </summary>
        public static DateTime ToDate(string strDateTime, string format, bool isThorough)
        {
            var retVal = DateTime.MinValue;
            DateTime.TryParseExact(strDateTime, format, CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out retVal);
            if (retVal == DateTime.MinValue & isThorough)
            {
                DateTime.TryParse(strDateTime, out retVal);
            }
            return retVal;
        }
        
        public static string ToShortDateString(DateTime dt)
        {
            return dt.ToString("d");
        }

		/// <summary>
		/// Produces an onclick body that returns the user's answer to a browser confirm dialog, so
		/// declining cancels the click. The text is placed between single quotes as given.
		/// </summary>
		public static string ToJavascriptConfirmString(string confirmStr)
		{
			return "return confirm('" + confirmStr + "');";
		}

		/// <summary>
		/// Builds a JavaScript function expression that takes button and args and passes them, with
		/// the text, to the client-side ButtonConfirmMessage function.
		/// </summary>
		public static string ToJavascriptButtonConfirmString(string confirmStr)
		{
			return "function(button, args){ButtonConfirmMessage(button, args, '" + confirmStr + "');}";
		}

        /// <summary>
        /// Rebuilt from the localized resource on each read. As a javascript: URL it shows the
        /// message and returns false, so the click goes no further.
        /// </summary>
        public static string FreeGuardAlertString
		{
			get
			{
				var resources = new OCResources();
				return "javascript:{window.alert('" + resources["This function is currently disabled for Your Edition of OfficeCip"] + "');return false;}";
			}
		}

        public static string AlertWarningString(string alertMessage)
        {
            return "javascript:{window.alert('"+ alertMessage +"');return false;}";
		}

        /// <summary>
        /// Adds to userId a number from 10000 to 99998, drawn first from a Random seeded with the
        /// pin, then appends the pin after a dot. On the same runtime the same seed gives the same
        /// first draw, so ExtractInfoFromMobileKey can subtract it. With that draw r, userId 42 and
        /// pin 7 give "(42 + r).7".
        /// </summary>
        public static string CreateMobileKey(int userId, int pin)
        {
            var tempUserId = userId + new Random(pin).Next(10000, 99999);
            return $"{tempUserId}.{pin}";

        }

        /// <summary>
        /// Both outputs start at −1 and are reset to −1 when either part fails to parse; a key with
        /// no dot, or a dot at position 0, also leaves −1. On success the pin is returned as read
        /// and the seeded draw is subtracted from the first part.
        /// </summary>
        public static void ExtractInfoFromMobileKey(string mobileKey, out int userId, out int pin)
        {
            userId = -1;
            pin = -1;
            if (mobileKey.IndexOf(".")>0)
            {
                var mobileKeyParts = mobileKey.Split(".".ToCharArray());
                if (int.TryParse(mobileKeyParts[0], out userId) && int.TryParse(mobileKeyParts[1], out pin))
                {
                    userId = userId - new Random(pin).Next(10000, 99999);
                }
                else
                { 
                    userId = -1;
                    pin = -1;
                }

            }
        }

        /// <summary>
        /// Writes the column names unquoted on the first line. Each row follows with every value in
        /// double quotes and inner quotes doubled, so He said "hi" becomes "He said ""hi""". Each
        /// line's trailing comma is overwritten with Environment.NewLine.
        /// </summary>
        public static String ConvertToCsv(DataTable dataTable)
		{
			var sb = new StringBuilder();
			foreach (var column in dataTable.Columns)
			{
				sb.Append(column.ToString() + ",");

			}
			sb.Replace(",", Environment.NewLine, sb.Length - 1, 1);

			foreach (DataRow dataRow in dataTable.Rows)
			{
				foreach (var item in dataRow.ItemArray)
				{

					sb.Append("\"" + item.ToString().Replace("\"", "\"\"") + "\"" + ",");
				}
				sb.Replace(",", Environment.NewLine, sb.Length - 1, 1);
			}
			return sb.ToString();
		}
        /// <summary>
        /// The ReplaceDBNull overloads differ in what counts as missing. The bool and generic
        /// versions take null or DBNull; the TimeSpan, DateTime and string versions take only
        /// DBNull; the int and double versions also treat an empty string as missing.
        /// </summary>
        public static bool ReplaceDBNull(object obj, bool retVal)
        {
            return (Convert.IsDBNull(obj) || obj==null) ? retVal : Convert.ToBoolean(obj);
        }
        
        /// <summary>
        /// Present values go through Convert.ChangeType, so they must implement IConvertible and be
        /// convertible to T.
        /// </summary>
        public static T ReplaceDBNull<T>(object obj, T retVal)
        {
            return (Convert.IsDBNull(obj) || obj == null) ? retVal : (T)Convert.ChangeType(obj, typeof(T));
        }

        /// <summary>
        /// Keeps only the time of day, so a stored 2:30 PM on any day gives 14:30:00.
        /// </summary>
        public static TimeSpan ReplaceDBNull(object obj, TimeSpan retVal)
        {
            return Convert.IsDBNull(obj) ? retVal : Convert.ToDateTime(obj).TimeOfDay;
        }

        public static DateTime ReplaceDBNull(object obj, DateTime d)
        {
            return Convert.IsDBNull(obj) ? d : Convert.ToDateTime(obj);
        }
        public static int ToInt32(object o)
        {
            return Convert.ToInt32(o);
        }

        /// <summary>The onclick script that stops a demo account from changing data; empty for other accounts.</summary>
        public static string DemoGuardAlertString
        {
            get { return SessionSettings.GetConfigureInfo().IsDemoAccount ? "alert('This is not available in the demo account.'); return false;" : string.Empty; }
        }

        public static int ReplaceDBNull(object o, int i)
        {
            return (o == null || Convert.IsDBNull(o) || o.Equals(string.Empty)) ? i : Convert.ToInt32(o);
        }

        /// <summary>
        /// Present values are converted with ToString and trimmed, so "  abc " becomes "abc".
        /// </summary>
        public static string ReplaceDBNull(object o, string s)
        {
            return Convert.IsDBNull(o) ? s : o.ToString().Trim();
        }

        public static double ReplaceDBNull(object o, double d)
        {
            return (o == null || Convert.IsDBNull(o) || o.Equals(string.Empty)) ? d : Convert.ToDouble(o);
        }

        /// <summary>
        /// Drops each double-quoted style attribute that follows a space inside a tag, keeping the
        /// text before it through $1. The lazy .*? stops at the first closing quote.
        /// </summary>
        public static string RemoveStyleTagFromHtml(string html)
        {
			return Regex.Replace( html, "(<[^>]+) style=\".*?\"", "$1");
        }

        /// <summary>
        /// Divides by 1024 while the value is at least 1024 and a larger suffix remains, so 1536
        /// gives "1.5 KB", while sizes beyond 1024 GB stay in GB. Values under 1024 print as a
        /// whole number with no unit, so 500 gives "500".
        /// </summary>
        public static string ByteToUnderstandableForm(double bytes)
        {
            string[] suffix = { "B", "KB", "MB", "GB" };
            int i = 0;
            while (bytes >= 1024 && i + 1 < suffix.Length)
            {
                ++i;
                bytes /= 1024;
            }
            return (i==0) ? string.Format("{0:0}", bytes) : string.Format("{0:0.#} {1}", bytes, suffix[i]);
        }

        /// <summary>
        /// Gives compact 12-hour times such as "3p" on the hour or "3:05p" otherwise, using the
        /// first letter of the culture's AM/PM designator, lowercased.
        /// </summary>
        public static string CompressDate(DateTime date)
        {
            return date.Minute == 0 ? date.ToString("ht").ToLower() : date.ToString("h:mmt").ToLower();
            
        }
    }
}
