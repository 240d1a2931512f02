using System;
using System.IO;
using System.Net;
using System.Text;
using System.Runtime.Serialization.Json;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.Driver.Google
{
	/// <summary>
	/// Contains the utility functions for the driver.
	/// </summary>
	public class DriverUtils
	{
		/// <summary>
		/// Replace the Nulls with the bool
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="retVal">bool to replace with</param>
		/// <returns></returns>
		public static bool ReplaceDBNull(object obj, bool retVal)
		{
			if (Convert.IsDBNull(obj))
			{
				return retVal;
			}
			else
			{
				return Convert.ToBoolean(obj);
			}
		}

		/// <summary>
		/// Replace the Nulls with the date
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="d">Date to relace with</param>
		/// <returns></returns>
		public static System.DateTime ReplaceDBNull(object obj, System.DateTime d)
		{
			if (Convert.IsDBNull(obj))
			{
				return d;
			}
			else
			{
				return Convert.ToDateTime(obj);
			}
		}

		/// <summary>
		/// Replace the Nulls with the Int
		/// </summary>
		/// <param name="o"></param>
		/// <param name="i">int to replace</param>
		/// <returns></returns>
		public static int ReplaceDBNull(object o, int i)
		{
			if (Convert.IsDBNull(o))
			{
				return i;
			}
			else
			{
				return Convert.ToInt32(o);
			}
		}

		/// <summary>
		/// Replace the Nulls with the String
		/// </summary>
		/// <param name="o"></param>
		/// <param name="s">string to replace</param>
		/// <returns></returns>
		public static string ReplaceDBNull(object o, string s)
		{
			// Only the string overload also treats a plain null as missing; the others pass null
			// on to Convert, which returns false, 0 or the minimum date.
			if (Convert.IsDBNull(o)|| (o == null))
			{
				return s;
			}
			else
			{
				return o.ToString();
			}
		}

		/// <summary>
		/// Replace the Nulls with the Double
		/// </summary>
		/// <param name="o"></param>
		/// <param name="d">double to replace</param>
		/// <returns></returns>
		public static double ReplaceDBNull(object o, double d)
		{
			if (Convert.IsDBNull(o))
			{
				return d;
			}
			else
			{
				return Convert.ToDouble(o);
			}
		}

		/// <summary>
		/// Is the contact batch full or is done with data
		/// </summary>
		/// <param name="contactCount">Number of contacts</param>
		/// <param name="ii">current index/loop counter</param>
		/// <returns></returns>
		public static bool IsCreateBatch(int contactCount, int ii)
		{
			// True when the 1-based position closes a block of 100 or is the last item: for 250
			// contacts, ii = 99, 199 and 249 return true.
			return (((ii+1) % 100 == 0) || (ii+1 == contactCount));
		}

		/// <summary>
		/// The string is read as UTF-8, so T must be a data contract type whose member names match
		/// the JSON keys.
		/// </summary>
		public static T JsonDeserialize<T>(string jsonString)
		{
			DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
			MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
			return (T)ser.ReadObject(stream);
		}

		/// <summary>
		/// Exchanges a refresh token for a new access token. Returns null on any failure, which is
		/// only logged, so callers must check the result before using it.
		/// </summary>
		public static GoogleCredentialsInfo GetGoogleCredentials(string clientId, string clientSecret, string refreshToken, Log logger)
		{
			GoogleCredentialsInfo info = null;

			logger?.WriteMethod();

			try
			{
				Uri myUri = new Uri("https://www.googleapis.com/oauth2/v3/token");
				HttpWebRequest myhttpWebRequest = (HttpWebRequest) HttpWebRequest.Create(myUri);
				// The values are put into the form body without URL encoding, so characters such
				// as '&' or '+' in them would change the request.
				string strParameter = $"client_id={clientId}&client_secret={clientSecret}&grant_type=refresh_token&refresh_token={refreshToken}";
				byte[] byteParameter = Encoding.UTF8.GetBytes(strParameter);
				myhttpWebRequest.Method = "POST";
				myhttpWebRequest.ContentType = "application/x-www-form-urlencoded";
				// ContentLength must be set before GetRequestStream is called, or the request
				// cannot be sent with this length.
				myhttpWebRequest.ContentLength = byteParameter.Length;

				using( Stream streamReq= myhttpWebRequest.GetRequestStream())
				{
					streamReq.Write(byteParameter, 0, byteParameter.Length );
					streamReq.Close();

					// The response is requested only after the body has been written and its
					// stream closed.
					WebResponse myWebResponse=myhttpWebRequest.GetResponse();

					using (Stream streamResponce=myWebResponse.GetResponseStream())
					{
						using (StreamReader sr = new StreamReader(streamResponce))
						{
							String s = sr.ReadToEnd();
							sr.Close();
							streamResponce.Close();
							myWebResponse.Close();

							info = DriverUtils.JsonDeserialize<GoogleCredentialsInfo>(s);
						}
					}
				} 
			}
			catch(Exception ex)
			{
				logger?.WriteError("GetGoogleCredentials", ex.Message);
			}


			return info;
		}

		/// <summary>
		/// Splits the street address into the street address and unit number
		/// </summary>
		/// <param name="streetAddress">Address to split</param>
		/// <returns>A two element string array containing the street address and the unit number</returns>
		public static string[] SplitPostalStreetAddress(string streetAddress)
		{
			string[] returnValue = new string[2];

			// Only the first two lines are kept: "1 Main St\nUnit 4\nRear" gives "1 Main St" and
			// "Unit 4". A null address throws.
			string[] r = streetAddress.Split('\n');

			returnValue[0] = r.Length > 0 ? r[0] : string.Empty;
			returnValue[1] = r.Length > 1 ? r[1] : string.Empty;

			return returnValue;
		}

		public enum Periodicity
		{
			None,
			Daily,
			Weekly,
            Monthly,
			Yearly
		}
	}
}
