/*
 * Turns data containers, ASP.NET control trees and JSON text into readable strings for debugging,
 * and passes assertions on to Contract.Assert. The DataSet dump calls the DataTable dump once per
 * table. The control-tree dump wraps a recursive walk in a root element. The JSON helpers
 * re-indent their input, and the HTML variants also pass the result through OCString.ConvertHtml.
 * Null input gives the text "null" in most overloads, so results can be appended without checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.Contracts;
using System.Text;
using System.Web.UI;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace LorriLia.Utils
{
    /// <summary>
    /// Summary description for OCDebug.
    /// </summary>
    public class OCDebug
    {
        // Only in debug mode. In release, these method calls are just thrown away
        public static void Assert(bool condition)
        {
            Contract.Assert(condition);
        }

        public static void Assert(bool condition, String userMessage)
        {
            Contract.Assert(condition, userMessage);
        }

        public static String Dump(DataSet ds)
        {
            // A null DataSet yields the literal text "null" rather than throwing, so the result
            // can always be appended.
            if (ds == null) return "null";

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                // Each table gets a header line with its zero-based index and name, for example
                // "Table:0 - Orders", followed by that table's own dump.
                sb.Append(String.Format("Table:{0} - {1}\n", i, ds.Tables[i].TableName));
                sb.Append(Dump(ds.Tables[i]));
                sb.Append("\n");
            }

            return sb.ToString();
        }

        public static String Dump(DataTable dt)
        {
            if (dt == null) return "null";

            StringBuilder sb = new StringBuilder();
            foreach (DataColumn dc in dt.Columns)
            {
                sb.Append(dc.ColumnName + ", ");
            }
            sb.Append("\n");
            // The second line holds runtime type names taken from the first row only, so a DBNull
            // in row 0 shows as DBNull. For a table with no rows this line stays blank.
            if (dt.Rows.Count > 0)
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    sb.Append(dt.Rows[0][j].GetType().Name.ToString() + ", ");
                }
            sb.Append("\n");
            foreach (DataRow dr in dt.Rows)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Every value, the last one included, is followed by ", ", and each row ends
                    // with a newline.
                    sb.Append(dr[j].ToString() + ", ");
                }
                sb.Append("\n");
            }
            return sb.ToString();
        }

        public static string Dump(Hashtable ht)
        {
            if (ht == null) return "null";

            StringBuilder message = new StringBuilder();
            foreach (object key in ht.Keys)
            {
                message.AppendFormat("Key={0} ", key);
                // A null value is written as "Value=null" with no trailing space, while other
                // values get "Value=x ".
                if (ht[key] != null)
                {
                    message.AppendFormat("Value={0} ", ht[key]);
                }
                else
                {
                    message.Append("Value=null");
                }

                message.Append(" \n");
            }

            return message.ToString();
        }

        public static string Dump(NameValueCollection nameValueCollection)
        {
            if (nameValueCollection == null) return "null";

            StringBuilder message = new StringBuilder();
            foreach (string key in nameValueCollection.Keys)
            {
                message.AppendFormat("Key={0} ", key);
                if (nameValueCollection[key] != null)
                {
                    message.AppendFormat("Value={0} ", nameValueCollection[key]);
                }
                else
                {
                    message.Append("Value=null");
                }

                message.Append(" \n");
            }

            return message.ToString();
        } // Dump()

        public static string Dump(List<String> list)
        {
            // Unlike the other overloads, a null list returns null rather than the text "null".
            if (list == null) return null;

            StringBuilder sb = new StringBuilder();
            foreach (String str in list)
            {
                sb.Append(str + "\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// This will create a debug XML string of the control tree that begins with "startControl".
        /// This should, in most cases, be a page Control such as the HtmlHead, HtmlForm or the
        /// Page class.
        /// </summary>
        /// <param name="startControl">The Control to start the tree with. Should be from the
        /// System.Web.UI namespace such as Page, HtmlHead or HtmlForm.</param>
        public static String PrintControlTree(Control startControl)
        {
            StringBuilder br = new StringBuilder();
            br.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            br.Append("<ControlTree>");
            // The recursion writes nested Ctrl elements between the ControlTree tags, so the
            // output mirrors the control hierarchy depth-first.
            PrintControlRecursive(startControl, br);
            br.Append("</ControlTree>");

            return br.ToString();
        }

        protected static void PrintControlRecursive(Control startControl, StringBuilder sb)
        {
            // The element opens before the children are visited and closes after them, which makes
            // each child a nested element of its parent.
            sb.AppendFormat("<Ctrl Id=\"{0}\">", startControl.ClientID);

            // if it contains other Forms within this form,
            //this will print them out as well.
            if (startControl.HasControls())
            {
                foreach (Control c in startControl.Controls)
                {
                    PrintControlRecursive(c, sb);
                }
            }

            sb.Append("</Ctrl>");
        }





        /// <summary>
        /// Returns the json string as properly formatted json
        /// </summary>
        /// <param name="json"></param>
        public static string DumpJson(string json)
        {
            // JToken.Parse throws on malformed JSON. There is no empty-string guard here, unlike
            // the two HTML variants below.
            var jToken = JToken.Parse(json);
            return jToken.ToString(Formatting.Indented);
        }

        public static string DumpJsonHtml( string json)
        {
            if (String.IsNullOrEmpty(json))
            {
                return String.Empty;
            }

            var jToken = JToken.Parse(json);
            var retVal = jToken.ToString(Formatting.Indented);
            // The indented text goes through OCString.ConvertHtml so it can be shown inside a
            // page.
            retVal = OCString.ConvertHtml(retVal);

            return retVal;
        }

        public static string DumpJsonArrayHtml(string json)
        {
            if (String.IsNullOrEmpty(json))
            {
                return string.Empty;
            }

            // JArray.Parse needs a top-level array, so a JSON object passed here throws instead of
            // being formatted.
            var arrayItem = JArray.Parse(json);
            var retVal = arrayItem.ToString(Formatting.Indented);
            retVal = OCString.ConvertHtml(retVal);

            return retVal;
        }
    }
}
