/*
 * Turns a table of user-chosen search conditions into two strings: a SQL WHERE fragment over
 * utcases and the joined utudfs_N tables, and an HTML summary of the same conditions.
 * CreateFilterString walks the rows in order and routes each one by its type and id to one of
 * three builders: fixed case columns, user-defined list fields, or advanced text, date, number,
 * decimal, boolean and email searches. Every builder ends in fillFilterBuffer and
 * fillDisplayBuffer, which join successive conditions with AND. Row values reach the SQL only as
 * converted integers or through sqlText or sqlNumber.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Tracker
{
	public class TrackerQueryInfo
	{
        /// <summary>
        /// Case-insensitive substring search on one utcases column: both sides are upper-cased and
        /// the text is wrapped in %...%. Text it's on utcases.resolution becomes (
        /// UPPER(utcases.resolution) LIKE '%IT''S%' ). Any % or _ the user types is not escaped and
        /// acts as a LIKE wildcard. The value column supplies the field label shown after "in".
        /// </summary>
        private void createFilterAdvancedStringParts(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i, string field)
        {
            fillFilterBuffer(ref filterSb, " UPPER(" + field + ") ", "LIKE '%", sqlText(dt.Rows[i]["text"].ToString().ToUpper()), "%' ");
            fillDisplayBuffer(ref displaySb, "Cases <b>having</b> ", OCString.ConvertHtml(dt.Rows[i]["text"].ToString()), " <b>in</b> " + OCString.ConvertHtml(dt.Rows[i]["value"].ToString()));
        }

        /// <summary>
        /// Matches the text in either Title or Description. The two LIKE tests are joined by OR
        /// inside the single pair of parentheses that fillFilterBuffer adds, so the OR cannot mix
        /// with neighbouring AND conditions.
        /// </summary>
        private void createFilterAdvancedStringTitleDesc(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i)
        {
            fillFilterBuffer(ref filterSb, " (UPPER(utcases.Title) LIKE '%" + sqlText(dt.Rows[i]["text"].ToString().ToUpper()) + "%')", "  OR (UPPER(utcases.Description) LIKE '%", sqlText(dt.Rows[i]["text"].ToString().ToUpper()), "%') ");
            fillDisplayBuffer(ref displaySb, " Cases <b>having</b> " + OCString.ConvertHtml(dt.Rows[i]["text"].ToString()), " <b>in</b> ", OCString.ConvertHtml(dt.Rows[i]["value"].ToString()));
        }

        /// <summary>
        /// Searches the user-defined field table utudfs_(name - 15), so a name of 17 targets
        /// utudfs_2.ut_value. Unlike the fixed-column search, the text is not upper-cased. If name
        /// is not an integer, the conversion throws before either buffer is touched, and the empty
        /// catch drops the row with no error message.
        /// </summary>
        private void createFilterAdvancedStringUdfs(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i)
        {
            try
            {
                fillFilterBuffer(ref filterSb, " ", "utudfs_" + (Convert.ToInt32(dt.Rows[i]["name"]) - 15).ToString() + ".ut_value", " LIKE '%" + sqlText(dt.Rows[i]["text"].ToString()) + "%'", string.Empty);
                fillDisplayBuffer(ref displaySb, "Cases <b>having</b> ", OCString.ConvertHtml(dt.Rows[i]["text"].ToString()), " in " + OCString.ConvertHtml(dt.Rows[i]["value"].ToString()));
            }
            catch { }
        }

        /// <summary>
        /// Email fields are searched exactly like text user-defined fields.
        /// </summary>
        private void createFilterAdvancedEmailUdfs(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i)
        {
            createFilterAdvancedStringUdfs(ref dt, ref filterSb, ref displaySb, i);
        }

        /// <summary>
        /// Compares the created or modified timestamp with the row's text, which must be in
        /// MM/dd/yyyy form: SQL converts it with style 101, and the display parses it with that
        /// exact pattern. When isBefore is true it produces &gt;= with the word "after"; when false
        /// it produces &lt;= with "before".
        /// </summary>
        private void createFilterAdvancedDate(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i, bool isBefore, bool isCreated)
        {
            string beforestr = isBefore ? "after" : "before";
            string comparestr = isBefore ? ">=" : "<=";
            string createstr = isCreated ? "created" : "modified";
            string fieldNamestr = isCreated ? "utcases.created_by_timestamp" : "utcases.modified_by_timestamp";

            // The result has the form ( utcases.created_by_timestamp >= convert(datetime,
            // 'MM/dd/yyyy', 101 ) ), with the row's date in place of the pattern.
            fillFilterBuffer(ref filterSb, " " + fieldNamestr + " ", comparestr + " convert(datetime, '" + sqlText(getDateString(dt.Rows[i]["text"])), "', 101 ) ", string.Empty);
            fillDisplayBuffer(ref displaySb, "Cases <b>" + createstr + " " + beforestr + "</b> ", OCDateTime.ParseExact(dt.Rows[i]["text"].ToString(), "MM/dd/yyyy").ToString(DateTimeConst.MediumDateFormat), string.Empty);
        }

        /// <summary>
        /// The same date comparison against a user-defined field in utudfs_(name - 15). The stored
        /// ut_value is also converted with style 101, so the comparison relies on stored values
        /// being dates in that format.
        /// </summary>
        private void createFilterAdvancedDateUdfs(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i, bool isBefore)
        {
            string beforestr = isBefore ? " after " : " before ";
            string comparestr = isBefore ? " >= " : " <= ";
            fillFilterBuffer(ref filterSb, " ", "convert(datetime, utudfs_" + (Convert.ToInt32(dt.Rows[i]["name"]) - 15).ToString() + ".ut_value, 101 ) ", comparestr + "convert(datetime, '" + sqlText(getDateString(dt.Rows[i]["text"])) + "', 101 ) ", string.Empty);
            fillDisplayBuffer(ref displaySb, "Cases <b>" + OCString.ConvertHtml(dt.Rows[i]["value"].ToString()) + beforestr + "</b> ", OCDateTime.ParseExact(dt.Rows[i]["text"].ToString(), "MM/dd/yyyy").ToString(DateTimeConst.MediumDateFormat), string.Empty);
        }

        /// <summary>
        /// Numeric comparison on a user-defined field: blank stored values are excluded first, then
        /// the value is compared with the sqlNumber form of the text. Name 18, text " 5 " and
        /// isBefore true give ( utudfs_3.ut_value != '' AND utudfs_3.ut_value &gt;= 5 ).
        /// Non-numeric text becomes NULL, and the comparison then holds for no row.
        /// </summary>
        private void createFilterAdvancedNumberUdfs(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i, bool isBefore)
        {
            string beforestr = isBefore ? " greater than " : " less than ";
            string comparestr = isBefore ? " >= " : " <= ";
            string strName = "utudfs_" + (Convert.ToInt32(dt.Rows[i]["name"]) - 15).ToString() + ".ut_value";
            string gtuststr = strName + " != ''";
            string strvalue = strName + comparestr + sqlNumber(dt.Rows[i]["text"].ToString()) + " ";
            fillFilterBuffer(ref filterSb, " ", gtuststr, " AND ", strvalue);
            fillDisplayBuffer(ref displaySb, "Cases with <b>" + OCString.ConvertHtml(dt.Rows[i]["value"].ToString()) + beforestr + "</b> ", OCString.ConvertHtml(dt.Rows[i]["text"].ToString()), string.Empty);
        }

        /// <summary>
        /// Works like the number case, but the text goes quoted into convert(float, ...) instead of
        /// through sqlNumber. Text that is not a number therefore fails in SQL Server's conversion
        /// rather than becoming NULL.
        /// </summary>
        private void createFilterAdvancedDecimalUdfs(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i, bool isBefore)
        {
            string beforestr = isBefore ? " greater than " : " less than ";
            string comparestr = isBefore ? " >= " : " <= ";
            string strName = "utudfs_" + (Convert.ToInt32(dt.Rows[i]["name"]) - 15).ToString() + ".ut_value";
            string gtuststr = strName + " != ''";
            string strvalue = strName + comparestr + "convert(float, '" + sqlText(dt.Rows[i]["text"].ToString()) + "') ";
            fillFilterBuffer(ref filterSb, " ", gtuststr, " AND ", strvalue);
            fillDisplayBuffer(ref displaySb, "Cases with <b>" + OCString.ConvertHtml(dt.Rows[i]["value"].ToString()) + beforestr + "</b> ", OCString.ConvertHtml(dt.Rows[i]["text"].ToString()), string.Empty);
        }

        /// <summary>
        /// Compares ut_value with the quoted text as given. The summary says Yes only when the text
        /// is exactly "1", and No for anything else.
        /// </summary>
        private void createFilterAdvancedBooleanUdfs(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i)
        {
            string strName = "utudfs_" + (Convert.ToInt32(dt.Rows[i]["name"]) - 15).ToString() + ".ut_value";
            string booleanval = "'" + sqlText(dt.Rows[i]["text"].ToString()) + "'";
            fillFilterBuffer(ref filterSb, " ", strName, " = ", booleanval);
            fillDisplayBuffer(ref displaySb, "Cases with <b>" + OCString.ConvertHtml(dt.Rows[i]["value"].ToString()) + "</b> equal to ", dt.Rows[i]["text"].ToString() == "1" ? "Yes" : "No", string.Empty);
        }

        /// <summary>
        /// Builds one advanced condition. The id column holds the data kind (1 text, 2 date, 3
        /// number, 4 decimal, 5 boolean, 6 email), and name holds the chosen field, where "0" means
        /// none was chosen and yields only an error message. errorMsg is cleared on entry, so each
        /// call overwrites any earlier row's message. An id outside 1 to 6 appends nothing.
        /// </summary>
        private void createFilterAdvancedOption(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i, ref string errorMsg)
        {
            errorMsg = string.Empty;
            string id_value = dt.Rows[i]["name"].ToString();
            switch (Convert.ToInt32(dt.Rows[i]["id"]))
            {
                case 1:
                    // Text field codes 1 to 4 are fixed case columns, and any other nonzero code
                    // is treated as a user-defined field.
                    switch (id_value)
                    {
                        case "0":
                            errorMsg = "Please Select a \"Text Field\" in which text to be searched";
                            break;
                        case "1":
                            createFilterAdvancedStringParts(ref dt, ref filterSb, ref displaySb, i, "utcases.case_num");
                            break;
                        case "2":
                            // title and description
                            createFilterAdvancedStringTitleDesc(ref dt, ref filterSb, ref displaySb, i);
                            break;
                        case "3":
                            createFilterAdvancedStringParts(ref dt, ref filterSb, ref displaySb, i, "utcases.resolution");
                            break;
                        case "4":
                            createFilterAdvancedStringParts(ref dt, ref filterSb, ref displaySb, i, "utcases.comments");
                            break;
                        default:
                            createFilterAdvancedStringUdfs(ref dt, ref filterSb, ref displaySb, i);
                            break;
                    }
                    break;
                case 2:
                    // isVal "0" selects the on-or-after (>=) comparison, and any other isVal
                    // selects on-or-before (<=).
                    if (dt.Rows[i]["isVal"].ToString() == "0")
                    {
                        // Date codes 1 and 2 are the created and modified timestamps, and other
                        // codes are user-defined date fields.
                        switch (id_value)
                        {
                            case "0":
                                errorMsg = "Please Select \"Date Field\" in which the dates to be compared";
                                break;
                            case "1":
                                createFilterAdvancedDate(ref dt, ref filterSb, ref displaySb, i, true, true);
                                break;
                            case "2":
                                createFilterAdvancedDate(ref dt, ref filterSb, ref displaySb, i, true, false);
                                break;
                            default:
                                createFilterAdvancedDateUdfs(ref dt, ref filterSb, ref displaySb, i, true);
                                break;
                        }
                    }
                    else
                    {
                        switch (id_value)
                        {
                            case "0":
                                errorMsg = "Please Select \"Date Field\" in which the dates to be compared";
                                break;
                            case "1":
                                createFilterAdvancedDate(ref dt, ref filterSb, ref displaySb, i, false, true);
                                break;
                            case "2":
                                createFilterAdvancedDate(ref dt, ref filterSb, ref displaySb, i, false, false);
                                break;
                            default:
                                createFilterAdvancedDateUdfs(ref dt, ref filterSb, ref displaySb, i, false);
                                break;
                        }
                    }
                    break;
                case 3:
                    // Number and decimal kinds follow one rule: isVal "0" means at least (>=), and
                    // anything else means at most (<=).
                    if (id_value == "0")
                    {
                        errorMsg = "Please Select \"Number Field\" in which the numbers to be compared";
                    }
                    else if (dt.Rows[i]["isVal"].ToString() == "0")
                    {
                        createFilterAdvancedNumberUdfs(ref dt, ref filterSb, ref displaySb, i, true);
                    }
                    else
                    {
                        createFilterAdvancedNumberUdfs(ref dt, ref filterSb, ref displaySb, i, false);
                    }
                    break;
                case 4:
                    if (id_value == "0")
                    {
                        errorMsg = "Please Select \"Decimal Field\" in which the decimals to be compared";
                    }
                    else if (dt.Rows[i]["isVal"].ToString() == "0")
                    {
                        createFilterAdvancedDecimalUdfs(ref dt, ref filterSb, ref displaySb, i, true);
                    }
                    else
                    {
                        createFilterAdvancedDecimalUdfs(ref dt, ref filterSb, ref displaySb, i, false);
                    }
                    break;
                case 5:
                    if (id_value == "0")
                    {
                        errorMsg = "Please Select \"Boolean Field\" in which the boolean to be searched";
                    }
                    else
                    {
                        createFilterAdvancedBooleanUdfs(ref dt, ref filterSb, ref displaySb, i);
                    }
                    break;
                case 6:
                    if (id_value == "0")
                    {
                        errorMsg = "Please Select \"Email Field\" in which the email address to be searched";
                    }
                    else
                        createFilterAdvancedEmailUdfs(ref dt, ref filterSb, ref displaySb, i);
                    break;
            }
        }

        /// <summary>
        /// Builds a condition on a user-defined list field, whose table is utudfs_(id - 15) and
        /// whose label is in name. A value of "-1" stands for Unspecified, while "0" or empty means
        /// nothing was chosen and no condition is added. isVal picks the form: "0" equals, "1" not
        /// equals, "2" membership in a list, and any other isVal adds nothing.
        /// </summary>
        private void createFilterUdfList(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i)
        {
            if (dt.Rows[i]["value"].ToString() == "-1")
            {
                // Unspecified is tested as an empty string when isVal is "0". Any other isVal
                // tests inequality with the Utils.Constants.Unspecified text.
                if (dt.Rows[i]["isVal"].ToString() == "0")
                {
                    fillFilterBuffer(ref filterSb, " ", "utudfs_" + (Convert.ToInt32(dt.Rows[i]["id"]) - 15).ToString() + ".ut_value", " = ", "''");
                    fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS</B> ", OCString.ConvertHtml(Utils.Constants.Unspecified));
                }
                else
                {
                    fillFilterBuffer(ref filterSb, " ", "utudfs_" + (Convert.ToInt32(dt.Rows[i]["id"]) - 15).ToString() + ".ut_value", " <> ", "'" + Utils.Constants.Unspecified + "'");
                    fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS NOT</B> ", OCString.ConvertHtml(Utils.Constants.Unspecified));
                }
            }
            else
            {
                if (dt.Rows[i]["value"].ToString() != "0" && dt.Rows[i]["value"].ToString() != string.Empty)
                {
                    string removeval = Convert.ToString(dt.Rows[i]["isVal"]);
                    if (removeval == "0")
                    {
                        fillFilterBuffer(ref filterSb, " ", "utudfs_" + (Convert.ToInt32(dt.Rows[i]["id"]) - 15).ToString() + ".ut_value", " = ", "'" + sqlText(dt.Rows[i]["value"].ToString()) + "'");
                        fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS</B> ", OCString.ConvertHtml(dt.Rows[i]["value"].ToString()));
                    }
                    else if (removeval == "1")
                    {
                        fillFilterBuffer(ref filterSb, " ", "utudfs_" + (Convert.ToInt32(dt.Rows[i]["id"]) - 15).ToString() + ".ut_value", " <> ", "'" + sqlText(dt.Rows[i]["value"].ToString()) + "'");
                        fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS NOT</B> ", OCString.ConvertHtml(dt.Rows[i]["value"].ToString()));
                    }
                    else if (removeval == "2")
                    {
                        // Multi-select: value and text each hold several entries separated by the
                        // ESC character U+001B. Values a and b for id 20 give ( utudfs_5.ut_value
                        // in ('a','b')), and the summary joins the texts with " Or ".
                        string valuestr = dt.Rows[i]["value"].ToString();
                        string textstr = dt.Rows[i]["text"].ToString();
                        string[] values = valuestr.Split('\u001B');
                        string[] texts = textstr.Split('\u001B');
                        StringBuilder valueList = new StringBuilder();
                        StringBuilder textList = new StringBuilder();
                        for (int j = 0; j < values.Length; j++)
                        {
                            if (j == 0)
                            {
                                valueList.Append("(");
                            }
                            else
                            {
                                valueList.Append(",");
                            }
                            valueList.Append("'" + sqlText(values[j]) + "'");
                        }
                        if (valueList.Length > 0)
                        {
                            valueList.Append(")");
                        }
                        for (int k = 0; k < texts.Length; k++)
                        {
                            if (k != 0)
                            {
                                textList.Append(" Or ");
                            }
                            textList.Append(OCString.ConvertHtml(texts[k]));
                        }
                        fillFilterBuffer(ref filterSb, " ", "utudfs_" + (Convert.ToInt32(dt.Rows[i]["id"]) - 15).ToString() + ".ut_value", " in ", valueList.ToString());
                        fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS</B> ", textList.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Builds a condition on a fixed utcases column chosen by id through TrackerFieldsNameId.
        /// Here "-1" means Unspecified and maps to IS NULL (isVal "0") or IS NOT NULL (isVal "1"),
        /// whereas the user-defined path tests for an empty string. The display uses text as the
        /// chosen item's label and name as the field label.
        /// </summary>
        private void createFilterFixedList(ref DataTable dt, ref StringBuilder filterSb, ref StringBuilder displaySb, int i)
        {
            string field = string.Empty;
            switch ((TrackerFieldsNameId)Convert.ToInt32(dt.Rows[i]["id"]))
            {
                case TrackerFieldsNameId.StatusName: //Status
                    field = "utcases.status_id";
                    break;
                case TrackerFieldsNameId.CriticalityName: //Criticality
                    field = "utcases.criticality_id";
                    break;
                case TrackerFieldsNameId.CategoryName: //Category
                    field = "utcases.minor_id";
                    break;
                case TrackerFieldsNameId.CreateUserName: //Created User
                    field = "utcases.external_email_address";
                    break;
                case TrackerFieldsNameId.ModifiedUserName: //Modified User
                    field = "utcases.modified_by_user_id";
                    break;
                case TrackerFieldsNameId.KindName: //Kind
                    field = "utcases.kind_id";
                    break;
                case TrackerFieldsNameId.CaseNumName: //Case Number
                    field = "utcases.case_num";
                    break;
                case TrackerFieldsNameId.ResolutionName: //Resolution
                    field = "utcases.resolution";
                    break;
                case TrackerFieldsNameId.AssignedName: //Assigned
                    field = "utcases.assigned";
                    break;
            }

            if (dt.Rows[i]["value"].ToString() == "-1")
            {
                string removeTempVal = Convert.ToString(dt.Rows[i]["isVal"]);
                if (removeTempVal == "0")
                {
                    // Unspecified on a fixed column is a NULL column value, so no value is
                    // compared. For "-1", isVal values other than "0" and "1" add nothing.
                    fillFilterBuffer(ref filterSb, " ", field, " IS NULL", string.Empty);
                    fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS</B> ", OCString.ConvertHtml(Utils.Constants.Unspecified));
                }
                else if (removeTempVal == "1")
                {
                    fillFilterBuffer(ref filterSb, " ", field, " IS NOT NULL", string.Empty);
                    fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS NOT</B> ", OCString.ConvertHtml(Utils.Constants.Unspecified));
                }
            }
            else
            {
                if (dt.Rows[i]["value"].ToString() != "0" && dt.Rows[i]["value"].ToString() != string.Empty)
                {
                    string removeval = Convert.ToString(dt.Rows[i]["isVal"]);
                    if (removeval == "0")
                    {
                        // Created-user values are compared as quoted text. Every other fixed
                        // column gets the sqlNumber form, where a non-numeric value becomes NULL
                        // and the equality never holds.
                        if (Convert.ToInt32(dt.Rows[i]["id"]) == (int)TrackerFieldsNameId.CreateUserName) // if the selected value is created User then no need to change into int
                        {
                            fillFilterBuffer(ref filterSb, " ", field, " = ", "'" + sqlText(dt.Rows[i]["value"].ToString()) + "'");
                        }
                        else
                        {
                            fillFilterBuffer(ref filterSb, " ", field, " = ", sqlNumber(dt.Rows[i]["value"].ToString()));
                        }
                        fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS</B> ", OCString.ConvertHtml(dt.Rows[i]["text"].ToString()));
                    }
                    else if (removeval == "1")
                    {
                        // ISNULL(field,-1) keeps rows whose column is NULL; without it NULL <> 3
                        // is unknown and those rows would drop out. Status value 3 gives (
                        // ISNULL(utcases.status_id,-1) <> 3).
                        if (Convert.ToInt32(dt.Rows[i]["id"]) == (int)TrackerFieldsNameId.CreateUserName) // if the selected value is created User then no need to change into int
                        {
                            fillFilterBuffer(ref filterSb, " ISNULL(", field, ",-1) <> ", "'" + sqlText(dt.Rows[i]["value"].ToString()) + "'");
                        }
                        else
                        {
                            fillFilterBuffer(ref filterSb, " ISNULL(", field, ",-1) <> ", sqlNumber(dt.Rows[i]["value"].ToString()));
                        }
                        fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS NOT</B> ", OCString.ConvertHtml(dt.Rows[i]["text"].ToString()));
                    }
                    else if (removeval == "2")
                    {
                        // Multi-select on a fixed column: entries are split on U+001B, quoted for
                        // created user and numeric otherwise. Status values 2 and 5 therefore
                        // produce ( utcases.status_id in (2,5)).
                        string valuestr = dt.Rows[i]["value"].ToString();
                        string textstr = dt.Rows[i]["text"].ToString();
                        string[] values = valuestr.Split('\u001B');
                        string[] texts = textstr.Split('\u001B');
                        StringBuilder valueList = new StringBuilder();
                        StringBuilder textList = new StringBuilder();
                        for (int j = 0; j < values.Length; j++)
                        {
                            if (j == 0)
                            {
                                valueList.Append("(");
                            }
                            else
                            {
                                valueList.Append(",");
                            }
                            if (Convert.ToInt32(dt.Rows[i]["id"]) == (int)TrackerFieldsNameId.CreateUserName) // if the selected value is created User then no need to change into int
                            {
                                valueList.Append("'" + sqlText(values[j]) + "'");
                            }
                            else
                            {
                                valueList.Append(sqlNumber(values[j]));
                            }
                        }
                        if (valueList.Length > 0)
                        {
                            valueList.Append(")");
                        }
                        for (int k = 0; k < texts.Length; k++)
                        {
                            if (k != 0)
                            {
                                textList.Append(" Or ");
                            }
                            textList.Append(OCString.ConvertHtml(texts[k]));
                        }
                        fillFilterBuffer(ref filterSb, " ", field, " in ", valueList.ToString());
                        fillDisplayBuffer(ref displaySb, OCString.ConvertHtml(dt.Rows[i]["name"].ToString()), " <B>IS</B> ", textList.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// creates string needed for "where" in SQL query and "hint" display needed for user-understanding
        /// </summary>
        public void CreateFilterString(ref DataTable dt, ref string filterString, ref string displayString, ref string errorMsg)
        {
            // Both builders start empty, so the first condition gets no leading AND, and both
            // outputs are empty strings when no row contributes.
            StringBuilder filterSb = new StringBuilder();
            StringBuilder displaySb = new StringBuilder();

            // Rows are handled in table order, which becomes the order of conditions in both
            // outputs. Basic and Multiple rows split on id: 15 and below are fixed case columns,
            // above 15 are user-defined fields. Advanced rows with empty text, and rows of any
            // other type, are skipped.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //checking if the user selected any basic/list fields
                if ((dt.Rows[i]["type"].ToString() == "Basic" || dt.Rows[i]["type"].ToString() == "Multiple") && Convert.ToInt32(dt.Rows[i]["id"]) <= 15)
                {
                    createFilterFixedList(ref dt, ref filterSb, ref displaySb, i);
                }
                else if ((dt.Rows[i]["type"].ToString() == "Basic" || dt.Rows[i]["type"].ToString() == "Multiple") && Convert.ToInt32(dt.Rows[i]["id"]) > 15)
                {
                    createFilterUdfList(ref dt, ref filterSb, ref displaySb, i);
                }
                else if (dt.Rows[i]["type"].ToString() == "Advanced" && dt.Rows[i]["text"].ToString() != string.Empty)
                {
                    // errorMsg is reset inside each advanced call, so after the loop it holds only
                    // the last advanced row's message. When no advanced row runs, the caller's
                    // value is left unchanged.
                    createFilterAdvancedOption(ref dt, ref filterSb, ref displaySb, i, ref errorMsg);
                }
            }

            filterString = filterSb.ToString();
            displayString = displaySb.ToString();
        }

        /// <summary>
        /// Appends one condition as (str1str2str3str4), preceded by AND when the buffer already
        /// holds text. The parts are joined with no added spaces, so callers supply their own
        /// spacing.
        /// </summary>
        protected void fillFilterBuffer(ref StringBuilder filterSb, string str1, string str2, string str3, string str4)
        {
            if (filterSb.ToString() != string.Empty)
            {
                filterSb.Append(" AND ");
            }
            filterSb.Append("(");
            filterSb.Append(str1);
            filterSb.Append(str2);
            filterSb.Append(str3);
            filterSb.Append(str4);
            filterSb.Append(")");
        }

        /// <summary>
        /// count is local and starts at 0 on every call, so the first check never fires. The first
        /// entry gets no break, and each later entry is preceded by " &lt;B&gt;AND&lt;/B&gt; " and
        /// followed by &lt;BR&gt;. Entries A, B, C give A &lt;B&gt;AND&lt;/B&gt; B&lt;BR&gt;
        /// &lt;B&gt;AND&lt;/B&gt; C&lt;BR&gt;.
        /// </summary>
        protected void fillDisplayBuffer(ref StringBuilder displaySb, string str1, string str2, string str3)
        {
            int count = 0;
            if (displaySb.ToString() != string.Empty)
            {
                displaySb.Append(" <B>");
                displaySb.Append("AND");
                displaySb.Append("</B> ");
                if (++count % 2 == 0)
                {
                    displaySb.Append("<BR>");
                }
            }
            displaySb.Append(str1);
            displaySb.Append(str2);
            displaySb.Append(str3);
            if (++count % 2 == 0)
            {
                displaySb.Append("<BR>");
            }
        }

        /// <summary>
        /// DBNull.Value yields an empty string here, and callers still pass the result through
        /// sqlText.
        /// </summary>
        protected string getDateString(object o)
        {
            return o.ToString();
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so it's becomes it''s, and
        /// null becomes an empty string. The caller adds the surrounding quotes.
        /// </summary>
        protected string sqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text when it parses as a plain invariant-culture decimal (optional
        /// leading sign, decimal point, surrounding spaces), and otherwise the literal NULL. "-1.5
        /// " gives -1.5, while "1,000", "1e3", empty or null give NULL.
        /// </summary>
        protected string sqlNumber(string value)
        {
            decimal number;
            NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite;
            return decimal.TryParse(value, styles, CultureInfo.InvariantCulture, out number) ? value.Trim() : "NULL";
        }
    }
}
