/*
 * Saves list filters and reports for metabase entities, reads them back, and turns a filter object
 * into SQL select and condition text. Save methods serialize the MF or ExtMF filter (and a
 * report's Criteria) to XML, derive the select list and WHERE text through GetFilterStrings, and
 * pass everything to stored procedures, which report back through an output @returnValue.
 * GetFilterStrings drives the condition builders. GetFilterCondition finds each condition's
 * attribute in the entity's metabase table, builds the left side with GetSelectLHS and the
 * operator with GetOpString, then hands off to a builder for text, list, date, boolean, number,
 * tag or parent conditions. The other methods build attribute tables for drop-downs, with pseudo
 * rows for tag, parent and all, and run list, delete and history procedures.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using ObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;


namespace LorriLia.DBLayer.Metabase
{
    using Service = LorriLia.Utils.Service;
    /// <summary>
    /// Summary description for MetaFilterDB.
    /// </summary>
    /// 
    public class MetaFilterDB : LorriLiaDB
    {
        /// <summary>Pseudo attribute ids of the filter field list besides the tag entry (-1).</summary>
        private enum AttributeId { PARENT = -2 }

        #region Constructor
        public MetaFilterDB(string connectionString)
            : base(connectionString)
        {
        }

        public MetaFilterDB()
            : base(false)
        {
        }

        public MetaFilterDB(LorriLiaDB ma)
            : base(ma)
        {
        }
        #endregion Constructor

        #region Common
        public int CheckReportDuplicate(MetaEntity me, int externalKey, int reportId, string name, bool isPrivate)
        {
            MetaSqlDB msdb = new MetaSqlDB(this);
            msdb.CheckMetaSqls(me, externalKey);

            SetSPCommand("ChkMetaReportDuplicateSP");

            AddParameter("@entityId", (int)me);
            AddParameter("@metaId", externalKey);
            AddParameter("@reportId", reportId);
            AddParameter("@isPrivate", isPrivate);
            AddParameter("@name", name, 30);

            // The answer comes back through this output parameter, read after ExecuteNonQuery and
            // cast straight to int, so the procedure must set it.
            AddOutputParameter("@returnValue", System.Data.SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@returnValue");
        }

        public int Modify(MetaEntity me, int externalKey, int filterId, string filterName, string filterXml, string filterSelectString,
            string filterConditionString, bool isPrivate, bool isOwner, int currentUserId)
        {
            MetaSqlDB msdb = new MetaSqlDB(this);
            msdb.CheckMetaSqls(me, externalKey);

            SetSPCommand("ModMetaFilterSP");

            AddParameter("@entityId", (int)me);
            AddParameter("@metaId", externalKey);
            AddParameter("@filterId", filterId);
            AddParameter("@isPrivate", isPrivate);
            AddParameter("@isOwner", isOwner);
            AddParameter("@name", filterName, 30);
            AddParameter("@selectString", filterSelectString, 4000);
            AddParameter("@filterString", filterConditionString, 4000);
            AddParameter("@currentUserId", currentUserId);
            AddParameter("@xml", filterXml, 4000);

            AddOutputParameter("@returnValue", System.Data.SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@returnValue");
        }

        /// <summary>
        /// Derives the select list and condition from the filter object, serializes that same
        /// object to XML, and forwards everything to the string overload, so the stored XML and the
        /// generated SQL come from one MF instance.
        /// </summary>
        public int Modify(MetaEntity me, int externalKey, int filterId, string filterName, MF mFilter,
            bool isPrivate, bool isOwner, int currentUserId)
        {
            string selectString = "";
            string filterString = "";
            GetFilterStrings(me, externalKey, mFilter, ref selectString, ref filterString);

            StringBuilder strb = new StringBuilder();
            Service.Serialize(mFilter, ref strb, false);
            return Modify(me, externalKey, filterId, filterName, strb.ToString(),
                selectString, filterString, isPrivate, isOwner, currentUserId);
        }

        /// <summary>
        /// Report counterpart of the MF Modify. It serializes the filter, derives select and
        /// condition strings through GetFilterStrings, and passes them with the Criteria to the
        /// string overload, which runs the duplicate check and the save.
        /// </summary>
        public int ModifyReport(MetaEntity me, int externalKey, int reportId, string reportName, MF mFilter, Criteria criteria,
            bool isPrivate, bool isOwner, string description, int currentUserId)
        {
            StringBuilder filterXml = new StringBuilder();
            Service.Serialize(mFilter, ref filterXml, false);

            string selectString = "";
            string filterString = "";

            GetFilterStrings(me, externalKey, mFilter, ref selectString, ref filterString);
            
            return ModifyReport(me, externalKey, reportId, reportName, filterXml.ToString(), criteria, isPrivate, isOwner, description,
                selectString, filterString, currentUserId);
        }

        /// <summary>
        /// No SQL is generated from an ExtMF, so empty select and condition strings are saved next
        /// to its XML. GetReportInfo with isExternal set reads such a report back.
        /// </summary>
        public int ModifyReport(MetaEntity me, int externalKey, int reportId, string reportName, ExtMF mFilter, Criteria criteria,
            bool isPrivate, bool isOwner, string description, int currentUserId)
        {
            StringBuilder filterXml = new StringBuilder();
            Service.Serialize(mFilter, ref filterXml, false);

            return ModifyReport(me, externalKey, reportId, reportName, filterXml.ToString(), criteria, isPrivate, isOwner, description,
                string.Empty, string.Empty, currentUserId);
        }


        public int ModifyReport(MetaEntity me, int externalKey, int reportId, string reportName, string filterXml, Criteria criteria,
            bool isPrivate, bool isOwner, string description, string selectString, string filterString, int currentUserId)
        {
			var result = CheckReportDuplicate(me, externalKey, reportId, reportName, isPrivate);
			if (result < 0)
			{
				return result;
			}
			
			SetSPCommand("ModMetaReportSP");

            AddParameter("@entityId", (int)me);
            AddParameter("@metaId", externalKey);
            AddParameter("@reportId", reportId);
            AddParameter("@isPrivate", isPrivate);
            AddParameter("@isOwner", isOwner);
            AddParameter("@name", reportName, 30);
            AddParameter("@selectString", selectString, 4000);
            AddParameter("@filterString", filterString, 4000);
            AddParameter("@currentUserId", currentUserId);
            AddParameter("@description", description, 255);
            AddParameter("@filterXml", filterXml, 4000);

            // The Criteria is serialized here, so callers pass only the filter as text.
            // GetReportInfo later deserializes this column back into a Criteria.
            StringBuilder reportXml = new StringBuilder();
            Service.Serialize(criteria, ref reportXml, false);
            AddParameter("@reportXml", reportXml.ToString(), 4000);

            AddOutputParameter("@returnValue", System.Data.SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int) GetParameterValue("@returnValue");
        }


        //this method is used when creating a new filter for a list
        public void GetFilterStrings(MetaEntity me, int externalKey, MF mFilter, ref string selectString, ref string filterString)
        {
            // Fills selectString and filterString for a filter. The entity's metabase table is
            // loaded once. A trimmed copy feeds the select list, and the full table feeds the
            // condition lookup, so a condition can refer to any attribute of the entity, not only
            // those the filter selects.
            MetaDB mdbFilter = new MetaDB(this);
            DataTable dt = mdbFilter.GetMetaBase(me, externalKey);

            DataTable dtNew = dt.Copy();
            foreach (DataRow dr in dtNew.Rows)
            {
                // Rows whose id the filter does not report through IsAttributePresent are marked
                // deleted in the copy; dt itself is untouched.
                if (!mFilter.IsAttributePresent((int)dr["id"]))
                {
                    dr.Delete();
                }
            }
            // AcceptChanges removes the deleted rows for good, so MainSqlSelection builds its
            // column list only from the attributes that remain.
            dtNew.AcceptChanges();
            selectString = new MetaSqlDB(this).MainSqlSelection(ref dtNew, false);

            StringBuilder strb = new StringBuilder();
            // Conditions are joined with AND in list order. A NOT condition on text "a" followed
            // by an EQ condition on number 5 gives " NOT (lhs = 'a') AND (lhs2 = 5)".
            foreach (FC fc in mFilter.FCs)
            {
                if (strb.Length > 0)
                {
                    strb.Append(" AND ");
                }

                // NOT maps to " = " in GetOpString, so the negation comes only from this prefix
                // placed in front of an equality test.
                strb.Append(fc.FFunc == MetaConstants.FilterFunction.NOT ? " NOT " : string.Empty);
                strb.Append(GetFilterCondition(me, externalKey, fc, ref dt));
            }
            filterString = strb.ToString();
        }

        /// <summary>
        /// Turns one condition into SQL text. The value string holds one or more values separated
        /// by '|'. The pseudo ids -1 and -2 go to the tag and parent builders before any attribute
        /// lookup. For a real attribute, it finds the metabase row by id, builds the left side,
        /// picks a builder from the attribute's basic type and returns that builder's text. An
        /// unknown id or an unhandled type yields an empty string.
        /// </summary>
        public string GetFilterCondition(MetaEntity me, int externalId, FC cond, ref DataTable dt)
        {
            string ops = GetOpString(cond.FFunc);
            char[] split = new char[] { '|' };
            string[] rhVals = cond.Value.Split(split);

            if (cond.Cid == -1)  //type tag is searched, hence we search on tagobject table..
            {
                return GetFilterTagCondition(me, ref dt, ref rhVals, ops);
            }
            else if (cond.Cid == (int)AttributeId.PARENT)
            {
                // Each '|' value is matched separately against group names. A value that matches
                // no group gives an empty part and adds no " or ", so "north|south" with both
                // matching gives "(" + part1 + " or " + part2 + ")".
                string sqlString = string.Empty;
                foreach (string strItem in rhVals)
                {
                    string part = GetParentSearchWhereClausePart(externalId, strItem);
                    if (sqlString != string.Empty && part != string.Empty)
                    {
                        sqlString += " or ";
                    }
                    sqlString += part;
                }
                // When no value matched any group, the empty string is returned without
                // parentheses.
                return sqlString != string.Empty ? "(" + sqlString + ")" : sqlString;
            }

            MetaConstants.MetaBasicType bt;
            DataRow drCond = null;
            string lhs, filterCondition = "";

            //search for the attribute in dt
            foreach (DataRow dr in dt.Rows)
            {
                // The first row whose id equals the condition's attribute id is used.
                if (cond.Cid == (int)dr["id"])
                {
                    drCond = dr;
                    break;
                }
            }

            if (drCond == null) return "";

            // The LHS must be built before SetCalculatedFieldDropDown runs. GetSelectLHS
            // recognises calculated fields by their CALCULATEDFIELD type, which dt keeps because
            // only a copy is changed below.
            lhs = GetSelectLHS(drCond);
            // In the copy a calculated field carries its output type, so the switch below
            // chooses the comparison for the value the formula produces rather than for the field
            // itself.
            DataTable dtOut = dt.Copy();
            SetCalculatedFieldDropDown(ref dtOut);
            // dt.Copy keeps row order, so drCond's index in dt finds the same attribute in dtOut,
            // where calculated fields carry their output type.
            bt = MetaConstants.GetBasicType((MetaConstants.MetaType)(short)dtOut.Rows[dt.Rows.IndexOf(drCond)]["type"]);

            switch (bt)
            {
                case MetaConstants.MetaBasicType.Text:
                    // For CONTAINS, the "{}" marker takes the place of the operator, and
                    // GetFilterTextCondition turns it into LIKE '%value%'. Other functions pass
                    // their operator through.
                    filterCondition = GetFilterTextCondition(ref rhVals, cond.FFunc == MetaConstants.FilterFunction.CONTAINS ? "{}" : ops, lhs);
                    break;

                case MetaConstants.MetaBasicType.List:
                case MetaConstants.MetaBasicType.Cascading:
                    // Both basic types share one branch. The multi-select test reads the type from
                    // drCond in the unmodified table.
                    filterCondition = (short)drCond["type"] == (short)MetaConstants.MetaType.MULTILIST
                        ? GetMultiSelectListFilterCondition(me, externalId, ref drCond, ref rhVals, lhs)
                        : GetFilterListCondition(me, externalId, ref drCond, ref rhVals, ops, lhs);
                    break;

                case MetaConstants.MetaBasicType.Date:
                    filterCondition = GetFilterDateCondition(ref rhVals, ops, lhs);
                    break;

                case MetaConstants.MetaBasicType.Boolean:
                    filterCondition = GetFilterBooleanCondition(ref rhVals, ops, lhs);
                    break;

                case MetaConstants.MetaBasicType.Number:
                case MetaConstants.MetaBasicType.Money:
                    filterCondition = GetFilterNumberCondition(ref rhVals, ops, lhs);
                    break;
            }
            return filterCondition;
        }

        /// <summary>
        /// Finds contact groups under the given group id whose name contains item, ignoring case,
        /// and returns a clause that limits contactmeta to children of those groups. For item "sal"
        /// with groups "Sales" (id 4) and "Wholesale" (id 9), the ids become "4, 9" and the clause
        /// tests parent_object_id in(4, 9). With no match it returns an empty string, which
        /// GetFilterCondition leaves out of the OR list.
        /// </summary>
        public string GetParentSearchWhereClausePart(int groupId, string item)
        {
            DataTable dt = new MetaDB().GetMetaShortListForAdmin(MetaConstants.MetaEntity.CONTACTGROUP, groupId);
            string groupipds = string.Empty;
            foreach (DataRow row in dt.Rows)
            {
                if (row["value"].ToString().ToLower().Contains(item.ToLower()))
                {
                    // Ids are joined with ", ", and the first one starts the list without a
                    // separator.
                    groupipds = groupipds.Length > 0 ? groupipds + ", " + row["id"]?.ToString() : row["id"].ToString();
                }
            }

            string sql = string.Empty;

            if (groupipds != string.Empty)
            {
                sql =
            " (contactmeta.parent_object_type = " + (int)ObjectType.CONTACT_GROUP + " and contactmeta.parent_object_id in(" + groupipds + "))";
            }
            return sql;
        }

        /// <summary>
        /// Builds the same parent clause for one known item id, using an equality test instead of a
        /// name search. groupId is not read here.
        /// </summary>
        public string GetParentSearchWhereClausePart(int groupId, int itemId)
        {
            return " (contactmeta.parent_object_type = " + (int)ObjectType.CONTACT_GROUP + " and contactmeta.parent_object_id = " + itemId.ToString() + ")";
        }

        /// <summary>
        /// Builds a condition for a single-select list attribute. Each '|' value is trimmed and
        /// compared with the attribute's trimmed list values. A match yields that entry's id, bare
        /// for fixed attributes and quoted otherwise. Each match adds one parenthesized comparison,
        /// and these are joined with OR. For example, fixed ids 3 and 7 with " = " give
        /// "((ISNULL(lhs, -1) = 3) OR (ISNULL(lhs, -1) = 7))".
        /// </summary>
        protected string GetFilterListCondition(MetaEntity me, int externalId, ref DataRow dr, ref string[] rhVals, string ops, string lhs)
        {
            StringBuilder strb = new StringBuilder();

            // The list values are loaded once per call and scanned for each right-hand value; the
            // first entry with equal trimmed text wins.
            DataTable dt = new MetaDB(this).GetMetaListValue(me, externalId, (int)dr["id"]);

            string vals = "";
            foreach (string val in rhVals)
            {
                foreach (DataRow r in dt.Rows)
                {
                    if (((string)r["value"]).Trim() == val.Trim())
                    {
                        vals = (bool)dr["isFixed"] ? r["id"].ToString() : "'" + r["id"] + "'";
                        break;
                    }
                }

                if (vals != "")
                {
                    if (strb.Length > 0)
                    {
                        strb.Append(" OR ");
                    }

                    // ISNULL substitutes -1 (quoted for non-fixed attributes), so rows with no
                    // value compare against a definite value instead of yielding NULL.
                    strb.Append("(ISNULL(");
                    strb.Append(lhs);
                    strb.Append(", ");
                    strb.Append((bool)dr["isFixed"] ? "-1" : "'-1'");
                    strb.Append(")");
                    strb.Append(ops);
                    strb.Append(vals);
                    strb.Append(")");
                }
            }

            // The outer parentheses are added when more than one value was given, so the OR group
            // stays together when GetFilterStrings joins conditions with AND.
            if (rhVals.Length > 1)
            {
                strb.Insert(0, "(");
                strb.Append(")");
            }
            return strb.ToString();
        }

        /// <summary>
        /// Multi-select list variant, which uses LIKE whatever the filter function is. For
        /// non-fixed attributes, each matched id becomes the pattern '%,id,%', which matches only
        /// where the id sits between two commas in the stored text. So for id 1, a stored ",12,"
        /// does not match, while ",12,1," does. For fixed attributes the bare id is the pattern.
        /// ISNULL falls back to '' or -1 so empty values still compare.
        /// </summary>
        protected string GetMultiSelectListFilterCondition(MetaEntity me, int externalId, ref DataRow dr, ref string[] rhVals, string lhs)
        {
            StringBuilder strb = new StringBuilder();

            DataTable dt = new MetaDB(this).GetMetaListValue(me, externalId, (int)dr["id"]);

            string vals = "";
            foreach (string val in rhVals)
            {
                foreach (DataRow r in dt.Rows)
                {
                    if (((string)r["value"]).Trim() == val.Trim())
                    {
                        vals = (bool)dr["isFixed"] ? r["id"].ToString() : "'%," + r["id"] + ",%'";
                        break;
                    }
                }

                if (vals != "")
                {
                    if (strb.Length > 0)
                    {
                        strb.Append(" OR ");
                    }

                    strb.Append("(ISNULL(");
                    strb.Append(lhs);
                    strb.Append(", ");
                    strb.Append((bool)dr["isFixed"] ? "-1" : "''");
                    strb.Append(")");
                    // Spaces around "like" keep it apart from an unquoted numeric value.
                    strb.Append(" like ");
                    strb.Append(vals);
                    strb.Append(")");
                }
            }

            if (rhVals.Length > 1)
            {
                strb.Insert(0, "(");
                strb.Append(")");
            }
            return strb.ToString();
        }

        /// <summary>
        /// Only the first value counts. "true" in any letter case compares the left side with '1',
        /// and any other non-empty text compares it with '0'. The comparison is always equality;
        /// ops is not read. An empty list or an empty first value gives an empty string.
        /// </summary>
        protected string GetFilterBooleanCondition(ref string[] rhVals, string ops, string lhs)
        {
            if (rhVals.Length == 0 || rhVals[0] == null || rhVals[0] == string.Empty) return string.Empty;

            if (rhVals[0].ToLower() == "true") //value is true
                return "(" + lhs + " = '1')";
            else
                return "(" + lhs + " = '0')"; //false or anything else
        }


        /// <summary>
        /// Builds a date condition from the first value only. A value that converts to an int is
        /// treated as a DateInterval code for a period relative to the server's GETDATE(). Anything
        /// else, including a number with no matching case, is taken as a literal date. Both sides
        /// are reduced to a whole day through CONVERT(char(8), ..., 112), so the time of day is
        /// dropped before comparing.
        /// </summary>
        protected string GetFilterDateCondition(ref string[] rhVals, string ops, string lhs)
        {
            if (rhVals.Length == 0 || rhVals[0] == null || rhVals[0] == string.Empty) return string.Empty;

            string rhDate = string.Empty;
            //check if rhVals is a code for a dynamic calculation
            DateInterval tst = DateInterval.NONE;
            // Convert.ToInt32 throws for non-numeric text. The empty catch leaves tst at NONE, so
            // the literal-date path runs.
            try
            {
                tst = (DateInterval)Convert.ToInt32(rhVals[0]);
            }
            catch //reading SQL conditions and not having them stored as dates and ints this will fail... the first time properly. 
            {
            }

            bool isBetweenCondition = false;
            string dateLower = string.Empty;
            string dateUpper = string.Empty;

            // Single-day intervals set rhDate and are compared with the filter's operator. Period
            // intervals set a lower and an upper bound and end in a >= and <= pair, ignoring the
            // operator.
            switch (tst)
            {
                case DateInterval.TODAY:
                    rhDate = "CONVERT(datetime, CONVERT(char(8), GETDATE(), 112))";
                    break;
                case DateInterval.YESTERDAY:
                    rhDate = "CONVERT(datetime, CONVERT(char(8), DATEADD(Day, -1, GETDATE()), 112))";
                    break;
                case DateInterval.LASTWEEK:
                    rhDate = "CONVERT(datetime, CONVERT(char(8), DATEADD(Week, -1, GETDATE()), 112))";
                    break;
                case DateInterval.LASTMONTH:
                    rhDate = "CONVERT(datetime, CONVERT(char(8), DATEADD(Month, -1, GETDATE()), 112))";
                    break;
                case DateInterval.LASTQUARTER:
                    rhDate = "CONVERT(datetime, CONVERT(char(8), DATEADD(quarter, -1, GETDATE()), 112))";
                    break;
                case DateInterval.LASTYEAR:
                    rhDate = "CONVERT(datetime, CONVERT(char(8), DATEADD(Year, -1, GETDATE()), 112))";
                    break;
                case DateInterval.NEXTWEEK: //add 1 because Sqldate starts from Sun
                    isBetweenCondition = true;
                    // The bounds run from the first day of next week to six days later.
                    // datepart(dw) follows the server's DATEFIRST setting, so that setting decides
                    // which day a week starts on.
                    dateLower = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate()) + 7");
                    dateUpper = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate()) + 13");
                    break;
                case DateInterval.NEXTMONTH:
                    isBetweenCondition = true;
                    dateLower = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(m,1,dateadd(dd,-(day(getdate())-1),getdate()))");
                    // The lower bound is the first day of next month. The upper bound takes the
                    // date two months ahead and subtracts its day number. From the 15th, two
                    // months ahead is the 15th, and 15 days earlier is the last day of the month
                    // in between.
                    dateUpper = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(m,2,getdate())-day(dateadd(m,2,getdate()))");
                    break;
                case DateInterval.THISWEEK:
                    isBetweenCondition = true;
                    dateLower = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate())");
                    dateUpper = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd, 1 - datepart(dw, getdate()), getdate()) + 6");
                    break;
                case DateInterval.THISMONTH:
                    isBetweenCondition = true;
                    dateLower = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(dd,-(day(getdate())-1),getdate())");
                    // The same arithmetic one month ahead gives the first and last day of the
                    // current month.
                    dateUpper = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(m,1,getdate())-day(dateadd(m,1,getdate()))");
                    break;
                case DateInterval.THISQUARTER:
                    isBetweenCondition = true;
                    dateLower = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(qq, datediff(qq,0,getdate()), 0)");
                    // DATEDIFF from day 0 counts whole quarters, so the lower bound is the first
                    // day of the current quarter. The upper bound counts from base -1, which
                    // yields one more quarter, then lands one day back, on the last day of the
                    // current quarter.
                    dateUpper = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(qq, datediff(qq,-1,getdate()), -1)");
                    break;
                case DateInterval.THISYEAR:
                    isBetweenCondition = true;
                    dateLower = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(yy, datediff(yy,0, getdate()), 0)");
                    // The upper bound is three milliseconds before next year starts. Cutting it to
                    // char(8) turns it into the last day of the current year.
                    dateUpper = string.Format("convert(datetime, convert(char(8), {0}, 112))", "dateadd(ms,-3,dateadd(yy, datediff(yy,0,getdate())+1, 0))");
                    break;
                // The birthday-month cases compare only month numbers, so the year of the stored
                // date does not matter. They return here, before the day conversion below.
                case DateInterval.BIRTHISTHISMONTH:
                    isBetweenCondition = true;
                    dateLower = "MONTH(GETDATE())";
                    dateUpper = "MONTH(GETDATE())";
                    lhs = "MONTH(CONVERT(datetime, CONVERT(char(8), " + lhs + ",112)))";
                    return string.Format("({0} BETWEEN {1} AND {2})", lhs, dateLower, dateUpper);
                case DateInterval.BIRTHISNEXTMONTH:
                    isBetweenCondition = true;
                    dateLower = "MONTH(DATEADD(MONTH, 1, GETDATE()))";
                    dateUpper = "MONTH(DATEADD(MONTH, 1, GETDATE()))";
                    lhs = "MONTH(CONVERT(datetime, CONVERT(char(8), " + lhs + ",112)))";
                    return string.Format("({0} BETWEEN {1} AND {2})", lhs, dateLower, dateUpper);
                default:
                    string rhValue = rhVals[0];
                    // A value already wrapped in single quotes is unwrapped and its doubled quotes
                    // undone. It is re-escaped below, so quoted and unquoted input end up as the
                    // same literal.
                    if (rhValue.Length >= 2 && rhValue.StartsWith("'") && rhValue.EndsWith("'"))
                    {
                        rhValue = rhValue.Substring(1, rhValue.Length - 2).Replace("''", "'");
                    }
                    // Converting text to char(8) keeps only its first eight characters, so the
                    // literal must start with a date form SQL Server can read from those eight
                    // characters.
                    rhDate = "CONVERT(datetime,CONVERT(char(8),'" + rhValue.Replace("'", "''") + "', 112))";
                    break;
            }

            lhs = "CONVERT(datetime, CONVERT(char(8), " + lhs + ",112))";

            if (!isBetweenCondition)
                return "(" + lhs + ops + rhDate + ")";
            else
                return string.Format("({0} >= {1} and {2} <= {3})", lhs, dateLower, lhs, dateUpper);
        }

        /// <summary>
        /// Builds a membership test against tags. The data grid row of dt supplies the column
        /// placed in front of the IN, and the cascading list row supplies the value compared with
        /// taggroup.org_id. With several rows of a type the last one is used; with none, the text
        /// stays empty. The subquery selects tagged object ids of the entity's object type whose
        /// tag name or tag group name satisfies the text condition.
        /// </summary>
        public string GetFilterTagCondition(MetaEntity ma, ref DataTable dt, ref string[] rhVals, string ops)
        {
            string table = string.Empty;
            string tgtable = string.Empty;

            MetaConstants.MetaType type;
            ObjectType obj = MetaConstants.GetObjectTypeFromEntity(ma);

            foreach (DataRow dr in dt.Rows)
            {
                type = (MetaConstants.MetaType)(short)dr["type"];
                if (type == MetaConstants.MetaType.DATAGRID)
                {
                    table = string.Format("{0}.{1}", dr["tableName"], dr["columnName"]);
                }

                if (type == MetaConstants.MetaType.CASCADINGLIST)
                {
                    tgtable = string.Format("{0}.{1}", dr["tableName"], dr["columnName"]);
                }
            }


            // The doubled braces survive this Format as {0}, the slot later filled with the
            // subfilter. NE turns the test into NOT IN.
            string sfsql = string.Format(@"
                {0} {1} 
                (
                select tagobject.object_id from tagobject, tag, taggroup 
                where tagobject.tag_id = tag.tag_id
                and taggroup.tag_group_id = tag.tag_group_id
                and tagobject.object_type_id = {2} 
                and taggroup.org_id = {3} 
                and {{0}}
                )
            ", table, (ops == " <> " || ops == "!=" ? "not in " : "in "), (int)obj, tgtable);


            // For NE, the subquery matches with " = " and the negation comes from NOT IN, so an
            // object is excluded when any of its tags matches.
            string subfilter = GetFilterTextCondition(ref rhVals, ops == " <> " ? " = " : ops, "tag.name");
            subfilter = "(" + subfilter + " OR " + GetFilterTextCondition(ref rhVals, ops == " <> " ? " = " : ops, "taggroup.name") + ")";

            // CompressWhitespace is applied to the template before the final Format fills in the
            // subfilter.
            return string.Format(sfsql.CompressWhitespace(), subfilter);
        }

        /// <summary>
        /// Builds a text condition with one parenthesized test per '|' value, joined with OR, and
        /// single quotes in values doubled. A value containing * becomes a LIKE pattern with *
        /// turned into %. Otherwise " &lt;&gt; " tests inequality, the "{}" marker becomes LIKE
        /// '%value%', and every other operator tests equality. For example, "Sm*th|Jones" with " =
        /// " gives "((lhs LIKE 'Sm%th') OR (lhs = 'Jones'))".
        /// </summary>
        protected string GetFilterTextCondition(ref string[] rhVals, string ops, string lhs)
        {
            StringBuilder strb = new StringBuilder();

            foreach (string val in rhVals)
            {
                if (strb.Length > 0)
                {
                    strb.Append(" OR ");
                }

                // An empty value is compared through isnull(lhs, ''), so rows holding NULL match
                // as well as rows holding empty text.
                if (val.Equals(string.Empty))
                {
                    strb.Append("(isnull(");
                    strb.Append(lhs);
                    strb.Append(", '')");
                }
                else
                {
                    strb.Append("(");
                    strb.Append(lhs);
                }

                if (val.IndexOf("*") != -1)  //the value has wild card
                {
                    // NE with a wildcard becomes NOT LIKE; every other operator, including the
                    // ordering ones, becomes LIKE.
                    strb.Append(ops == " <> " ? " NOT LIKE '" : " LIKE '");
                    strb.Append(val.Replace("'", "''").Replace("*", "%"));
                    strb.Append("'");
                }
                else
                {
                    switch (ops)
                    {
                        case " <> ":
                            strb.AppendFormat("{0}'{1}'", ops, val.Replace("'", "''"));
                            break;
                        case "{}":
                            strb.AppendFormat(" LIKE '%{0}%'", val.Replace("'", "''"));
                            break;
                        // Ordering operators such as " > " reach this default and become an
                        // equality test for text.
                        default:
                            strb.AppendFormat(" = '{0}'", val.Replace("'", "''"));
                            break;
                    }
                }

                strb.Append(")");
            }

            if (rhVals.Length > 1)
            {
                strb.Insert(0, "(");
                strb.Append(")");
            }


            return strb.ToString();
        }

        /// <summary>
        /// Builds a number comparison from the first value only. The text must parse as a decimal
        /// under the invariant culture and float style (sign, decimal point, exponent), or the
        /// condition is dropped as an empty string. The original text, not the parsed number, goes
        /// into the SQL, so "1.5" with " &gt;= " gives "(lhs &gt;= 1.5)".
        /// </summary>
        protected string GetFilterNumberCondition(ref string[] rhVals, string ops, string lhs)
        {
            if (rhVals.Length == 0 || rhVals[0] == null || rhVals[0] == string.Empty) return string.Empty;

            string rhNumber = rhVals[0];
            decimal number;
            if (!decimal.TryParse(rhNumber, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return string.Empty;

            return "(" + lhs + ops + rhNumber + ")";
        }

        /// <summary>
        /// Returns the SQL expression for the left side of a condition, built from the row's table
        /// and column names through MetaConvert.MetaTypeSqlConvertFrom. For a calculated field, it
        /// looks up the formula row by attribute id, puts the first and second argument texts into
        /// {0} and {1}, and passes the result as the last argument. Other types pass an empty
        /// string. dr[0] is read without a check, so every calculated field needs a formula row.
        /// </summary>
        protected string GetSelectLHS(DataRow drow)
        {
            if ((short)drow["type"] == (short)MetaConstants.MetaType.CALCULATEDFIELD)
            {
                MetaAdminDB mdb = new MetaAdminDB();
                DataTable dt = mdb.GetFormulaAndValues();
                DataRow[] dr = dt.Select("AttributeId=" + drow["id"]?.ToString());
                string formula = dr[0]["Formula"].ToString();
                string values1 = dr[0]["Argument1"].ToString();
                string values2 = dr[0]["Argument2"].ToString();

                StringBuilder values = new StringBuilder(formula);
                values.Replace("{0}", values1);
                values.Replace("{1}", values2);

                string val = values.ToString();

                return MetaConvert.MetaTypeSqlConvertFrom((string)drow["tableName"] + "." + (string)drow["columnName"],
                                                                            (MetaConstants.MetaType)(short)drow["type"],
                                                                            (bool)drow["isFixed"], val);
            }

            return MetaConvert.MetaTypeSqlConvertFrom((string)drow["tableName"] + "." + (string)drow["columnName"],
                                                                            (MetaConstants.MetaType)(short)drow["type"],
                                                                            (bool)drow["isFixed"], "");
        }

        /// <summary>
        /// Maps a filter function to the operator text placed between the two sides. CONTAINS and
        /// NOT share " = " because the callers handle the difference: "{}" for CONTAINS in
        /// GetFilterCondition, and the NOT prefix in GetFilterStrings. The birthday functions map
        /// to "In", and any function not listed gives an empty string.
        /// </summary>
        protected string GetOpString(MetaConstants.FilterFunction ff)
        {
            string ops = "";

            switch (ff)
            {
                case MetaConstants.FilterFunction.EQ:
                case MetaConstants.FilterFunction.CONTAINS:
                case MetaConstants.FilterFunction.NOT:
                    ops = " = ";
                    break;
                case MetaConstants.FilterFunction.GE:
                    ops = " >= ";
                    break;
                case MetaConstants.FilterFunction.GT:
                    ops = " > ";
                    break;
                case MetaConstants.FilterFunction.LE:
                    ops = " <= ";
                    break;
                case MetaConstants.FilterFunction.LT:
                    ops = " < ";
                    break;
                case MetaConstants.FilterFunction.NE:
                    ops = " <> ";
                    break;
                case MetaConstants.FilterFunction.BIRTHISTODAY:
                case MetaConstants.FilterFunction.NEXTYEAR:
                case MetaConstants.FilterFunction.BIRTHISYESTERDAY:
                case MetaConstants.FilterFunction.BIRTHISWEEK:
                case MetaConstants.FilterFunction.BIRTHISMONTH:
                case MetaConstants.FilterFunction.BIRTHISSTARSIGN:
                case MetaConstants.FilterFunction.BIRTHISCHINESESIGN:
                case MetaConstants.FilterFunction.BIRTHISMONTHNUM:

                    ops = "In";
                    break;
            }

            return ops;
        }


        #endregion Common
        #region List
        /// <summary>
        /// Builds the attribute table for filter drop-downs. It takes the entity's metabase rows,
        /// leaves out data grid and cascading list attributes, sorts the rest by name, and inserts
        /// pseudo rows at fixed positions.
        /// </summary>
        public DataTable GetAttributesForDropDown(MetaEntity me, int externalId, bool isDefaultBlank, bool showTag, bool isShowAllFields = true)
        {
            OCResources resource = new OCResources();
            DataTable dt = new MetaDB(this).GetMetaBase(me, externalId);

            //remove fields which are not allowed to be used in a filter...
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Data grid and cascading list attributes are deleted here. The view's default
                // row-state filter leaves deleted rows out of the table built below.
                if ((short)dr["type"] == (short)MetaConstants.MetaType.DATAGRID ||
                    (short)dr["type"] == (short)MetaConstants.MetaType.CASCADINGLIST)
                {
                    dr.Delete();
                }
            }


            // ToTable copies the remaining rows into a new table in name order, so the inserts
            // below work on the sorted list.
            DataView dv = dt.DefaultView;
            dv.Sort = "name";
            DataTable dtt = dv.ToTable();

            DataRow drr;
            // The tag row (id -1) goes first, and for contacts the parent row (id -2, typed as a
            // lookup) goes second. GetFilterCondition recognises both ids.
            if (showTag)
            {
                drr = dtt.NewRow();
                drr["id"] = -1;
                drr["name"] = resource["[Tag]"];
                drr["type"] = MetaConstants.MetaType.TAG;
                dtt.Rows.InsertAt(drr, 0);

                if (me == MetaConstants.MetaEntity.CONTACT)
                {
                    drr = dtt.NewRow();
                    drr["id"] = (int)AttributeId.PARENT;
                    drr["name"] = resource["[Parent]"];
                    drr["type"] = MetaConstants.MetaType.LOOKUP;
                    dtt.Rows.InsertAt(drr, 1);
                }
            }

            // The id 0 row is inserted at position 2, which follows the tag and parent rows when
            // both exist. With fewer rows ahead of it, it lands among the sorted attributes, and
            // InsertAt appends it when the position passes the end.
            if (isShowAllFields)
            {
                drr = dtt.NewRow();
                drr["id"] = 0;
                // isDefaultBlank gives this row an empty name instead of the "All" resource text.
                drr["name"] = isDefaultBlank ? string.Empty : resource["All"];
                drr["type"] = MetaConstants.MetaType.NONE;
                dtt.Rows.InsertAt(drr, 2);
            }

            return dtt;
        }

        /// <summary>
        /// Returns the same table as GetAttributesForDropDown, with calculated fields shown under
        /// their output type so the choices match the formula's result.
        /// </summary>
        public DataTable GetAttributesForFilterDropDown(MetaEntity me, int externalId, bool isDefaultBlank, bool showTag)
        {
            DataTable dtt = GetAttributesForDropDown(me, externalId, isDefaultBlank, showTag);
            SetCalculatedFieldDropDown(ref dtt);
            return dtt;
        }

        /// <summary>
        /// Replaces the CALCULATEDFIELD type of each calculated attribute in dt with the OutputType
        /// of its formula row, found by attribute id. Other rows keep their type. The first match
        /// is read without a check, so every calculated attribute needs a formula row.
        /// </summary>
        public void SetCalculatedFieldDropDown(ref DataTable dt)
        {
            MetaAdminDB mdb = new MetaAdminDB();
            DataTable dtAttributes = mdb.GetFormulaAndValues();

            //change the calculatedfield to a datafieldtype which is the calculated type..

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if ((short)dr["type"] == (short)MetaConstants.MetaType.CALCULATEDFIELD)
                {
                    //get original type..
                    int originalType = Convert.ToInt32(dtAttributes.Select("AttributeId=" + dr["id"]?.ToString())[0]["OutputType"]);
                    dr["type"] = originalType;
                }
            }
            // AcceptChanges makes the new types the rows' current, unmodified values.
            dt.AcceptChanges();
        }

        /// <summary>
        /// Runs the meta SQL check for the entity, then returns the first table of
        /// GetMetaFilterListSP for the entity, meta id and user.
        /// </summary>
        public DataTable GetFilterList(MetaEntity me, int externalKey, int currentUserId)
        {
            MetaSqlDB msdb = new MetaSqlDB(this);
            msdb.CheckMetaSqls(me, externalKey);

            SetSPDataAdapter("GetMetaFilterListSP");
            AddParameter("@entityId", (int)me);
            AddParameter("@externalKeyId", externalKey);
            AddParameter("@CreatedUserId", currentUserId);
            DataSet ds = Fill();
            return ds.Tables[0];
        }

        /// <summary>
        /// Same pattern as GetFilterList, for saved reports.
        /// </summary>
        public DataTable GetReportList(MetaEntity me, int externalKey, int currentUserId)
        {
            MetaSqlDB msdb = new MetaSqlDB(this);
            msdb.CheckMetaSqls(me, externalKey);

            SetSPDataAdapter("GetMetaReportListSP");
            AddParameter("@entityId", (int)me);
            AddParameter("@externalKeyId", externalKey);
            AddParameter("@CreatedUserId", currentUserId);
            DataSet ds = Fill();
            return ds.Tables[0];
        }

        /// <summary>
        /// Loads one saved filter, or returns null when the procedure finds no row. The xml column
        /// is deserialized into an MF. ConditionXml keeps the raw xml from the first
        /// "&lt;Filter&gt;" tag onward with "&lt;/MF&gt;" removed, so
        /// "&lt;MF&gt;&lt;X/&gt;&lt;Filter&gt;...&lt;/Filter&gt;&lt;/MF&gt;" gives
        /// "&lt;Filter&gt;...&lt;/Filter&gt;". Without a "&lt;Filter&gt;" tag, ConditionXml is not
        /// set.
        /// </summary>
        public MetaFilterInfo GetFilterInfo(int filterId)
        {
            SetSPDataAdapter("GetMetaFilterInfoSP");
            AddParameter("@filterId", filterId);
            DataSet ds = Fill();
            if (ds.Tables[0].Rows.Count == 0)
                return null;
            else
            {
                MetaFilterInfo info = new MetaFilterInfo();
                DataRow dr = ds.Tables[0].Rows[0];
                info.EntityId = (int)dr["entityId"];
                info.MetaId = (int)dr["metaId"];
                info.FilterId = (int)dr["filterId"];
                info.IsOwner = (bool)dr["isOwner"];
                info.Name = (string)dr["name"];
                info.IsPrivate = (bool)dr["isPrivate"];

                MF mFilter = new MF();
                string strFilterXml = (string)dr["xml"];
                info.Filter = (MF)Service.DeserializeXmlString((string)dr["xml"], mFilter);
                if (strFilterXml.Contains("<Filter>"))
                {
                    info.ConditionXml = strFilterXml.Substring(strFilterXml.IndexOf("<Filter>")).Replace("</MF>", "");
                }
                return info;
            }
        }

        public MetaReportInfo GetReportInfo(int reportId)
        {
            return GetReportInfo(reportId, false);
        }

        /// <summary>
        /// Loads one saved report, or returns null when no row exists. isExternal decides whether
        /// filterXml is read as an ExtMF or an MF, and must match the ModifyReport overload that
        /// saved it. The report xml is read back into a Criteria.
        /// </summary>
        public MetaReportInfo GetReportInfo(int reportId, bool isExternal)
        {
            SetSPDataAdapter("GetMetaReportInfoSP");
            AddParameter("@reportId", reportId);
            DataSet ds = Fill();
            if (ds.Tables[0].Rows.Count == 0)
                return null;
            else
            {
                MetaReportInfo info = new MetaReportInfo();
                DataRow dr = ds.Tables[0].Rows[0];
                info.EntityId = (int)dr["entityId"];
                info.MetaId = (int)dr["metaId"];
                info.ReportId = (int)dr["reportId"];
                info.IsOwner = (bool)dr["isOwner"];
                info.Name = (string)dr["name"];
                info.IsPrivate = (bool)dr["isPrivate"];

                if (isExternal)
                {
                    ExtMF extmf = new ExtMF();
                    info.ExtFilter = (ExtMF)Service.DeserializeXmlString((string)dr["filterXml"], extmf);
                }
                else
                {
                    MF mFilter = new MF();
                    info.Filter = (MF)Service.DeserializeXmlString((string)dr["filterXml"], mFilter);
                }

                Criteria criteria = new Criteria();
                info.Criteria = (Criteria)Service.DeserializeXmlString((string)dr["reportXml"], criteria);
                info.Description = (string)dr["description"];
                info.CreatedByUserId = (int)dr["createdByUserId"];
                return info;
            }
        }

        /// <summary>
        /// Removes a saved filter through DelMetaFilterSP; no result is read.
        /// </summary>
        public void DeleteFilter(int filterId)
        {
            SetSPCommand("DelMetaFilterSP");
            AddParameter("@filterId", filterId);
            ExecuteNonQuery();
        }

        public void DeleteReport(int reportId)
        {
            SetSPCommand("DelMetaReportSP");
            AddParameter("@reportId", reportId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the ids of the contacts GetCampaignContactsFromFilterSP finds for a filter and
        /// group, joined by commas without spaces. No rows give an empty string.
        /// </summary>
        protected string GetContactListForFilter(int filterId, int groupId)
        {
            SetSPDataAdapter("GetCampaignContactsFromFilterSP");
            AddParameter("@filterId", filterId);
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();

            StringBuilder strb = new StringBuilder();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (strb.Length > 0) strb.Append(",");
                strb.Append(dr["id"]);
            }
            return strb.ToString();
        }

        /// <summary>
        /// Builds an id/name/value table from the saved filters, with each filter's comma-separated
        /// contact ids in value. It makes one procedure call per filter and passes externalKey as
        /// the group id. With no filters, the result is an empty table with the three columns.
        /// </summary>
        public DataTable GetFilterListWithContactIdsEncoded(MetaEntity me, int externalKey, int userId)
        {
            DataTable dtt = new DataTable();
            dtt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dtt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            dtt.Columns.Add(new DataColumn("value", Type.GetType("System.String")));

            DataTable dt = GetFilterList(me, externalKey, userId);

            if (dt.Rows.Count > 0)
            {
                DataRow drr;
                foreach (DataRow dr in dt.Rows)
                {
                    drr = dtt.NewRow();
                    drr["id"] = dr["filterId"];
                    drr["name"] = dr["filterName"];
                    drr["value"] = GetContactListForFilter(Convert.ToInt32(drr["id"]), externalKey);
                    dtt.Rows.Add(drr);
                }
            }
            return dtt;
        }

        /// <summary>
        /// Reads campaign history for a template and status. The transaction is opened with
        /// ReadUncommitted, so the read can see rows other transactions have not yet committed.
        /// </summary>
        public DataSet GetCampaignHistory(int templateId, string status)
        {
            InitTransaction(IsolationLevel.ReadUncommitted);
            SetSPDataAdapter("GetCampaignHistorySP");
            AddParameter("@templateId", templateId);
            AddParameter("@status", status);
            return Fill();
        }

        /// <summary>
        /// Overwrites a filter's stored xml, select and condition strings through
        /// UpdMetaFilterForAttributeRemovedSP. Unlike Modify, it gives no parameter sizes and reads
        /// no result.
        /// </summary>
        public void UpdateMetaFilterForAttributeRemoved(int filterId, string filterXml, string selectValue, string filterValue)
        {
            SetSPCommand("UpdMetaFilterForAttributeRemovedSP");
            AddParameter("@filterId", filterId);
            AddParameter("@filterXml", filterXml);
            AddParameter("@selectValue", selectValue);
            AddParameter("@filterValue", filterValue);
            ExecuteNonQuery();
        }

        #endregion List
    }
}
