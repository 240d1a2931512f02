/*
 * Wraps a LorriLiaGeneric client behind the IOCDriver interface, forwarding each call and wrapping
 * most of them in log calls on an optional Log. The Url, Timeout and CookieContainer properties
 * read and write the wrapped client's own settings, so changing them here changes every later
 * forwarded call. Insert splits large tables into batches of 1000 rows and merges the results.
 * GetDataByKey and GetSignature turn HTML text into plain text through ConvertFromHtml.
 * GetSignature uses GetColumnNames and GetDateAttr to fetch one key and one timestamp column per
 * row.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.Driver.LorriLia.Service;
using LorriLia.Tools.Utility;

#endregion

namespace LorriLia.Interfaces.Driver.LorriLia
{
    public class OCDriver : IOCDriver
    {
        /// <summary>
        /// Created by both constructors and never replaced; every public member delegates to it.
        /// </summary>
        private readonly LorriLiaGeneric lorriLiaGeneric = null;
        /// <summary>
        /// Null when the parameterless constructor is used, which is why every log call uses ?. and
        /// logging is then skipped silently.
        /// </summary>
        private readonly Log mLogger = null;
        /// <summary>
        /// Row count per batch sent by Insert.
        /// </summary>
        private const int MaximumDataForInsert = 1000;

        public string Url
        {
            get => lorriLiaGeneric.Url;
            set => lorriLiaGeneric.Url = value;
        }

        public int Timeout
        {
            get => lorriLiaGeneric.Timeout;
            set => lorriLiaGeneric.Timeout = value;
        }

        public System.Net.CookieContainer CookieContainer
        {
            get => lorriLiaGeneric.CookieContainer;
            set => lorriLiaGeneric.CookieContainer = value;
        }

        public OCDriver()
        {
            lorriLiaGeneric = new LorriLiaGeneric();
        }

        public OCDriver(Log logger)
        {
            lorriLiaGeneric = new LorriLiaGeneric();
            mLogger = logger;
        }

        public bool Delete(int serviceType, string sid)
        {
            mLogger?.WriteMethod(new object[] { serviceType.ToString(), sid });
            mLogger?.WriteDebug("LorriLia.OCDriver.Delete Enters", sid, null);
            bool res = lorriLiaGeneric.Delete(serviceType, sid);
            mLogger?.WriteDebug("LorriLia.OCDriver.Delete Returns", res.ToString(), null);

            return res;
        }

        public DataSet GetDataByKey(int serviceType, int serviceSubType, string sids)
        {
            mLogger?.WriteMethod(new object[] { serviceType.ToString(), serviceSubType.ToString(), sids });
            mLogger?.WriteDebug("LorriLia.OCDriver.GetDataByKey Enters", sids, null);
            // Only service type 20 gets its text columns converted; all other types return the
            // client's DataSet unchanged.
            var ds = lorriLiaGeneric.GetDataByKey(serviceType, serviceSubType, sids);

            // Need to convert HTML text data to plain text
            if (serviceType == 20)
            {
                // Assumes the first table has "subject" and "description" columns; each value is
                // converted with the HTML line-break rules kept.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["subject"] = ConvertFromHtml((dr["subject"]).ToString(), false);
                    dr["description"] = ConvertFromHtml((dr["description"]).ToString(), false);
                }
                // Commits the edits so the converted rows read as unchanged rather than modified.
                ds.AcceptChanges();
            }
            mLogger?.WriteDebug("LorriLia.OCDriver.GetDataByKey Returns", mLogger?.ToPrint(ds), null);
            return ds;
        }

        public DataSet GetDataSet(int serviceType,
                                  int serviceSubType,
                                  string columnNumbers,
                                  string filterName,
                                  string sortClause,
                                  int option)
        {
            mLogger?.WriteMethod(new object[]
            {
                serviceType.ToString(), serviceSubType.ToString(),
                columnNumbers, filterName, sortClause, option.ToString()
            });

            mLogger?.WriteDebug("LorriLia.OCDriver.GetDataSet Enters", string.Empty, null);
            var ds = lorriLiaGeneric.GetDataSet(serviceType,
                                                  serviceSubType,
                                                  columnNumbers,
                                                  filterName,
                                                  sortClause,
                                                  option);
            mLogger?.WriteDebug("LorriLia.OCDriver.GetDataSet Returns", mLogger?.ToPrint(ds), null);

            return ds;
        }

        public string GetXmlSchema(int serviceType)
        {
            return lorriLiaGeneric.GetXmlSchema(serviceType);
        }

        public DataSet Insert(int serviceType, DataSet ds)
        {
            mLogger?.WriteMethod(new object[] { serviceType.ToString(), "DataSet # rows = " + ds.Tables[0].Rows.Count });
            mLogger?.WriteDebug("LorriLia.OCDriver.Insert Enters", mLogger?.ToPrint(ds), null);
            // Clone copies the schema without rows and gives an empty table of the same shape to
            // fill for each batch.
            DataSet tempDataSet = ds.Clone();
            DataSet returnDataSet = null;

            int i = 0;
            int origTimeout = Timeout;
            // The longer limit applies to every batch call in the loop and is restored only after
            // the loop finishes.
            Timeout = 900000; // Validated 15 Minutes as limit
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                tempDataSet.Tables[0].ImportRow(dr);
                i++;
                // A batch is sent when the running count reaches a multiple of 1000 or the last
                // row. For 2500 rows, sends happen at i = 1000, 2000 and 2500, with 1000, 1000 and
                // 500 rows. With no rows the loop never runs, and the method returns null.
                if (((i % MaximumDataForInsert) != 0) && (i != ds.Tables[0].Rows.Count))
                    continue;

                DataSet retDS = lorriLiaGeneric.Insert(serviceType, tempDataSet);
                mLogger?.WriteDebug("LorriLia.OCDriver:Insert()", "Bunch processed in LorriLia: count = " + i, null);
                // The first batch result becomes the merged result, and rows from later results
                // are appended to its first table.
                if (returnDataSet == null)
                {
                    returnDataSet = retDS;
                }
                else
                {
                    foreach (DataRow rdr in retDS.Tables[0].Rows)
                    {
                        returnDataSet.Tables[0].ImportRow(rdr);
                    }
                }
                // Starts a fresh empty batch so rows already sent are not sent again.
                tempDataSet = ds.Clone();
            }
            Timeout = origTimeout;
            mLogger?.WriteDebug("LorriLia.OCDriver.Insert Returns", mLogger?.ToPrint(returnDataSet), null);
            return returnDataSet;
        }

        public DataSet Update(int serviceType, DataSet ds)
        {
            mLogger?.WriteMethod(new object[] { serviceType.ToString(), "DataSet # rows = " + ds.Tables[0].Rows.Count });
            mLogger?.WriteDebug("LorriLia.OCDriver.Update Enters", mLogger?.ToPrint(ds), null);
            DataSet readyDataSet = lorriLiaGeneric.Update(serviceType, ds);
            mLogger?.WriteDebug("LorriLia.OCDriver.Update Returns", mLogger?.ToPrint(readyDataSet), null);
            return readyDataSet;
        }

        public string ValidateUser(string userName, string passWord)
        {
            mLogger?.WriteMethod(new object[] { userName, "****" });
            return lorriLiaGeneric.ValidateUser(userName, passWord);
        }

        public void ValidateUserSession(string userPin)
        {
            mLogger?.WriteMethod(new object[] { "****" });
            lorriLiaGeneric.ValidateUserSession(userPin);
        }

        public bool SetOrganization(string sid)
        {
            mLogger?.WriteMethod(new object[] { sid });
            return lorriLiaGeneric.SetOrganization(sid);
        }

        /// <summary>
        /// Get the KB/Incident signature data used to enable rapid delta retrieval
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        public DataSet GetSignature(int serviceType)
        {
            try
            {
                mLogger?.WriteMethod(new object[] { serviceType.ToString() });
                mLogger?.WriteError("LorriLia.OCDriver.GetSignature Enters", string.Empty, null);
                DataSet returnDataSet = new DataSet();

                // The result's shape comes from the schema for type 25, whatever the requested
                // service type is.
                StringReader stringReader = new StringReader(GetXmlSchema(25));
                returnDataSet.ReadXmlSchema(stringReader);
                DataRow newDR;

                // Throws before any fetch if the service type has no column mapping.
                string columns = GetColumnNames(serviceType);
                if (columns == null)
                {
                    throw new Exception("Invalid service type for this Column Name call");
                }
                // Uses -1 for subtype and option and empty filter and sort strings, which asks for
                // all rows of the type with only the mapped columns.
                var tempDataSet = GetDataSet(serviceType, -1, columns, string.Empty, string.Empty, -1);

                string fieldName = GetDateAttr(serviceType);
                if(fieldName == null)
                {
                    throw new Exception("Invalid service type for this call");
                }

                // Each fetched row becomes one signature row: its key, the type's date field as
                // lastUpdateTime, errorNumber 0, and the tag converted from HTML.
                foreach (DataRow dr in tempDataSet.Tables[0].Rows)
                {
                    newDR = returnDataSet.Tables[0].NewRow();
                    newDR["sid"] = dr["sid"];
                    newDR["lastUpdateTime"] = dr[fieldName];
                    newDR["errorNumber"] = 0;
                    newDR["tag"] = ConvertFromHtml(dr["tag"].ToString(), false);
                    returnDataSet.Tables[0].Rows.Add(newDR);
                }
                mLogger?.WriteDebug("LorriLia.OCDriver.GetSignature Returns", mLogger?.ToPrint(returnDataSet), null);
                return returnDataSet;
            }
            catch (Exception e)
            {
                // Logs the message and rethrows, so callers still get the exception.
                mLogger?.WriteError("LorriLia.OCDriver.GetSignature", e.Message, null);
                throw e;
            }
        }

        public static string ConvertFromHtml(string tempStr, bool ignoreAllTags)
        {
            // Null input returns an empty string, not null.
            if (tempStr == null)
                return string.Empty;

            // Removes existing CR, LF and tab first, so the only line breaks in the result are the
            // ones made from br and p tags below.
            tempStr = Regex.Replace(tempStr, @"[\r\n\t]", string.Empty);
            StringBuilder sb;
            bool insideBracket;

            if (!ignoreAllTags)
            {
                // Remove any leading <P> tags
                if ((tempStr.Length >= 3) && (tempStr.Substring(0, 3).ToUpper().Equals("<P>")))
                {
                    tempStr = tempStr.Substring(3);
                }
                // These patterns list exact case variants. A form not listed, such as "<BR />", is
                // not turned into a line break, but the bracket loop below still removes it.
                Regex regNewLine = new Regex(@"(<br>|<BR>|<bR>|<Br>|<br />|<br/>)");
                tempStr = regNewLine.Replace(tempStr, "\r\n");
                regNewLine = new Regex(@"(<hr>|<HR>|<hR>|<Hr>|<hr/>)");
                tempStr = regNewLine.Replace(tempStr, "___________________________________________________");
                regNewLine = new Regex(@"(<p>|<P>)");
                tempStr = regNewLine.Replace(tempStr, "\r\n\r\n");
                // Only &nbsp; and &amp; are decoded. Other entities pass through unchanged. Here
                // "&amp;lt;" becomes "&lt;", not "<".
                tempStr = tempStr.Replace("&nbsp;", " ").Replace("&amp;", "&");
            }

            sb = new StringBuilder();
            insideBracket = false;

            // Removes everything from a '<' through the next '>'. For example, "<P>Hi<br>there"
            // becomes "Hi<br>there" after the leading tag check, then "Hi\r\nthere" after the br
            // replacement. With ignoreAllTags true, "a<b>c</b>" becomes just "ac". A '<' with no
            // closing '>' drops the rest of the string.
            for (int i = 0; i < tempStr.Length; i++)
            {
                if ((!insideBracket) && (tempStr[i] == '<'))
                    insideBracket = true;
                else if ((insideBracket) && (tempStr[i] == '>'))
                    insideBracket = false;
                else if (!insideBracket)
                    sb.Append(tempStr[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Get the column names for a particular service type
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        private string GetColumnNames(int serviceType)
        {
            // pkid and last updated 
            switch (serviceType)
            {
                // Each column list names "sid" plus the same date field that GetDateAttr returns
                // for that type, so the two switches must stay in step.
                case 8:
                case 14:
                case 20:
                    return "sid, modifiedByTimestamp";
                case 18:
                case 31:
                    return "sid, modifiedDate";
                // Null tells GetSignature the type is not supported.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Get the date attribute name for a particular service type
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        public string GetDateAttr(int serviceType)
        {
            // Gives the column that GetSignature copies into lastUpdateTime: modifiedByTimestamp
            // for 8, 14 and 20, modifiedDate for 18 and 31, and null for any other type.
            switch (serviceType)
            {
                case 8:
                case 14:
                case 20:
                    return "modifiedByTimestamp";
                case 18:
                case 31:
                    return "modifiedDate";
                default:
                    return null;
            }
        }

        public bool IsSessionExists()
        {
            return lorriLiaGeneric.IsSessionExists();
        }
    }
}
