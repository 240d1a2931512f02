using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using Telerik.Web.UI;
using System.Text.RegularExpressions;

namespace LorriLia.Utils
{
	/// <summary>
	/// String utilitiy
	/// </summary>
	public class OCString
	{
		public static string Concat(params string[] values)
		{
			return string.Concat(values);
		}

		/// <summary>
		/// Truncates a string to the given length; used mainly for display. The ellipsis is added
		/// after the truncated part
		/// </summary>
		/// <static>true</static>
		/// <param name="stx">string to truncate</param>
		/// <param name="limit">length of string</param>
		/// <returns>a new string exactly the same as the passed in string if its length was less than
		/// or equal to the limit, or the shortened version passed in string with ellipsis ("...") added at the end</returns>
		public static string TruncateStr(string stx, int limit)
		{
			// Null throws here. A negative limit also throws, because Substring gets a negative
			// length. The result can be up to limit + 3 characters long, e.g. "abcdef" with limit
			// 4 gives "abcd...".
			return (stx.Length > limit) ? stx.Substring(0, limit) + "..." : stx;
		}

		/// <summary>
		/// Truncates a string to the given length at the front; the result is ellipsis added to the front of the shortened string
		/// </summary>
		/// <static>yes</static>
		/// <param name="stx">string to truncate</param>
		/// <param name="limit">length of string</param>
		/// <returns>a new string exactly the same as the passed in string if its length was less than
		/// or equal to the limit, or the shortened version passed in string with ellipsis ("...") added at the front</returns>
		public static string TruncateFront(string stx, int limit)
		{
			// Keeps the last limit characters, e.g. "abcdef" with limit 2 gives "...ef". A
			// negative limit throws, because the start index passes the end of the string.
			return (stx.Length > limit) ? "..." + stx.Substring(stx.Length - limit) : stx;
		}


		/// <summary>
        /// This function compresses multiple white space in a string into a single white space
        /// Whitespace (\s+) is compressed into single space
        /// </summary>
        /// <static>yes</static>
        /// <param name="str">string to compress</param>
        /// <returns>compressed string</returns>
		public static string CompressWhitespace(string str)
		{
			// \s covers tabs and line breaks as well as spaces, so "a\r\n\tb" becomes "a b".
			// Leading and trailing runs become a single space; they are not removed.
			Regex r = new Regex(@"\s+");
			return r.Replace(str, " ");
		}
		
		/// <summary>
		/// Converts a url to the full url including http://
		/// </summary>
		/// <static>true</static>
		/// <param name="url">url to convert</param>
		/// <returns>the converted url</returns>
		public static string ConvertUrl(string url)
		{
			return ConvertUrl(url, false);
		}
		/// <summary>
		/// Converts a url to the full url including http:// or https://
		/// </summary>
		/// <static>true</static>
		/// <param name="url">url to convert</param>
        /// <param name="isSecured">whether the url will be converted to https or not</param>
		/// <returns>the converted url</returns>
		public static string ConvertUrl(string url, bool isSecured)
		{
            string httpType = (isSecured) ? "https://" : "http://";

			// Any string that already contains "://", whatever its scheme, keeps its scheme. The
			// isSecured flag only matters when no scheme is present.
			if(url.IndexOf("://") == -1)
			{
				url = httpType + url;
			}

			// The port is appended to the very end of the string. A url that already has a path or
			// query gets ":8080" after that path, not after the host. Ports 80 and 443 are left
			// out whichever scheme was chosen.
			string port = (AppSettings.Port == 80 || AppSettings.Port == 443) ? string.Empty : string.Format(":{0}", AppSettings.Port);
			url += port;

			return url;
		}

		/// <summary>
		/// convert ldap url with ldap://
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static string ConvertLdapUrl(string url)
		{
            string prefix = "ldap://";
			if(url.ToLower().IndexOf(prefix, 0) == -1)
			{
				url = "LDAP://" + url;
			}
            else if (url.IndexOf(prefix, 0) != -1)
            {
                url = url.Replace(prefix, string.Empty);
                url = "LDAP://" + url;
            }

			return url;
		}

        /// <summary>
        /// Convert from Html Text to String
        /// </summary>
        /// <param name="inputText"></param>
        public static string ConvertHtml(string inputText)
        {
            return ConvertHtml(inputText, false, true, false);
        }

        /// <summary>
        /// Substitute the letter which is in valid html format
        /// </summary>
        /// <param name="htmlText"></param>
        public static string ConvertHtml(string htmlText, string letterHeadText)
        {
            string tempStr = htmlText;
            // With an empty letterhead the input comes back untouched, body markers included. A
            // null letterhead does not equal string.Empty, so it falls through to Match, which
            // throws.
            if (letterHeadText == string.Empty) return tempStr;
            Match theMatch;
            // Singleline lets "." cross line breaks. The greedy "begin" group therefore runs to
            // the last "<!-- Body Start ... -->" that still has a "<!-- Body End" after it.
            // "begin" also needs at least one character before the start marker.
            Regex theRegEx = new Regex(@"(?<begin>.+<!-- Body Start.+-->)(?<template>.*)(?<end><!-- Body End.+)",
                                                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);

            theMatch = theRegEx.Match(tempStr);
            if (theMatch.Success)
            {
                // When the input has no markers, the whole input is used as the body.
                tempStr = theMatch.Groups["template"].Value;
            }
            // When the letterhead has no markers, the result is only the extracted body, with no
            // letterhead around it.
            theMatch = theRegEx.Match(letterHeadText);
            if (theMatch.Success)
            {
                tempStr = theMatch.Groups["begin"].Value + tempStr + theMatch.Groups["end"].Value;
            }

            return tempStr;
        }

        /// <summary>
        /// Convert from Html Text to String
        /// </summary>
        /// <param name="inputText"></param>
        /// <param name="allowAngularBrackets">True - will not convert less than/greater than &lt; &gt; to html entity &amp;lt; &amp;gt;</param>
        public static string ConvertHtml(string inputText, bool allowAngularBrackets)
        {
            return ConvertHtml(inputText, allowAngularBrackets, true, false);
        }

        /// <summary>
        /// Convert from Html Text to String
        /// </summary>
        /// <param name="inputText"></param>
        /// <param name="allowAngularBrackets">True - will not convert less than/greater than &lt; &gt; to html entity &amp;lt; &amp;gt;</param>
		/// <param name="isConvertLineBreaks">True - will replace <br/></param>
        /// <param name="removeLastBreak">Remove last line break tag</param>
		public static string ConvertHtml(string inputText, bool allowAngularBrackets, bool isConvertLineBreaks, bool removeLastBreak)
        {
            StringBuilder sbReplace = new StringBuilder(inputText);

            // Only the second space of each pair turns into &nbsp;. Three spaces become " &nbsp;
            // ", which keeps the run visible in HTML while still allowing wrapping.
            sbReplace.Replace("  ", " &nbsp;");

            if (!allowAngularBrackets)
            {
                // This runs after the &nbsp; step, so the ampersands added above are not escaped.
                // A bare '&' in the input is also never escaped.
                sbReplace.Replace("<", "&lt;");
                sbReplace.Replace(">", "&gt;");
                sbReplace.Replace("\"", "&quot;");
            }

            StringReader strReader = new StringReader(sbReplace.ToString());
            StringWriter strWriter = new StringWriter();

            // ReadLine splits on \r, \n and \r\n alike, so every line ending, whatever its form,
            // becomes one <br/>. A final line ending adds no extra empty line.
            while (strReader.Peek() > -1)
            {
                string theStr = strReader.ReadLine();
                if (isConvertLineBreaks)
                {
                    strWriter.Write(theStr + "<br/>");
                }
                else
                {
                    strWriter.Write(theStr);
                }
            }

            StringBuilder sbBuilder = strWriter.GetStringBuilder();

            //this is used to remove the last "<br/>" at the end of the string
			if(isConvertLineBreaks & removeLastBreak && sbBuilder.Length >= 4)
            {
                sbBuilder.Remove(sbBuilder.Length - "<br/>".Length, "<br/>".Length);
            }

            return sbBuilder.ToString();
        }

		/// <summary>
		/// Convert Html Encoded Text to String 
		/// </summary>
		/// <param name="toDecode"></param>
		public static string OcDecode(string toDecode)
		{
			return System.Net.WebUtility.HtmlDecode(toDecode);
		}
		/// <summary>
		/// Convert String to Html Encoded Text 
		/// </summary>
		/// <param name="toEncode"></param>
		public static string OcEncode(string toEncode)
		{
			return System.Net.WebUtility.HtmlEncode(toEncode);
		}

        /// <summary>
        /// Convert from Html Text to String
        /// </summary>
        public static string ConvertFromHtml(string tempStr, bool ignoreAllTags = false)
        {
            if (tempStr == null)
            {
                return string.Empty;
            }

            //We do not want to preserve the original formatting in the html code
            //therefore delete the content then replace <br> with new lines
            //If there is any need to preserve formatting in the future, transfer
            //the removing and adding of breaks and paragraphs to the BLL layer
            //because this is a generic utility function
            tempStr = Regex.Replace(tempStr, @"[\r\n\t]", String.Empty);

            if (!ignoreAllTags)
            {
                //remove the first <p> if there is one at the beginning of the text
                //if the first <p> is not removed, its subsititute 2 "\r\n\r\n" objects
                //make the texbox begins with 3 empty lines
                if (tempStr.Length >= 3 && tempStr.Substring(0, 3).ToUpper() == "<P>")
                {
                    tempStr = tempStr.Substring(3);
                }

                // Only these exact spellings match. "<BR/>", "<br >" and tags with attributes are
                // left for the tag-stripping loop, which removes them with no line break.
                Regex objReg = new Regex("(<br>|<BR>|<bR>|<Br>|<br />|<br/>)");
                tempStr = objReg.Replace(tempStr, "\r\n");

                // replace <hr> with:

                objReg = new Regex("(<hr>|<HR>|<hR>|<Hr>|<hr/>)");
                tempStr = objReg.Replace(tempStr, "___________________________________________________");

                //replace <p> with double new lines
                objReg = new Regex("(<p>|<P>)");
                tempStr = objReg.Replace(tempStr, "\r\n\r\n");

                // These run only when tags are honoured. With ignoreAllTags, entities stay
                // encoded, e.g. "&amp;" is kept as is.
                tempStr = tempStr.Replace("&nbsp;", " ").Replace("&amp;", "&");
            }

            StringBuilder sbConverted = new StringBuilder();
            bool isInside = false;

            // This drops everything from '<' to the next '>'. A lone '<' in the text, e.g. "a <
            // b", swallows the rest of the string up to the next '>'.
            for (int i = 0; i < tempStr.Length; i++)
            {
                if (!isInside && tempStr[i] == '<')
                    isInside = true;
                else if (isInside && tempStr[i] == '>')
                    isInside = false;
                else if (!isInside)
                    sbConverted.Append(tempStr[i]);
            }

            return sbConverted.ToString();
        }

		/// <summary>
		/// Convert string to Comma Separated String (CSV)
		/// </summary>
		/// <param name="text">the input string</param>
		/// <returns>the converted string</returns>
		public static string ConvertToCsvString(string text)
		{
			// Null throws at the IndexOf calls below. It is not handled like empty.
			if(text == string.Empty) return text;
			if(text.IndexOf("\"") != -1 || text.IndexOf(",") != -1 || text.IndexOf('\n') != -1
				|| text.IndexOf('\r') != -1)
			{
				// This quotes the value and doubles the inner quotes, e.g. say "hi", becomes "say
				// ""hi""," wrapped in outer quotes.
				return "\"" + text.Replace("\"", "\"\"") + "\"";
			}
			return text;
		}

        /// <summary>
        /// Convert string to ConvertToRFC822String
        /// </summary>
        /// <param name="text">the input string</param>
        /// <returns>the converted string</returns>
        public static string ConvertToRFC822String(string text)
        {
            if (text == string.Empty) return text;
            //Unfold 
            string retValue = text;
            // Each line ending gets a following space, so the following line becomes a
            // continuation line. Text that has both "\r\n" and bare "\n" only has its "\r\n" ones
            // handled.
            if (text.IndexOf("\r\n") != -1) retValue = text.Replace("\r\n", "\r\n ");
            else if (text.IndexOf("\n") != -1) retValue = text.Replace("\n", "\n ");
            
            return retValue;
        }

        /// <summary>
        /// Convert string to ConvertFromRFC822String
        /// </summary>
        /// <param name="text">the input string</param>
        /// <returns>the converted string</returns>
        public static string ConvertFromRFC822String(string text)
        {
            if (text == string.Empty) return text;
            //fold 
            string retValue = text;
            // This undoes ConvertToRFC822String by removing one space after each line ending. A
            // real leading space on a line that had no marker is lost as well.
            if (text.IndexOf("\r\n ") != -1) retValue = text.Replace("\r\n ", "\r\n");
            else if (text.IndexOf("\n ") != -1) retValue = text.Replace("\n ", "\n");

            return retValue;
        }


        /// <summary>
        /// Convert from Comma Separated String (CSV) to string
        /// </summary>
        /// <param name="text">the input string</param>
        /// <returns>the converted string</returns>
        public static string ConvertFromCsvString(string text)
		{
			if(text == string.Empty) return text;
		  
			string retValue = string.Empty;

			if (text.Length > 0)
			{
				// A single-character value of one quote passes both checks and then throws,
				// because Substring gets length -1.
				if (text.Substring(0,1) == "\"" && text.Substring(text.Length - 1, 1) == "\"")
				{
					retValue = text.Substring(1, text.Length - 2);
					if(retValue.IndexOf("\"\"", 0) != -1)
					{
						retValue = retValue.Replace("\"\"", "\"");
					}
				}
				else
				{
					retValue = text;
				}
			}
			return retValue;
		}

		/// <summary>
		/// Return the initials from a name
		/// </summary>
		/// <param name="name">name</param>
		/// <returns>initials</returns>
		public static string GetInitialsFromName(string name)
		{
			//If name is empty, return empty initials
			if(name == string.Empty) return string.Empty;
			//If name is in the form "Last, First", take the first letter of each part
			if(name.IndexOf(",") != -1)
			{
				string[] splitName = name.Split(',');
				// Throws when either side of the comma is empty after trimming. Only the first two
				// parts are used, e.g. "Doe, Jane" gives "JD" with the case kept.
				return splitName[1].Trim().Substring(0, 1) + splitName[0].Trim().Substring(0, 1);
			}
			else
			{
				// Names shorter than two characters throw. "@" becomes "X" so that values such as
				// email addresses still give letters.
				string upperedCase = name.Substring(0, 2).ToUpper();
				return upperedCase.Replace("@", "X");
			}
		}

		/// <summary>
		/// Gets the Application Root String from the current HttpContext
		/// </summary>
		/// <returns>the Application Root String</returns>
		public static string GetWebAppRoot()
		{
			// This throws when the HTTPS server variable is missing. The host comes from settings,
			// not from the request.
			if(HttpContext.Current.Request.ServerVariables["HTTPS"].Equals("on"))
				return "https://" + AppSettings.HostStr;
			return "http://" + AppSettings.HostStr;
		}

        /// <summary>
        /// Gets whether the doctype is one of the ones we have a gif for
        /// </summary>
        /// <returns>whether the doctype is one of the ones we have a gif for</returns>
        public static bool IsDocTypeGifPresent(string ext)
        {
            foreach (string docType in Constants.docGifTypes)
            {
                // The extension must be compared to the entries exactly after lowercasing, so
                // whether it has a leading dot depends on the format of Constants.docGifTypes.
                if (docType == ext.ToLower())
                    return true;
            }
            return false;
        }

		/// <summary>
		/// This function read a string line from csv file
		/// </summary>
		/// <param name="sr">the string reader</param>
		/// <returns>a string line, this contains a complete record (row)</returns>
		public static string ReadCsvLine(StringReader sr)
		{
			StringBuilder currentLine = new StringBuilder(400);
			bool inQuotes = false;
			bool inChar = false;
			bool nextCharIsDoubleQuote = false;
			bool isFinished = true;
			while (isFinished)
			{
				// This reads one record, which may cover several physical lines when a line break
				// appears inside quotes. A record of "" at end of input gives null, not an empty
				// string.
				int nextChar = sr.Read();
				if (nextChar == -1)
				{
					return (currentLine.Length == 0)? null : currentLine.ToString();
				}
				char c = Convert.ToChar(nextChar);
				string cStr = c.ToString();
				int nextStr = sr.Peek();
				char nextCharStr = (nextStr != -1) ? Convert.ToChar(nextStr) : '\0';
				if (c == '\"')
				{
					inQuotes = !inQuotes;
					// A pair of quotes ("") inside a quoted field flips inQuotes twice. This flag
					// keeps inChar true across the pair, so an escaped quote does not end the
					// field.
					nextCharIsDoubleQuote = !nextCharIsDoubleQuote && (nextCharStr == '\"');
					inChar = (inQuotes ^ nextCharIsDoubleQuote);
				}
				else
				{
					nextCharIsDoubleQuote = false;
				}
				// The record ends at a line break outside quotes or at the last character. Quote
				// characters are kept in the returned text; only the line break is dropped.
				if ((!inChar && ((nextChar == '\n') || (nextChar == '\r') || (nextStr == -1))))
				{
					isFinished = false;
					int peek = sr.Peek();
					// This consumes the second half of a \r\n or \n\r pair, so the next call
					// starts on the next record. A blank line after a record is also used up.
					if (peek == '\n' || peek == '\r')
					{
						sr.Read();
					}
					else
					{
						// This is reached for the last character of input, and for a lone line
						// break followed by ordinary text. In that second case the line break
						// character is not appended to the record.
						if (nextChar != '\n' && nextChar != '\r')
							currentLine.Append(cStr);
					}
				}
				else
				{
					if (nextChar == '\n')
						currentLine.Append("\n");
					else if (nextChar == '\r')
						currentLine.Append("\r");
					else
						currentLine.Append(cStr);
				}
			}

			return currentLine.ToString();
		}

        /// <summary>
        /// Gets whether the string array contains all empty strings
        /// </summary>
        /// <param name="stringArray">the string array</param>
        /// <returns>
        /// whether the string array contains all empty strings
        /// </returns>
        public static bool IsAllElementsEmpty(string[] stringArray)
        {
            foreach (string element in stringArray)
            {
                if (!string.IsNullOrEmpty(element))
                {
                    return false;
                }
            }

            return true;
        }

		/// <summary>
		/// This function defines an alternate way of splitting csv files,
		/// used in the web front end and provides support for crlf in quote strings
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static string[] ParseCsv(string str)
		{
			ArrayList strCtrArrayList = new ArrayList();
			StringBuilder currStr = new StringBuilder(100);
			char c = (char)0;
			bool inQuote = false;
			int i = 0;
			// Quotes only toggle the state and are kept in the text, so commas inside "a,b" do not
			// split. The outer quotes are removed in the second pass.
			while (i < str.Length)
			{
				// iterate over all chars
				c = Convert.ToChar(str[i]);
				if (c == '"') inQuote = !inQuote;
				if (!inQuote && c == ',')
				{
					// add current value
					strCtrArrayList.Add(currStr.ToString());
					// new string
					currStr = new StringBuilder(100);
				}
				else
					currStr.Append(c.ToString());
				i++;
			}
			// last insert
			strCtrArrayList.Add(currStr.ToString());
			// convert to array and remove "" if included
			string[] strReturn = new string[strCtrArrayList.Count];

			for (int j = 0; j < strCtrArrayList.Count; j++)
			{
				string strTemp = (string)strCtrArrayList[j];
				if (strTemp.Length > 0 && strTemp[0] == '\"' && strTemp[strTemp.Length - 1] == '\"')
				{
					// remove quotes
					strTemp = strTemp.Substring(1, strTemp.Length - 2);
				}
				// replace double quotes
				strReturn[j] = strTemp.Replace("\"\"", "\"");
			}
			return strReturn;
		}

		/// <summary>
		/// This function remove the last DirectorySeparator in your file path string
		/// </summary>
		/// <param name="str">file path string</param>
		/// <returns>file path string without the last "\" at the end</returns>
		public static string RemoveLastDirectorySeparator(string str) 
		{
			string strDirectorySeparator = new string(Path.DirectorySeparatorChar, 1);
			// An empty string throws here, because Substring gets a negative start.
			if(str.Substring(str.Length - 1, 1) == strDirectorySeparator)
			{
				str = str.Substring(0, str.Length - 1);
			}
			return str;
		}

		/// <summary>
		/// This function Append a DirectorySeparator on the end of a path
		/// </summary>
		/// <param name="str">path string</param>
		/// <returns>path with "\" at the end</returns>
		public static string AppendDirectorySeparator(string str)
		{
			string strDirectorySeparator = new string(Path.DirectorySeparatorChar, 1);
			if (str.Substring(str.Length - 1, 1) != strDirectorySeparator)
			{
				// This compares against the platform separator but always appends a backslash. An
				// empty path throws, as in RemoveLastDirectorySeparator.
				str += @"\";
			}
			return str;
		}

		/// <summary>
		/// Build full path from path and file or sub directory
		/// </summary>
		/// <param name="path"></param>
		/// <param name="fileOrDirectory"></param>
		/// <returns></returns>
		public static string AppendToPath(string path, string fileOrDirectory)
		{
			return AppendDirectorySeparator(path) + fileOrDirectory;
		}


		/// <summary>
		/// Returns a string containing only the digits of a string
		/// </summary>
		/// <param name="str">String</param>
		/// <returns>digits only</returns>
		public static string ToDigitsOnly(string str)
		{
			// The pattern can match empty strings, but replacing those with empty has no effect,
			// so only non-digits are removed, e.g. "(02) 9-1" gives "0291".
			Regex regEx = new Regex("[^0-9]*");
			return regEx.Replace(str, string.Empty);
		}

		/// <summary>
		/// Converts a string to possesive type ie Greek, Greek's
		/// </summary>
		/// <param name="str">string to be converted</param>
		/// <returns>converted string</returns>
		public static string ToApostrophe(string str)
		{
			if (!string.IsNullOrEmpty(str))
			{
				// split
				if (str.IndexOf(" ") != -1)
				{
					// 2 words
					string[] strSplit = str.Split(" ".ToCharArray());
					str = string.Empty;
					// Every word except the last keeps its case apart from a capital first letter.
					// Double spaces produce empty parts, and each still adds a space.
					for (int i = 0; i < strSplit.Length - 1; i++)
					{
						str += (strSplit[i].Length > 1) ? strSplit[i].Substring(0, 1).ToUpper() + strSplit[i].Substring(1) : strSplit[i].ToUpper();
						str += " ";
					}
					str += DoToApostrophe(strSplit[strSplit.Length - 1]);
				}
				else
				{
					// 1 word
					str = DoToApostrophe(str);
				}
			}
			return str;
		}

		private static string DoToApostrophe(string str)
		{
			if (!string.IsNullOrEmpty(str))
			{
				// convert to lower
				str = str.ToLower();
				str = (str.Length > 1) ? str.Substring(0, 1).ToUpper() + str.Substring(1) : str.ToUpper();
				// Words ending in s get a bare apostrophe, e.g. "james" gives "James'", while
				// "greek" gives "Greek's". Everything after the first letter is lowercased.
				str = (str.Substring(str.Length - 1, 1).ToLower() == "s") ? str + @"'" : str + @"'s";
			}
			return str;
		}

		/// <summary>
		/// converts a name string to a common name
		/// </summary>
		/// <param name="name">value to be converted</param>
		public static string ToCommonName(string name)
		{
			string commonName = name;

			if (commonName.IndexOf(",") > -1)
			{
				// format common as Common Name
				string[] strSplit = name.Split(Convert.ToChar(","));
				// Only the first two comma parts are used, e.g. "Doe, Jane" gives "Jane Doe".
				// "Doe," gives " Doe" with a leading space.
				commonName = strSplit[1].Trim() + " " + strSplit[0].Trim();
			}

			return commonName;
		}

		/// <summary>
		/// escapes quotes in common names
		/// </summary>
		/// <param name="name">Value to be converted</param>
		/// <param name="type">conversion type
		/// 0-Escapes Quotes
		/// 1-Escapes Double Quotes
		/// 2-Escapes and encrypts
		/// 3-Escapes Quotes and doubles quotes</param>
		public static string EscapeJavascriptComment(string name, int type)
		{
			string returthis = string.Empty;

			// Any type other than 0–3 returns an empty string, not the input.
			switch (type)
			{
				case 0:
					// quote
					returthis = name.Replace(@"\", @"\\").Replace(@"'", @"\'");
					break;
				case 1:
					// double quote
					returthis = name.Replace(@"\", @"\\").Replace("\"", "\\\"");
					break;
				case 2:
					// double quote and quote - encrypt
					name = name.Replace(@"'", @"\'");
					returthis = name.Replace("\"", "\\\"");
					returthis = OCSecurity.EncryptUrlSafeString(returthis);
					break;
				case 3:
					// double quote and quote
					name = name.Replace(@"\", @"\\").Replace(@"'", @"\'");
					returthis = name.Replace("\"", "\\\"");
					break;
			}

			return returthis;
		}

		/// <summary>
		/// this method checks the extensions of a given filename against the pattern provided
		/// </summary>
		/// <param name="pattern">ie - *.doc,*.xls</param>
		/// <param name="fileName"></param>
		public static string CheckFileExtension(string pattern, string fileName)
		{
			string[] allowedFormats = pattern.Split(",".ToCharArray());
			foreach (string fileFormat in allowedFormats)
			{
				// This is a plain suffix test after a leading star is removed, so a pattern entry
				// "*.doc" matches names that end in ".doc". Entries are not trimmed, so a space
				// after a comma stops matching.
				if (fileName.ToUpper().EndsWith(fileFormat.TrimStart('*').ToUpper()))
				{
					return String.Empty;
				}
			}
			return "Error: Invalid file type, permitted extensions: " + pattern.Replace(",", ", ");
		}


		/// <summary>
		/// Closes the radWindow
		/// This utility is useful when we need to close a radWindow itself
		/// </summary>
		public static void CloseRadWindow()
		{
			string strResponse = "<html>\n" +
				"<body OnLoad=\"TransferClose()\">\n" +
				"<script language=\"JavaScript\" type=\"text/javascript\">\n" +
				"function TransferClose() {\n" +
				"GetRadWindow().Close();\n" +
				"}\n" +
				"function GetRadWindow() {\n" +
				"var oWindow = null;\n" +
				"if (window.radWindow)\n" +
				"oWindow = window.RadWindow;\n" +
				"else if (window.frameElement.radWindow)\n" +
				"oWindow = window.frameElement.radWindow;\n" +
				"return oWindow;\n" +
				"}\n" +
				"</script>\n" +
				"</body></html>\n";

			HttpContext.Current.Response.Write(strResponse);
			// Response.End stops the request at once by throwing ThreadAbortException, so no code
			// after this call runs.
			HttpContext.Current.Response.End();
		}

		/// <summary>
		/// Closes the radWindow and reloads its parent
		/// This utility is useful when we need to close a radWindow and refresh the parent window
		/// </summary>
		public static void CloseRadWindowAndReloadParent()
		{
			string strResponse = "<html>\n" +
				"<body OnLoad=\"TransferClose()\">\n" +
				"<script language=\"JavaScript\" type=\"text/javascript\">\n" +
				"function TransferClose() {\n" +
				"GetRadWindow().Close();\n" +
				"GetRadWindow().BrowserWindow.location.reload();\n" +
				"}\n" +
				"function GetRadWindow() {\n" +
				"var oWindow = null;\n" +
				"if (window.radWindow)\n" +
				"oWindow = window.RadWindow;\n" +
				"else if (window.frameElement.radWindow)\n" +
				"oWindow = window.frameElement.radWindow;\n" +
				"return oWindow;\n" +
				"}\n" +
				"</script>\n" +
				"</body></html>\n";
			
			HttpContext.Current.Response.Write(strResponse);
			// Response.End ends the request with ThreadAbortException, so the caller's remaining
			// code is skipped.
			HttpContext.Current.Response.End();
		}

		/// <summary>
		/// gets the estimated width of a string 
		/// in pixels. Coverts based on the font and size of current
		/// page rendering. Size - Segoe UI default size - 12
		/// Assumptions: Width not filled with strings of all wide
		/// letters " " or all narrow letters "i". If large amount of
		/// whitespace or narrow letters return will be larger..
		/// </summary>
		/// <param name="theText">the string being converted</param>
		/// <returns></returns>
		public static int GetTextWidth(string theText)
		{
			System.Drawing.Font stringFont = null;
			System.Drawing.Graphics imageGraphic = null;
			System.Drawing.Bitmap newBitmap = null;

			try
			{
				// a new bitmap used in the following process
				// get text width
				newBitmap = new System.Drawing.Bitmap(1, 1);
				imageGraphic = System.Drawing.Graphics.FromImage(newBitmap);
				stringFont = new System.Drawing.Font("Segoe UI", 12);
				// MeasureString returns a float that is cut to an int here, not rounded. The width
				// uses the Graphics resolution of the 1x1 bitmap, not the browser's.
				return (int)imageGraphic.MeasureString(theText, stringFont).Width;
			}
			finally
			{
				// When the constructor of one of these three objects throws, the later variables
				// are still null, and these Dispose calls then throw NullReferenceException.
				newBitmap.Dispose();
				stringFont.Dispose();
				imageGraphic.Dispose();
			}
		}

		/// <summary>
		/// Check a string and return default value if the queryString is null or empty.
		/// Wrapper for Convert.ToInt32 type of method, which can handle empty string or null
		/// </summary>
		/// <param name="queryString">query string to be checked</param>
		/// <param name="defaultValue">default value to be return if the queryString is empty</param>
		/// <returns></returns>
		public static int ReplaceNullOrEmpty(string queryString, int defaultValue)
		{
			// Non-numeric text throws FormatException and is not replaced with the default.
			return (string.IsNullOrEmpty(queryString)) ? defaultValue : Convert.ToInt32(queryString);
		}

		/// <summary>
		/// Check a string and return default value if the queryString is null or empty.
		/// Wrapper for Convert.ToBoolean type of method, which can handle empty string or null
		/// </summary>
		/// <param name="queryString">query string to be checked</param>
		/// <param name="defaultValue">default value to be return if the queryString is empty</param>
		/// <returns></returns>
		public static bool ReplaceNullOrEmpty(string queryString, bool defaultValue)
		{
			// Only "true" or "false", in any casing, convert. Other text throws FormatException.
			return (string.IsNullOrEmpty(queryString)) ? defaultValue : Convert.ToBoolean(queryString.ToLower());
		}

		/// <summary>
		/// Check a string and return default value if the queryString is null or empty.
		/// Wrapper for to return a string, which can handle empty string or null
		/// </summary>
		/// <param name="queryString">query string to be checked</param>
		/// <param name="defaultValue">default value to be return if the queryString is empty</param>
		/// <returns></returns>
		public static string ReplaceNullOrEmpty(string queryString, string defaultValue)
		{
			return (string.IsNullOrEmpty(queryString)) ? defaultValue : Convert.ToString(queryString);
		}

		/// <summary>
		/// Deserialize the json string to generic type T.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="jsonString"></param>
		/// <returns></returns>
		public static T JsonDeserialize<T>(string jsonString)
		{
			System.Runtime.Serialization.Json.DataContractJsonSerializer ser = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T));
			// The stream is created from the string's UTF-8 bytes. Invalid JSON, or JSON that does
			// not fit T, throws from ReadObject.
			System.IO.MemoryStream outputStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(jsonString));

			return (T)ser.ReadObject(outputStream);
		}

        /// <summary>
        /// Split string in the form like "Foo Bar <foo@bar.example>" into name "Foo Bar" and address "foo@bar.example"
        /// </summary>
        /// <param name="nameEmailCombineString"></param>
        /// <param name="name"></param>
        /// <param name="email"></param>
        public static void SplitNameAndEmail(string nameEmailCombineString, ref string name, ref string email)
        {
            Regex r = new Regex(@"(.+)\<(.+)\>");

            MatchCollection matches = r.Matches(nameEmailCombineString);
            // A string without "<...>" yields no matches, and indexing matches[0] throws. The
            // greedy first group makes the last "<...>" the address.
            name = matches[0].Groups[1].Value.Trim();
            email = matches[0].Groups[2].Value;
        }

        /// <summary>
        /// Capitalize the first letter of a string.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string FirstCharToUpper(string input) {
           if (String.IsNullOrEmpty(input))
                 throw new ArgumentException("ARGH!");
           // First() returns the first UTF-16 unit, so a surrogate pair is not capitalised as one
           // character.
           return input.First().ToString().ToUpper() + input.Substring(1);
       }

    }
}
