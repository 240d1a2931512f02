/*
 * Converts field values between a metadata type system and SQL Server text and display strings.
 * MetaTypeConvertSql normalises a raw value into the stored string form, MetaTypeSqlConvertTo
 * turns that string into a SQL literal, and MetaTypeSqlConvertFrom wraps a stored column so it
 * reads back as a typed value; the date formats on the write side ("yyyyMMdd" and "s") match
 * CONVERT styles 112 and 126 on the read side. ConvertHashTable, RefreshDataSet and
 * RefreshDataSetForList share one DataSet layout: Tables[0] holds one row per field (id, type,
 * lookUpId), Tables[1] holds data columns in the same order as those field rows, and every table
 * from index 2 on is a lookup of id/value pairs addressed by its table index. The date interval
 * methods map an enum to and from display labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using System.Net;

namespace LorriLia.BusinessLayer.Metabase
{
    public class MetaConvert
    {
        /// <summary>
        /// Returns the stored string form of a value, or null for null input, an unparsable date,
        /// or a non-fixed date before year 1753. Conversion exceptions from the Boolean case are
        /// not caught and reach the caller.
        /// </summary>
        public static object MetaTypeConvertSql(object o, MetaConstants.MetaType metaType, bool isFixed)
        {
            if (o == null) return null;
            string strVal;

            switch (metaType)
            {
                case MetaConstants.MetaType.Date:
                case MetaConstants.MetaType.DateTime:
                    DateTime dtVal;
                    // A non-fixed Date becomes eight digits, year then month then day, while
                    // DateTime uses the sortable "s" pattern; fixed dates always use "s" whatever
                    // the meta type.
                    string strFormat = (metaType == MetaConstants.MetaType.Date) ? "yyyyMMdd" : "s";

                    // Parsing goes through ToString and the current culture, so a DateTime object
                    // and a date string are handled the same way.
                    if (!DateTime.TryParse(o.ToString(), out dtVal)) return null;
                    if (isFixed)
                        strVal = dtVal.ToString("s");
                    else
                        strVal = (dtVal.Year < 1753) ? null : dtVal.ToString(strFormat);

                    break;
                case MetaConstants.MetaType.Boolean:
                    // Convert.ToBoolean on a string accepts only "True" or "False" in any case;
                    // "1" or "yes" throws FormatException here.
                    strVal = (Convert.ToBoolean(o)) ? "1" : "0";
                    break;
                case MetaConstants.MetaType.Number:
                case MetaConstants.MetaType.Float:
                case MetaConstants.MetaType.Currency:
                    // Only commas are removed, so "1,234.5" becomes "1234.5"; other separators are
                    // left as they are.
                    strVal = o.ToString().Replace(",", "");
                    break;
                case MetaConstants.MetaType.ShortText:
                case MetaConstants.MetaType.Text:
                case MetaConstants.MetaType.Email:
                case MetaConstants.MetaType.PickList:
                case MetaConstants.MetaType.LongText:
                case MetaConstants.MetaType.HugeText:
                    // Length limiting for each text type is left to
                    // MetaConstants.TruncateMetaText.
                    strVal = MetaConstants.TruncateMetaText(metaType, o.ToString());
                    break;
                default:
                    strVal = o.ToString();
                    break;
            }
            return strVal;
        }

        /// <summary>
        /// Builds a SQL fragment for a value, returning the unquoted word null for null or empty
        /// input. Fixed fields are chosen by basic type and wrapped in CAST or CONVERT; other
        /// fields are chosen by exact meta type and emitted as quoted string literals.
        /// </summary>
        public static string MetaTypeSqlConvertTo(object obj, MetaConstants.MetaType mt, bool isFixed)
        {
            if (obj == null) return "null";
            string str = obj.ToString();
            string sqlStr = str;
            // Single quotes are doubled so the value stays inside one SQL string literal, e.g.
            // O'Neil becomes O''Neil.
            string safeStr = str.Replace("'", "''");

            if (isFixed)
            {
                switch (MetaConstants.GetBasicType(mt))
                {
                    case MetaConstants.MetaBasicType.Number:
                        // Example: "12" gives CAST('12' AS bigint), while "" or whitespace gives
                        // null.
                        sqlStr = (str.Trim() == string.Empty ? "null" : "CAST('" + safeStr + "' AS bigint)");
                        break;
                    case MetaConstants.MetaBasicType.List:
                    case MetaConstants.MetaBasicType.ParentChildList:
                        // "-1" is the no-selection id that GetListValueFromText returns when a
                        // label has no match, so it is stored as SQL null.
                        sqlStr = (str == "-1" || str == string.Empty) ? "null" : "CAST('" + safeStr + "' AS int)";
                        break;
                    case MetaConstants.MetaBasicType.Ids:
                        sqlStr = "CAST('" + safeStr + "' AS int)";
                        break;
                    case MetaConstants.MetaBasicType.Float:
                        sqlStr = (str.Trim() == string.Empty ? "null" : "CAST('" + safeStr + "' AS float)");
                        break;
                    case MetaConstants.MetaBasicType.Date:
                        // Convert.ToDateTime throws on text it cannot parse; DateTime.MinValue,
                        // the value ConvertHashTable stores for an empty date, maps to null. Style
                        // 126 is the ISO 8601 form.
                        sqlStr = (Convert.ToDateTime(str) == DateTime.MinValue) ? "null" : "CONVERT(datetime,'" + safeStr + "', 126)";
                        break;
                    case MetaConstants.MetaBasicType.Text:
                        sqlStr = "N'" + str.Replace("'", "''") + "'";
                        break;
                    case MetaConstants.MetaBasicType.Boolean:
                        sqlStr = "CAST('" + safeStr + "' AS bit)";
                        break;
                }
            }
            else
            {
                // Meta types not listed here, such as Boolean or the list types, fall to the
                // default and are written as Unicode text.
                switch (mt)
                {
                    case MetaConstants.MetaType.Date:
                        // "00010101" is DateTime.MinValue in the eight-digit Date format, so an
                        // unset date is written as null.
                        sqlStr = (str == "00010101") ? "null" : "'" + safeStr + "'";
                        break;
                    case MetaConstants.MetaType.DateTime:
                        sqlStr = (Convert.ToDateTime(str) == DateTime.MinValue) ? "null" : "'" + safeStr + "'";
                        break;
                    case MetaConstants.MetaType.Number:
                    case MetaConstants.MetaType.Float:
                    case MetaConstants.MetaType.Currency:
                        // Non-fixed numbers are quoted rather than cast, e.g. "12" becomes '12'.
                        sqlStr = (str.Trim() == string.Empty ? "null" : "'" + safeStr + "'");
                        break;
                    case MetaConstants.MetaType.ShortText:
                    case MetaConstants.MetaType.Text:
                    default:
                        sqlStr = "N'" + str.Replace("'", "''") + "'";
                        break;
                }
            }

            return sqlStr;
        }
        /// <summary>
        /// Wraps a column expression so a stored value reads back with its proper SQL type; fixed
        /// fields come back unchanged. For CalculatedField the formula replaces the expression and
        /// str is ignored.
        /// </summary>
        public static string MetaTypeSqlConvertFrom(string str, MetaConstants.MetaType mt, bool isFixed, string formula)
        {

            string fetchStr = str;
            if (isFixed) return str;

            switch (mt)
            {
                case MetaConstants.MetaType.Float:
                case MetaConstants.MetaType.Currency:
                    // Example: column x of type Currency reads as CAST(x AS float).
                    fetchStr = "CAST(" + str + " AS float)";
                    break;
                case MetaConstants.MetaType.Number:
                    fetchStr = "CAST(" + str + " AS bigint)";
                    break;
                case MetaConstants.MetaType.Date:
                    // Style 112 parses the eight-digit form written for Date by
                    // MetaTypeConvertSql.
                    fetchStr = "CONVERT(datetime," + str + ", 112)";
                    break;
                case MetaConstants.MetaType.DateTime:
                    // Style 126 parses the "s" form written for DateTime.
                    fetchStr = "CONVERT(datetime," + str + ", 126)";
                    break;
                case MetaConstants.MetaType.Boolean:
                    // A missing Boolean reads as '0', so the result is never SQL null.
                    fetchStr = "CAST(ISNULL(" + str + ", '0') AS varchar)";
                    break;
                case MetaConstants.MetaType.CalculatedField:
                    fetchStr = formula;
                    break;
                case MetaConstants.MetaType.ShortText:
                case MetaConstants.MetaType.Text:
                case MetaConstants.MetaType.Email:
                case MetaConstants.MetaType.Identifier:
                case MetaConstants.MetaType.ForeignKey:
                default:
                    break;
            }


            return fetchStr;
        }

        /// <summary>
        /// Maps an interval to its display label; None and any value not listed give an empty
        /// string. LastWeek and LastMonth are the rolling "Last 7 days" and "Last 30 days", while
        /// PastWeek and PastMonth carry the calendar labels "Last Week" and "Last Month".
        /// </summary>
        public static string ConvertFromDateInterval(MetaConstants.DateInterval di)
        {
            string str = "";
            switch (di)
            {
                case MetaConstants.DateInterval.Today:
                    str = "Today";
                    break;
                case MetaConstants.DateInterval.Yesterday:
                    str = "Yesterday";
                    break;
                case MetaConstants.DateInterval.LastWeek:
                    str = "Last 7 days";
                    break;
                case MetaConstants.DateInterval.LastMonth:
                    str = "Last 30 days";
                    break;
                case MetaConstants.DateInterval.LastQuarter:
                    str = "Last Quarter";
                    break;
                case MetaConstants.DateInterval.LastYear:
                    str = "Last Year";
                    break;
                case MetaConstants.DateInterval.PastWeek:
                    str = "Last Week";
                    break;
                case MetaConstants.DateInterval.PastMonth:
                    str = "Last Month";
                    break;
                case MetaConstants.DateInterval.ThisWeek:
                    str = "This Week";
                    break;
                case MetaConstants.DateInterval.ThisMonth:
                    str = "This Month (This year)";
                    break;
                case MetaConstants.DateInterval.ThisQuarter:
                    str = "This Quarter";
                    break;
                case MetaConstants.DateInterval.ThisYear:
                    str = "This Year";
                    break;
                case MetaConstants.DateInterval.ThisMonthAnyYear:
                    str = "This Month (Any year)";
                    break;
                case MetaConstants.DateInterval.NextMonthAnyYear:
                    str = "Next Month (Any year)";
                    break;

            }

            return str;
        }

        /// <summary>
        /// Accepts the interval as its numeric text, e.g. the text of the integer behind Today
        /// gives "Today". Any parse or overflow failure gives "", and an integer outside the enum
        /// also ends as "" because no case matches it.
        /// </summary>
        public static string ConvertFromDateInterval(string strDi)
        {
            string str;
            try
            {
                str = ConvertFromDateInterval((MetaConstants.DateInterval)Convert.ToInt32(strDi));
            }
            catch
            {
                str = "";
            }

            return str;
        }

        /// <summary>
        /// Reverses ConvertFromDateInterval, so every label it produces maps back to the same
        /// value. It also accepts the older "One ... Ago" wording; unknown text, including a
        /// different letter case, gives None.
        /// </summary>
        public static MetaConstants.DateInterval ConvertToDateInterval(string str)
        {
            MetaConstants.DateInterval di = MetaConstants.DateInterval.None;

            switch (str)
            {
                case "Today":
                    di = MetaConstants.DateInterval.Today;
                    break;
                case "Yesterday":
                    di = MetaConstants.DateInterval.Yesterday;
                    break;
                case "One Week Ago":
                case "Last 7 days":
                    di = MetaConstants.DateInterval.LastWeek;
                    break;
                case "One Month Ago":
                case "Last 30 days":
                    di = MetaConstants.DateInterval.LastMonth;
                    break;
                case "One Quarter Ago":
                case "Last Quarter":
                    di = MetaConstants.DateInterval.LastQuarter;
                    break;
                case "One Year Ago":
                case "Last Year":
                    di = MetaConstants.DateInterval.LastYear;
                    break;
                case "Last Week":
                    di = MetaConstants.DateInterval.PastWeek;
                    break;
                case "Last Month":
                    di = MetaConstants.DateInterval.PastMonth;
                    break;
                case "This Week":
                    di = MetaConstants.DateInterval.ThisWeek;
                    break;
                case "This Month (This year)":
                    di = MetaConstants.DateInterval.ThisMonth;
                    break;
                case "This Quarter":
                    di = MetaConstants.DateInterval.ThisQuarter;
                    break;
                case "This Year":
                    di = MetaConstants.DateInterval.ThisYear;
                    break;
                case "This Month (Any year)":
                    di = MetaConstants.DateInterval.ThisMonthAnyYear;
                    break;
                case "Next Month (Any year)":
                    di = MetaConstants.DateInterval.NextMonthAnyYear;
                    break;
            }

            return di;
        }
        /// <summary>
        /// Normalises, in place, a table of input values keyed by field id and returns the same
        /// Hashtable. Each field row in Tables[0] whose id is present gets its value replaced by a
        /// typed or cleaned value. Ids in the table with no field row are left untouched.
        /// </summary>
        public static Hashtable ConvertHashTable(DataSet ds, Hashtable inpHash, List<UserInfo> uil)
        {
            MetaConstants.MetaBasicType basic;
            MetaConstants.MetaType mtype;
            int id;

            string strval = String.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The type column must hold Int16 and id must hold Int32, because both are unboxed
                // directly; another column type throws InvalidCastException.
                mtype = (MetaConstants.MetaType)((Int16)dr["type"]);
                basic = MetaConstants.GetBasicType(mtype);
                id = (int)dr["id"];
                if (!inpHash.ContainsKey(id))
                {
                    continue;
                }

                object inputValue = inpHash[id];
                if (inputValue != null)
                {
                    // This cast sits outside the try, so a non-null input value that is not a
                    // string throws out of the method.
                    strval = (string)inputValue;
                    if (mtype == MetaConstants.MetaType.OwnerList)
                    {
                        // An owner is matched by email address or by the text of its user id; with
                        // no match the value stays null. The continue skips the type switch below.
                        inpHash[id] = null;
                        foreach (var ui in uil)
                        {
                            if (ui.EmailAddress == strval || ui.UserId.ToString() == strval)
                            {
                                inpHash[id] = ui.UserId;
                                break;
                            }
                        }
                        continue;
                    }
                }
                try
                {
                    switch (basic)
                    {
                        case MetaConstants.MetaBasicType.Boolean:
                            // Only "1", "true", "yes" and "on" in any case count as true; null and
                            // every other text become false.
                            if (inputValue != null && (strval == "1" || strval.ToLower() == "true" || strval.ToLower() == "yes" || strval.ToLower().Equals("on")))
                                inpHash[id] = true;
                            else
                                inpHash[id] = false;
                            break;
                        case MetaConstants.MetaBasicType.Text:
                            // Text keeps one character less than the field size, e.g. a size of 50
                            // keeps at most 49 characters.
                            int fieldSize = MetaConstants.GetMetaSize(mtype) - 1;
                            strval = (inputValue == null) ? String.Empty : strval;
                            if (strval.Length > fieldSize)
                            {
                                inpHash[id] = strval.Substring(0, fieldSize);
                            }
                            else
                            {
                                inpHash[id] = strval;
                            }
                            break;
                        case MetaConstants.MetaBasicType.Number:
                            // Number and Float values are only checked by parsing and stay as
                            // strings; a parse failure reaches the outer catch and the value
                            // becomes "".
                            long val = Convert.ToInt64(strval);
                            break;
                        case MetaConstants.MetaBasicType.Float:
                            Double val2 = Convert.ToDouble(strval);
                            break;
                        case MetaConstants.MetaBasicType.Date:
                            try
                            {
                                // Null and unparsable dates both become DateTime.MinValue, which
                                // MetaTypeSqlConvertTo writes as SQL null.
                                inpHash[id] = (inputValue == null) ? DateTime.MinValue : Convert.ToDateTime(strval);
                            }
                            catch
                            {
                                inpHash[id] = DateTime.MinValue;
                            }
                            break;
                        case MetaConstants.MetaBasicType.List:
                            // The field's lookupId is used directly as a table index into the
                            // DataSet.
                            if (mtype == MetaConstants.MetaType.MultiSelectList)
                                inpHash[id] = GetMultiSelectValueFromText(ds, (int)dr["lookupId"], inputValue);
                            else
                                inpHash[id] = GetListValueFromText(ds, (int)dr["lookupId"], inputValue);
                            break;
                    }
                }
                catch
                {
                    // Any other failure inside the switch leaves an empty string for that id.
                    inpHash[id] = "";
                }
            }
            return inpHash;
        }

        /// <summary>
        /// Turns comma-separated labels into the ids of matching lookup rows, wrapped in commas.
        /// Example: "Red, Blue" against rows (3, Blue) and (7, Red) gives ",3,7,". Ids follow
        /// lookup row order rather than input order, a label listed twice adds its id twice, and no
        /// match gives ",". Null gives "-1".
        /// </summary>
        public static string GetMultiSelectValueFromText(DataSet ds, int lookupId, object oVal)
        {
            if (oVal == null) return "-1";

            List<string> lkList = new List<string>();
            string inputVal = Convert.ToString(oVal);
            lkList = inputVal.Split(',').ToList();

            string strRet = ",";
            foreach (DataRow dr in ds.Tables[lookupId].Rows)
            {
                foreach (string val in lkList)
                {
                    // Input labels are trimmed but compared case-sensitively with the lookup value
                    // as stored.
                    if ((string)dr["value"] == val.Trim())
                        strRet = strRet + dr["id"]?.ToString() + ",";
                }
            }
            return strRet;
        }

        /// <summary>
        /// Returns the id of the first lookup row whose value equals the label exactly, or "-1" for
        /// null or no match. The label must be a string, because it is cast.
        /// </summary>
        public static string GetListValueFromText(DataSet ds, int lookupId, object oVal)
        {
            if (oVal == null) return "-1";
            foreach (DataRow dr in ds.Tables[lookupId].Rows)
                if ((string)dr["value"] == (string)oVal) return dr["id"].ToString();

            return "-1";
        }

        /// <summary>
        /// Returns a copy of Tables[1] in which every column is a string ready for display: list
        /// ids are replaced by their labels, dates are formatted, and Booleans become Yes or No.
        /// Column i takes its type from Tables[0].Rows[i], and DBNull cells are left unset in the
        /// new row.
        /// </summary>
        public static DataTable RefreshDataSet(DataSet ds)
        {
            object o;
            DataTable dt1 = ds.Tables[1];
            DataTable dt2 = dt1.Clone();
            DataRow newDr;
            Hashtable hashTableBase = new Hashtable();

            MetaConstants.MetaType type;
            DataTable dataTable;
            int lookUpId;
            StringBuilder valueString = null;
            // Tables 0 and 1 hold the field metadata and the data, so lookup tables start at index
            // 2; each one is keyed by its table index, the same number as a field's lookUpId.
            for (int i = 2; i < ds.Tables.Count; i++)
                hashTableBase[i] = CreateHashTable(ds.Tables[i], "id", "value");

            // Column types are changed on the empty clone before any row is added, because a
            // DataTable does not allow changing a column's DataType once it holds data.
            foreach (DataColumn dt in dt2.Columns)
                dt.DataType = Type.GetType("System.String");

            foreach (DataRow dr in dt1.Rows)
            {
                newDr = dt2.NewRow();

                for (int i = 0; i < dt1.Columns.Count; i++)
                {
                    type = (MetaConstants.MetaType)((Int16)ds.Tables[0].Rows[i]["type"]);
                    lookUpId = (int)ds.Tables[0].Rows[i]["lookUpId"];
                    dataTable = lookUpId == -1 ? null : ds.Tables[lookUpId];
                    o = dr[i];

                    if (!Convert.IsDBNull(o))
                    {
                        switch (type)
                        {
                            case MetaConstants.MetaType.List:
                            case MetaConstants.MetaType.ListLookup:
                            case MetaConstants.MetaType.UserList:
                            case MetaConstants.MetaType.OwnerList:
                            case MetaConstants.MetaType.AccountList:
                            case MetaConstants.MetaType.ParentChildList:
                                GetDatasetRowofListTypes(i, o, (Hashtable)hashTableBase[lookUpId], newDr, valueString, false);
                                break;
                            case MetaConstants.MetaType.MultiSelectList:
                                GetDatasetRowofListTypes(i, o, (Hashtable)hashTableBase[lookUpId], newDr, valueString, true);
                                break;
                            case MetaConstants.MetaType.Date:
                                // The "d" and "g" patterns follow the current culture, so the text
                                // depends on the server's culture settings.
                                newDr[i] = ((DateTime)o).ToString("d");
                                break;
                            case MetaConstants.MetaType.DateTime:
                                newDr[i] = ((DateTime)o).ToString("g");
                                break;
                            case MetaConstants.MetaType.Boolean: // This is the case for actual boolean check boxes
                                string s = o.ToString();
                                newDr[i] = (s == "1" || s.ToUpper() == "TRUE") ? ("Yes") : ("No");
                                break;
                            case MetaConstants.MetaType.ShortText:
                            case MetaConstants.MetaType.PickList:
                            case MetaConstants.MetaType.Text:
                            case MetaConstants.MetaType.LongText:
                            case MetaConstants.MetaType.HugeText:
                            case MetaConstants.MetaType.Hyperlink:
                            case MetaConstants.MetaType.Tag:
                            case MetaConstants.MetaType.CalculatedField:
                            default:
                                newDr[i] = o.ToString();
                                break;
                        }
                    }
                }
                dt2.Rows.Add(newDr);
            }
            return dt2;
        }

        /// <summary>
        /// Like RefreshDataSet, but only single-choice list columns become strings; other columns
        /// keep their types, and text is HTML-decoded. An exception stops the work quietly and
        /// returns the rows added so far.
        /// </summary>
        public static DataTable RefreshDataSetForList(DataSet ds)
        {
            object o;
            DataTable dt1 = ds.Tables[1];
            DataTable dt2 = dt1.Clone();

            Hashtable hashTableBase = new Hashtable();
            for (int i = 2; i < ds.Tables.Count; i++)
                hashTableBase[i] = CreateHashTable(ds.Tables[i], "id", "value");

            
            for (int i = 0; i < dt2.Columns.Count; i++)
            {
                MetaConstants.MetaType type = (MetaConstants.MetaType)((Int16)ds.Tables[0].Rows[i]["type"]);
                
                switch (type)
                {
                    // MultiSelectList is not listed here, so its column keeps the type it had in
                    // Tables[1].
                    case MetaConstants.MetaType.List:
                    case MetaConstants.MetaType.ListLookup:
                    case MetaConstants.MetaType.AccountList:
                    case MetaConstants.MetaType.OwnerList:
                    case MetaConstants.MetaType.UserList:
                    case MetaConstants.MetaType.ParentChildList:
                        dt2.Columns[i].DataType = Type.GetType("System.String");
                        break;
                }
            }

            try
            {
                MetaConstants.MetaType type;
                DataTable dataTable;
                int lookUpId;
                StringBuilder valueString = null;
                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow newDr = dt2.NewRow();

                    for (int i = 0; i < dt1.Columns.Count; i++)
                    {
                        type = (MetaConstants.MetaType)((Int16)ds.Tables[0].Rows[i]["type"]);
                        lookUpId = (int)ds.Tables[0].Rows[i]["lookUpId"];
                        dataTable = lookUpId == -1 ? null : ds.Tables[lookUpId];
                        o = dr[i];
                        // Data column names are field ids, so the field's row is found by id; if
                        // no row matches, indexing [0] throws and the catch ends the conversion.
                        object columnName = ds.Tables[0].Select("id=" + dt1.Columns[i].ColumnName)[0]["columnName"];
                        if (!Convert.IsDBNull(o))
                        {
                            switch (type)
                            {
                                case MetaConstants.MetaType.List:
                                case MetaConstants.MetaType.ListLookup:
                                case MetaConstants.MetaType.UserList:
                                case MetaConstants.MetaType.OwnerList:
                                case MetaConstants.MetaType.AccountList:
                                case MetaConstants.MetaType.ParentChildList:
                                    GetDatasetRowofListTypes(i, o, (Hashtable)hashTableBase[lookUpId], newDr, valueString, false);
                                    break;
                                case MetaConstants.MetaType.MultiSelectList:
                                    GetDatasetRowofListTypes(i, o, (Hashtable)hashTableBase[lookUpId], newDr, valueString, true);
                                    break;

                                case MetaConstants.MetaType.DateTime:
                                case MetaConstants.MetaType.Date:
                                    if(columnName.ToString() == "created_by_date_time" || columnName.ToString() == "modified_by_date_time")
                                    {
                                        // Only the created and modified audit timestamps are
                                        // shifted to the user's time zone through
                                        // OCDateTime.ConvertToUserTz.
                                        newDr[i] = OCDateTime.ConvertToUserTz((DateTime)o);
                                    }
                                    else
                                    {
                                        newDr[i] = WebUtility.HtmlDecode(o.ToString());
                                    }
                                    break;
                                default:
                                    newDr[i] = WebUtility.HtmlDecode(o.ToString());
                                    break;
                            }
                        }
                    }
                    dt2.Rows.Add(newDr);
                }
            }
            catch (Exception)
            {

            }
            
            return dt2;
        }

        /// <summary>
        /// Builds a key-to-value map from one lookup table; a duplicate key keeps the later row.
        /// Keys stay as boxed column values, so a lookup with a boxed int succeeds only when the
        /// key column holds Int32.
        /// </summary>
        private static Hashtable CreateHashTable(DataTable dataTable, string keyField, string valueField)
        {
            Hashtable hashTable = new Hashtable();
            foreach (DataRow dataRow in dataTable.Rows)
                hashTable[dataRow[keyField]] = dataRow[valueField];

            return hashTable;
        }
        /// <summary>
        /// Writes a list cell's display text into dataRowFinal. The valueString argument is only
        /// reassigned locally, so the caller's variable is not changed.
        /// </summary>
        protected static void GetDatasetRowofListTypes(int index, object obj, Hashtable hashTable, DataRow dataRowFinal, StringBuilder valueString, bool isMultiselect)
        {
            if (isMultiselect)
            {
                // Example: ",3,7," with 3 mapped to Blue and 7 mapped to Red gives "Blue, Red".
                // Parts that are not integers are skipped.
                string[] val = obj.ToString().Trim(',').Split(',');
                valueString = new StringBuilder();
                foreach(string s in val)
                {
                    int iVal;
                    if(int.TryParse(s, out iVal))
                        valueString.AppendFormat("{0}{1}", valueString.Length > 0 ? ", " : string.Empty, (string)hashTable[iVal]);
                }
                dataRowFinal[index] = WebUtility.HtmlDecode(valueString.ToString());
            }
            else
            {
                int iVal;
                if (int.TryParse (obj.ToString(), out iVal))
                {
                    // An id with no entry in the lookup yields a null label.
                    dataRowFinal[index] = (string)hashTable[iVal];
                }
                else
                {
                    // Text that is not an integer is written as it is.
                    dataRowFinal[index] = obj.ToString();
                }

                
            }
        }
        /// <summary>
        /// Maps a type name from the Constants names to a meta type; an unknown name gives None.
        /// Every comparison runs, so if two constants held the same text the later assignment would
        /// win.
        /// </summary>
        public static MetaConstants.MetaType ConvertFromTrackerType(string type)
        {
            MetaConstants.MetaType mType = MetaConstants.MetaType.None;
            if (Constants.UdfTextName == type)
                mType = MetaConstants.MetaType.ShortText;
            if (Constants.UdfListName == type)
                mType = MetaConstants.MetaType.List;
            if (Constants.UdfDateName == type)
                mType = MetaConstants.MetaType.Date;
            if (Constants.UdfDecimalName == type)
                mType = MetaConstants.MetaType.Float;
            if (Constants.UdfNumberName == type)
                mType = MetaConstants.MetaType.Number;
            if (Constants.UdfEMailName == type)
                mType = MetaConstants.MetaType.Email;
            if (Constants.UdfBooleanName == type)
                mType = MetaConstants.MetaType.Boolean;
            if (Constants.UdfUserName == type)
                mType = MetaConstants.MetaType.UserList;
            if (Constants.FixedLongTextName == type)
                mType = MetaConstants.MetaType.LongText;

            return mType;
        }
    }
}
