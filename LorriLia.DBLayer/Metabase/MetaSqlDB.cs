/*
 * Builds and stores the SQL text that reads and writes metadata-driven entities, and reshapes
 * tracker field definitions and case data into an attribute-table layout. MetaSqlDB loads a
 * three-table description of an entity with GetMetaDataSet (attribute rows, relation rows, key
 * rows) and passes it by reference through the Sql* builders. RefreshSqls then saves each
 * generated statement with the UpdMetaSqlsSP procedure. CheckMetaSqls asks the database whether
 * stored statements exist and regenerates them all when it reports them empty. TrackerMetaDB
 * builds a metabase table from tracker field names and joins it with case list data, renaming data
 * columns to attribute ids so that both tables line up by position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Tracker;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.DBLayer.Metabase
{
    /// <summary>
    /// Generated statements keep ?1?, ?2? and ?3? as placeholders, and nothing in this class
    /// replaces them. The builders read ds.Tables[0] as attribute rows (id, type, tableName,
    /// columnName, isFixed, isReadOnly, isPreferred), ds.Tables[1] as relation rows (isList,
    /// tablePrimary, columnPrimary, tableSecondary, columnSecondary, id) and ds.Tables[2] as key
    /// rows (id, keyType, columnName).
    /// </summary>
    public class MetaSqlDB : LorriLiaDB
    {
        public MetaSqlDB(string connectionString)
            : base(connectionString) { }
        public MetaSqlDB()
            : base(false) { }
        public MetaSqlDB(LorriLiaDB ma)
            : base(ma) { }

        // sqls generation
        //================================================
        protected string MainSqlJoin(ref DataSet ds, bool isLoop)
        {
            // Returns the empty string when no relation row is a non-list one, and callers then
            // emit FROM with nothing after it.
            string sqlJoin = String.Empty;
            // INNER LOOP JOIN is the SQL Server hint that forces a nested-loops join. SqlSelectAll
            // and SqlSelectByFilter request it, and the other selects do not.
            string joinType = isLoop ? "INNER LOOP JOIN" : "INNER JOIN";

            foreach (DataRow drow in ds.Tables[1].Rows)
            {
                // Only the first non-list relation is used. For example, tablePrimary A,
                // columnPrimary x, tableSecondary B and columnSecondary y give "A INNER JOIN B ON
                // A.x = B.y".
                if (!(bool)drow["isList"])
                {
                    sqlJoin = String.Format
                        ("{0} {1} {2} ON {3}.{4} = {5}.{6}",
                        (string)drow["tablePrimary"],
                        joinType,
                        (string)drow["tableSecondary"],
                        (string)drow["tablePrimary"],
                        (string)drow["columnPrimary"],
                        (string)drow["tableSecondary"],
                        (string)drow["columnSecondary"]);
                    break;
                }

            }
            return sqlJoin;
        }
        /// <summary>
        /// Builds the comma-separated select list with one expression per attribute row, each
        /// aliased by the row's id so result columns are named by attribute id; row id 7 over T.c
        /// gives "... AS '7'". With isPreferred true only rows flagged isPreferred are included,
        /// and with false every row is.
        /// </summary>
        public string MainSqlSelection(ref DataTable dt, bool isPreferred)
        {
            StringBuilder columnSelect = new StringBuilder();
            string temp;
            foreach (DataRow drow in dt.Rows)
            {
                if (!isPreferred || (bool)drow["isPreferred"])
                {
                    // The separator is added only between included rows, so the list never starts
                    // with a comma.
                    if (columnSelect.Length > 0)
                    {
                        columnSelect.Append(", ");
                    }
                    // Read-only rows may carry custom SQL from GetMetaCustomInfo. An empty result
                    // falls through to the type-based conversion below, the same as for a writable
                    // row.
                    temp = CustomAppliedString(ref dt, drow);
                    if (temp == "")
                    {
                        // Static embedded lookups take their formula from GetFormulaAndValues,
                        // with {0} and {1} replaced by Argument1 and Argument2. So formula
                        // "{0}+{1}" with arguments "a" and "b" becomes "a+b", which is passed to
                        // MetaTypeSqlConvertFrom. Select()[0] throws IndexOutOfRangeException when
                        // no formula row has this AttributeId.
                        if ((short)drow["type"] == (short)MetaConstants.MetaType.EmbeddedLookStatic)
                        {
                            MetaAdminDB metaAdminDb = new MetaAdminDB();
                            DataTable dataFormulaValues = metaAdminDb.GetFormulaAndValues();
                            string formula = dataFormulaValues.Select("AttributeId=" + drow["id"]?.ToString())[0]["Formula"].ToString();
                            string argument1 = dataFormulaValues.Select("AttributeId=" + drow["id"]?.ToString())[0]["Argument1"].ToString();
                            string argument2 = dataFormulaValues.Select("AttributeId=" + drow["id"]?.ToString())[0]["Argument2"].ToString();
                            StringBuilder sb = new StringBuilder(formula);
                            sb.Replace("{0}", argument1);
                            sb.Replace("{1}", argument2);
                            string statementformula = sb.ToString();
                            columnSelect.Append(
                            MetaConvert.MetaTypeSqlConvertFrom(
                                 (string)drow["tableName"] + "." + (string)drow["columnName"],
                                 (MetaConstants.MetaType)(short)drow["type"],
                                 (bool)drow["isFixed"],
                                statementformula));
                        }
                        else
                        {
                            // Every other type passes an empty formula, leaving the expression to
                            // MetaTypeSqlConvertFrom, built from table, column, type and isFixed.
                            columnSelect.Append(
                                 MetaConvert.MetaTypeSqlConvertFrom(
                                      (string)drow["tableName"] + "." + (string)drow["columnName"],
                                      (MetaConstants.MetaType)(short)drow["type"],
                                      (bool)drow["isFixed"],
                                     ""));
                        }


                    }
                    else
                    {
                        columnSelect.Append(temp);
                    }
                    columnSelect.Append(" AS '");
                    columnSelect.Append(drow["id"].ToString());
                    columnSelect.Append("'");
                }
            }
            return columnSelect.ToString();
        }

        /// <summary>
        /// Returns custom SQL only for read-only attributes, looked up by attribute id through a
        /// MetaDB built from this instance. Writable attributes always get "".
        /// </summary>
        private string CustomAppliedString(ref DataTable dt, DataRow drow)
        {
            DataSet ds = dt.DataSet;
            if ((bool)drow["isReadOnly"])
            {
                return new MetaDB(this).GetMetaCustomInfo((int)drow["id"]);
            }
            return "";
        }


        /// <summary>
        /// Reads every attribute of one record: the full select list, the plain join, and the
        /// qualified primary key column compared with the ?1? placeholder.
        /// </summary>
        public string SqlSelectByPk(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            DataTable dt = ds.Tables[0];
            sb.Append(MainSqlSelection(ref dt, false));
            sb.Append(" FROM ");
            sb.Append(MainSqlJoin(ref ds, false));
            sb.Append(" WHERE ");
            sb.Append(GetPrimaryTableColumnName(ref ds));
            sb.Append(" = ?1?");

            return sb.ToString();
        }
        /// <summary>
        /// Like SqlSelectAll, but keeps only preferred attributes and uses a plain INNER JOIN.
        /// externalKeyId is written into the text as an integer literal, so the stored statement is
        /// tied to that key.
        /// </summary>
        public string SqlSelectPreferred(ref DataSet ds, int externalKeyId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            DataTable dt = ds.Tables[0];
            sb.Append(MainSqlSelection(ref dt, true));
            sb.Append(" FROM ");
            sb.Append(MainSqlJoin(ref ds, false));
            sb.Append(" WHERE ");
            // GetForeignTableColumnName gives the ContextId attribute's column, or just the
            // primary table name when no attribute has that type.
            sb.Append(GetForeignTableColumnName(ref ds));
            sb.Append(" = ");
            sb.Append(externalKeyId.ToString());

            return sb.ToString();

        }
        /// <summary>
        /// Selects every attribute of all records under externalKeyId, using the loop join hint.
        /// With key 42 and ContextId attribute T.ctx, the text ends with "WHERE T.ctx = 42".
        /// </summary>
        public string SqlSelectAll(ref DataSet ds, int externalKeyId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            DataTable dt = ds.Tables[0];
            sb.Append(MainSqlSelection(ref dt, false));
            sb.Append(" FROM ");
            sb.Append(MainSqlJoin(ref ds, true));
            sb.Append(" WHERE ");
            sb.Append(GetForeignTableColumnName(ref ds));
            sb.Append(" = ");
            sb.Append(externalKeyId.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Selects only the Id column, aliased by its attribute id and followed directly by ?1? so
        /// more select items can be put there. It then filters by externalKeyId the same way
        /// SqlSelectAll does.
        /// </summary>
        public string SqlSelectByFilter(ref DataSet ds, int externalKeyId)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            sb.Append(GetPrimaryIdSqlClause(ref ds));
            sb.Append("?1? FROM ");
            sb.Append(MainSqlJoin(ref ds, true));
            sb.Append(" WHERE ");
            sb.Append(GetForeignTableColumnName(ref ds));
            sb.Append(" = ");
            sb.Append(externalKeyId.ToString());

            return sb.ToString();
        }
        /// <summary>
        /// Only the first attribute row is inspected: when its type is Id the result is
        /// "table.column AS 'id'", otherwise it is empty.
        /// </summary>
        private string GetPrimaryIdSqlClause(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow drow in ds.Tables[0].Rows)
            {
                if ((short)drow["type"] == (short)MetaConstants.MetaType.Id)
                {
                    sb.Append((string)drow["tableName"]);
                    sb.Append(".");
                    sb.Append((string)drow["columnName"]);
                    sb.Append(" AS '");
                    sb.Append(drow["id"].ToString());
                    sb.Append("'");
                }
                break;
            }
            return sb.ToString();
        }
        public string SqlInsert(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT INTO ");
            sb.Append(GetPrimaryTableName(ref ds));
            sb.Append(" (");
            // The column list holds fixed, writable, non-Id attributes. If none qualify it is
            // empty and the statement reads "INSERT INTO T () VALUES (?1?)".
            sb.Append(PrimaryTableInsertParameters(ref ds));
            sb.Append(") VALUES (?1?)");

            string temp = SecondaryTableInsertParameters(ref ds);
            if (temp != String.Empty)
            {
                sb.Append(" ; ");
                sb.Append("INSERT INTO ");
                sb.Append(GetSecondaryTableName(ref ds));
                sb.Append(" (");
                sb.Append(temp);
                // ?2? follows @@IDENTITY with no comma, so the text put in its place has to begin
                // with its own separator to match the ", column" items after the link column.
                sb.Append(") VALUES (@@IDENTITY ?2?)");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Deletes secondary-table rows before primary-table rows in one batch. Both statements are
        /// filtered with the same "in ?1?" placeholder, so one substituted key list removes a
        /// record from both tables.
        /// </summary>
        public string SqlDelete(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM ");
            sb.Append(GetSecondaryTableName(ref ds));
            sb.Append(" WHERE ");
            sb.Append(GetSecondaryTableColumnName(ref ds));
            sb.Append(" in ?1?");
            sb.Append(" ; ");
            sb.Append("DELETE FROM ");
            sb.Append(GetPrimaryTableName(ref ds));
            sb.Append(" WHERE ");
            sb.Append(GetPrimaryTableColumnName(ref ds));
            sb.Append(" in ?1?");

            return sb.ToString();
        }
        /// <summary>
        /// Updates one fixed column on the primary table: ?1? is the column, ?2? the value and ?3?
        /// the primary key value.
        /// </summary>
        public string SqlUpdateFixed(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE ");
            sb.Append(GetPrimaryTableName(ref ds));
            sb.Append(" SET ?1? = ?2? ");
            sb.Append(" WHERE ");
            sb.Append(GetPrimaryTableColumnName(ref ds));
            sb.Append(" = ?3?");

            return sb.ToString();
        }
        /// <summary>
        /// Same shape as SqlUpdateFixed, but for UDF columns, which live in the secondary table and
        /// are matched by its link column.
        /// </summary>
        public string SqlUpdateUdf(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE ");
            sb.Append(GetSecondaryTableName(ref ds));
            sb.Append(" SET ?1? = ?2? ");
            sb.Append(" WHERE ");
            sb.Append(GetSecondaryTableColumnName(ref ds));
            sb.Append(" = ?3?");

            return sb.ToString();
        }
        /// <summary>
        /// Builds a batch of semicolon-terminated statements, one per list or boolean attribute in
        /// attribute-row order, so a reader gets one result set per such attribute. Attributes of
        /// other basic types add nothing.
        /// </summary>
        public string SqlSelectLists(ref DataSet ds, int externalKeyId)
        {
            StringBuilder sbTemp = new StringBuilder();
            MetaConstants.MetaType mType;
            MetaConstants.MetaBasicType mBasicType;

            foreach (DataRow drow in ds.Tables[0].Rows)
            {
                mType = (MetaConstants.MetaType)(short)drow["type"];
                mBasicType = MetaConstants.GetBasicType(mType);
                if (mBasicType != MetaConstants.MetaBasicType.List &&
                    mBasicType != MetaConstants.MetaBasicType.Boolean)
                {
                    continue;
                }
                switch (mType)
                {
                    // User and account links come from stored procedures given externalKeyId
                    // rather than from relation rows.
                    case MetaConstants.MetaType.LinkToUser:
                    case MetaConstants.MetaType.LinkFromUser:
                        sbTemp.Append("EXEC GetMetaUsersListSP ");
                        sbTemp.Append(externalKeyId.ToString());
                        sbTemp.Append(";");
                        break;
                    case MetaConstants.MetaType.LinkToAccount:
                        sbTemp.Append("EXEC GetMetaAccountsListSP ");
                        sbTemp.Append(externalKeyId.ToString());
                        sbTemp.Append(";");
                        break;
                    default:
                        // Fixed lists are filtered by the owner key externalKeyId and UDF lists by
                        // the attribute's own id. Both append into sbTemp through the ref builder.
                        if ((bool)drow["isFixed"])
                        {
                            FixedListSelects(ref sbTemp, drow, ref ds, externalKeyId);
                        }
                        else
                        {
                            UdfListSelects(ref sbTemp, drow, ref ds, externalKeyId);
                        }
                        break;
                }
            }
            return sbTemp.ToString();
        }

        /// <summary>
        /// Appends a select for every relation row whose secondary table and column match the
        /// attribute, reading id, list_value, display_order and is_default from the list table,
        /// ordered by display_order. The list's Parent key column from ds.Tables[2] is compared
        /// with externalKeyId. The returned string is the whole builder, not just this attribute's
        /// part, and SqlSelectLists does not use it.
        /// </summary>
        protected string FixedListSelects(ref StringBuilder sb, DataRow drow, ref DataSet ds, int externalKeyId)
        {
            foreach (DataRow listRow in ds.Tables[1].Rows)
            {
                if (((string)drow["tableName"] == listRow["tableSecondary"].ToString()) &&
                    ((string)drow["columnName"] == listRow["columnSecondary"].ToString()))
                {
                    sb.Append("SELECT ");
                    sb.Append(listRow["columnPrimary"].ToString());
                    sb.Append(" AS id, ");
                    sb.Append("list_value as value, display_order as displayOrder, is_default as isDefault FROM ");
                    sb.Append(listRow["tablePrimary"].ToString());
                    sb.Append(" WHERE ");
                    sb.Append(GetListExternalColumn(ref ds, (int)listRow["id"]));
                    sb.Append(" = ");
                    sb.Append(externalKeyId.ToString());
                    sb.Append(" ORDER BY display_order;");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same as FixedListSelects, except that the list's Foreign key column is compared with the
        /// attribute id, which keeps each UDF's values apart within one list table. Attribute id 12
        /// gives "WHERE fk = 12" when the Foreign key column is fk.
        /// </summary>
        protected string UdfListSelects(ref StringBuilder sb, DataRow drow, ref DataSet ds, int externalKeyId)
        {
            foreach (DataRow listRow in ds.Tables[1].Rows)
            {
                if (((string)drow["tableName"] == listRow["tableSecondary"].ToString()) &&
                    ((string)drow["columnName"] == listRow["columnSecondary"].ToString()))
                {
                    sb.Append("SELECT ");
                    sb.Append(listRow["columnPrimary"].ToString());
                    sb.Append(" AS id, ");
                    sb.Append("list_value as value, display_order as displayOrder, is_default as isDefault FROM ");
                    sb.Append(listRow["tablePrimary"].ToString());
                    sb.Append(" WHERE ");
                    sb.Append(GetListForeignColumn(ref ds, (int)listRow["id"]));
                    sb.Append(" = ");
                    sb.Append(drow["id"].ToString());
                    sb.Append(" ORDER BY display_order;");
                }
            }

            return sb.ToString();

        }

        /// <summary>
        /// Returns the column name of the first key row with this relation id and keyType Foreign.
        /// It throws OCException with INTERNAL_ERROR when no such row exists or its column name is
        /// empty.
        /// </summary>
        protected string GetListForeignColumn(ref DataSet ds, int id)
        {
            string retVal = "";
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                if (Convert.ToInt32(dr["id"]) == id && Convert.ToInt32(dr["keyType"]) == (int)MetaConstants.MetaKeyType.Foreign)
                {
                    retVal = (string)dr["columnName"];
                    break;
                }
            }
            if (retVal == "")
            {
                throw new OCException(ExceptionType.INTERNAL_ERROR);
            }
            return retVal;
        }
        /// <summary>
        /// The same lookup as GetListForeignColumn, but for keyType Parent, with the same
        /// INTERNAL_ERROR when no column is found.
        /// </summary>
        protected string GetListExternalColumn(ref DataSet ds, int id)
        {
            string retVal = "";
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                if (Convert.ToInt32(dr["id"]) == id && Convert.ToInt32(dr["keyType"]) == (int)MetaConstants.MetaKeyType.Parent)
                {
                    retVal = (string)dr["columnName"];
                    break;
                }
            }
            if (retVal == "")
            {
                throw new OCException(ExceptionType.INTERNAL_ERROR);
            }
            return retVal;
        }

        /// <summary>
        /// Collects the primary-table insert columns (fixed, not read-only and not of type Id),
        /// joined by ", " in attribute-row order. That order is the order the values in ?1? must
        /// follow.
        /// </summary>
        protected string PrimaryTableInsertParameters(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow drow in ds.Tables[0].Rows)
            {
                if ((bool)drow["isFixed"] && !(bool)drow["isReadOnly"] && ((short)drow["type"] != (short)MetaConstants.MetaType.Id))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append((string)drow["columnName"]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Starts with the secondary link column of the first non-list relation, then appends ",
        /// column" for each non-fixed attribute, giving for example "link, udf1, udf2". With no
        /// non-list relation but some UDF attributes the result begins with ", ". With neither it
        /// is empty and SqlInsert emits a single statement.
        /// </summary>
        protected string SecondaryTableInsertParameters(ref DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            // for UDFs
            foreach (DataRow drow in ds.Tables[1].Rows)
            {
                if (!(bool)drow["isList"])
                {
                    sb.Append(drow["columnSecondary"].ToString());
                    break;
                }
            }
            foreach (DataRow drow in ds.Tables[0].Rows)
            {
                if (!(bool)drow["isFixed"])
                {
                    sb.Append(", ");
                    sb.Append((string)drow["columnName"]);
                }
            }

            return sb.ToString();
        }


        /// <summary>
        /// This helper and the three after it read the first non-list relation row and return ""
        /// when there is none. The primary side is the table the first insert writes and the
        /// secondary side is the table holding the UDF columns.
        /// </summary>
        protected string GetPrimaryTableName(ref DataSet ds)
        {
            string temp = "";
            foreach (DataRow drow in ds.Tables[1].Rows)
            {
                if (!(bool)drow["isList"])
                {
                    temp = drow["tablePrimary"].ToString();
                    break;
                }
            }
            return temp;
        }
        protected string GetSecondaryTableName(ref DataSet ds)
        {
            string temp = "";
            foreach (DataRow drow in ds.Tables[1].Rows)
            {
                if (!(bool)drow["isList"])
                {
                    temp = drow["tableSecondary"].ToString();
                    break;
                }
            }
            return temp;
        }
        /// <summary>
        /// Returns a table-qualified "table.column", which keeps the column unambiguous in WHERE
        /// clauses that follow a join.
        /// </summary>
        protected string GetPrimaryTableColumnName(ref DataSet ds)
        {
            string temp = "";
            foreach (DataRow drow in ds.Tables[1].Rows)
            {
                if (!(bool)drow["isList"])
                {
                    temp = drow["tablePrimary"].ToString() + "." + drow["columnPrimary"].ToString();
                    break;
                }
            }
            return temp;
        }

        protected string GetSecondaryTableColumnName(ref DataSet ds)
        {
            string temp = "";
            foreach (DataRow drow in ds.Tables[1].Rows)
            {
                if (!(bool)drow["isList"])
                {
                    temp = drow["tableSecondary"].ToString() + "." + drow["columnSecondary"].ToString();
                    break;
                }
            }
            return temp;
        }
        /// <summary>
        /// Starts from the bare primary table name and replaces it with the "table.column" of the
        /// first ContextId attribute. With no ContextId attribute, the WHERE clause compares a bare
        /// table name.
        /// </summary>
        protected string GetForeignTableColumnName(ref DataSet ds)
        {
            string temp = GetPrimaryTableName(ref ds);
            foreach (DataRow drow in ds.Tables[0].Rows)
            {
                if ((short)drow["type"] == (short)MetaConstants.MetaType.ContextId)
                {
                    temp = (string)drow["tableName"] + "." + (string)drow["columnName"];
                    break;
                }
            }
            return temp;
        }

        // update
        //================================================
        protected void UpdateMetaSqls(MetaConstants.MetaSqlTypes mst,
            MetaConstants.MetaEntity me, string sql, int externalKeyId)
        {
            // The status check runs on a separate instance built from this one. When the status is
            // EMPTY, every statement is regenerated before this update is written.
            new MetaSqlDB(this).CheckMetaSqls(me, externalKeyId);
            this.SetSPCommand("UpdMetaSqlsSP");
            this.AddParameter("@entityId", (int)me);
            this.AddParameter("@metaId", externalKeyId);
            this.AddParameter("@sqlTypeId", (int)mst);
            // The SQL text is sent with the length limit BusinessConstants.SqlNVarCharMaxLimit.
            this.AddParameter("@sql", sql, BusinessConstants.SqlNVarCharMaxLimit);
            this.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs ChkMetaAdminDataSP for the entity and key and reads its integer output parameter.
        /// An EMPTY status triggers RefreshSqls for every statement type, and the status is
        /// returned whatever its value.
        /// </summary>
        public int CheckMetaSqls(MetaConstants.MetaEntity me, int externalKeyId)
        {
            this.SetSPCommand("ChkMetaAdminDataSP");
            this.AddParameter("@entityId", (int)me);
            this.AddParameter("@metaId", externalKeyId);
            this.AddOutputParameter("@returnValue", System.Data.SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            int returnValue = (int)this.GetParameterValue("@returnValue");
            if (returnValue == (int)MetaConstants.MetaSqlStatus.EMPTY)
            {
                this.RefreshSqls(me, externalKeyId);
            }
            return returnValue;
        }

        /// <summary>
        /// Regenerates every statement type. sqlType 0 only fills the parameter, since isAll true
        /// makes it unused.
        /// </summary>
        public void RefreshSqls(MetaConstants.MetaEntity me, int externalKeyId)
        {
            RefreshSqls(me, externalKeyId, true, 0);
        }


        /// <summary>
        /// Loads the metadata set once and feeds the same set to each builder. With isAll false,
        /// only the statement whose type equals sqlType is rebuilt and saved, and the others are
        /// left as stored. Each save goes through UpdateMetaSqls, which first runs CheckMetaSqls.
        /// </summary>
        public void RefreshSqls(
            MetaConstants.MetaEntity me, int externalKeyId, bool isAll, MetaConstants.MetaSqlTypes sqlType)
        {
            DataSet metaDS = GetMetaDataSet(externalKeyId, me);
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_BY_PRIMARY_KEY)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_BY_PRIMARY_KEY, me, SqlSelectByPk(ref metaDS), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_ALL)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_ALL, me, SqlSelectAll(ref metaDS, externalKeyId), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_BY_FILTER)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_BY_FILTER, me, SqlSelectByFilter(ref metaDS, externalKeyId), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_LISTS)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_LISTS, me, SqlSelectLists(ref metaDS, externalKeyId), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_INSERT)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_INSERT, me, SqlInsert(ref metaDS), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_DELETE)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_DELETE, me, SqlDelete(ref metaDS), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_UPDATE_FIXED)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_UPDATE_FIXED, me, SqlUpdateFixed(ref metaDS), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_UPDATE_UDF)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_UPDATE_UDF, me, SqlUpdateUdf(ref metaDS), externalKeyId);
            }
            if (isAll || sqlType == MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_PREFERRED)
            {
                UpdateMetaSqls(MetaConstants.MetaSqlTypes.META_SQL_TYPE_SELECT_PREFERRED, me, SqlSelectPreferred(ref metaDS, externalKeyId), externalKeyId);
            }

        }

        /// <summary>
        /// Fills a data set from GetMetaDataSetSP. The Sql* builders rely on its table order:
        /// attributes, then relations, then keys.
        /// </summary>
        public DataSet GetMetaDataSet(
            int metaId, MetaConstants.MetaEntity me)
        {
            this.SetSPDataAdapter("GetMetaDataSetSP");
            this.AddParameter("@entityId", (int)me);
            this.AddParameter("@metaId", metaId);
            return this.Fill();
        }

    }

    // tracker related
    public class TrackerMetaDB : LorriLiaDB
    {
        /// <summary>
        /// Builds metabase-style attribute tables and report data sets from tracker field names and
        /// case lists, rather than from stored metadata.
        /// </summary>
        public TrackerMetaDB(string connectionString)
            : base(connectionString) { }

        public TrackerMetaDB()
            : base() { }

        /// <summary>
        /// Builds a metabase table for a project: a synthetic Id row at posId 0, then one row per
        /// tracker field in a set order, with posId counting up across all rows. Field-list rows 1,
        /// 10, 11, 8, 2 to 7, 9 and 14 come first, then every row from 16 to the end, then rows 12
        /// and 13. Rows 0 and 15 are not copied. With 18 field rows this gives 1 + 12 + 2 + 2 = 17
        /// rows, posId 0 to 16.
        /// </summary>
        public DataTable GetTrackerMetabase(int projectId, bool showBasicTypes)
        {
            TrackerDB trackerDB = new TrackerDB();
            // GetFieldNames must return at least 15 rows, since indexes up to 14 are read
            // unconditionally and the row collection throws IndexOutOfRangeException otherwise.
            DataTable dt = trackerDB.GetFieldNames(projectId);

            DataTable metaDt = new DataTable();
            metaDt.Columns.Add(new DataColumn("posId", System.Type.GetType("System.Int32")));
            metaDt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            metaDt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            metaDt.Columns.Add(new DataColumn("type", System.Type.GetType("System.Int16")));
            metaDt.Columns.Add(new DataColumn("isRequired", System.Type.GetType("System.Boolean")));
            metaDt.Columns.Add(new DataColumn("isFixed", System.Type.GetType("System.Boolean")));
            metaDt.Columns.Add(new DataColumn("lookUpId", System.Type.GetType("System.Int32")));
            metaDt.Columns.Add(new DataColumn("tableName", System.Type.GetType("System.String")));
            metaDt.Columns.Add(new DataColumn("isPreferred", System.Type.GetType("System.Boolean")));
            metaDt.Columns.Add(new DataColumn("isReadOnly", System.Type.GetType("System.Boolean")));
            metaDt.Columns.Add(new DataColumn("displayOrder", System.Type.GetType("System.Int16")));
            metaDt.Columns.Add(new DataColumn("columnName", System.Type.GetType("System.String")));
            metaDt.Columns.Add(new DataColumn("sectionId", System.Type.GetType("System.Int32")));
            metaDt.Columns.Add(new DataColumn("sectionName", System.Type.GetType("System.String")));

            DataRow dr;
            int posId = 0;
            dr = metaDt.NewRow();
            // The Id row has id 0 and is required, fixed and read-only, with -1 or empty values
            // for lookup, order, table, column and section.
            dr["posId"] = posId++;
            dr["id"] = 0;
            dr["name"] = "id";
            dr["type"] = (short)MetaConstants.MetaType.Id;
            dr["isRequired"] = true;
            dr["isFixed"] = true;
            dr["lookUpId"] = -1;
            dr["tableName"] = String.Empty;
            dr["isPreferred"] = false;
            dr["isReadOnly"] = true;
            dr["displayOrder"] = -1;
            dr["columnName"] = String.Empty;
            dr["sectionId"] = -1;
            dr["sectionName"] = String.Empty;
            metaDt.Rows.Add(dr);

            populateMetaAttributeTable(metaDt, dt, 1, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 10, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 11, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 8, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 2, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 3, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 4, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 5, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 6, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 7, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 9, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 14, showBasicTypes, ref posId);
            for (int ctr = 16; ctr < dt.Rows.Count; ctr++)
            {
                populateMetaAttributeTable(metaDt, dt, ctr, showBasicTypes, ref posId);
            }
            populateMetaAttributeTable(metaDt, dt, 12, showBasicTypes, ref posId);
            populateMetaAttributeTable(metaDt, dt, 13, showBasicTypes, ref posId);

            return metaDt;
        }

        /// <summary>
        /// Loads the report's filter and its FAs field list, a comma-separated string of attribute
        /// ids, and returns GetTrackerData trimmed to those fields. Split keeps spaces, so "1,5"
        /// keeps ids 1 and 5 while "1, 5" keeps only 1.
        /// </summary>
        public DataSet GetTrackerDataForReport(int projectId, int reportId, int currentUserId, int currentGroupId)
        {
            MetaReportInfo metaReportInfo = new MetaFilterDB().GetReportInfo(reportId, true);
            int filterId = metaReportInfo.ExtFilter.FilterId;
            string[] fields = metaReportInfo.ExtFilter.FAs.Split(",".ToCharArray());
            return GetTrackerData(projectId, filterId, fields, currentUserId, currentGroupId);
        }

        /// <summary>
        /// Returns a data set whose Tables[0] is the tracker metabase with basic types and whose
        /// Tables[1] is a copy of the case list named Data, with column i renamed to the id of
        /// metabase row i. When fields is non-null, only metabase rows and data columns whose id
        /// appears in fields are kept. A null fields keeps everything.
        /// </summary>
        public DataSet GetTrackerData(int projectId, int filterId, string[] fields, int currentUserId, int currentGroupId)
        {
            DataSet ds = new DataSet();
            TrackerDB trackerDB = new TrackerDB();
            ds.Tables.Add(GetTrackerMetabase(projectId, true));
            DataTable dt, dtTemp;
            string ql = string.Empty, pl = string.Empty;
            if (filterId > 0)
            {
                trackerDB.GetFilterDetail(filterId, ref ql, ref pl);
                // A filter whose detail gives an empty query text is treated as no filter by
                // resetting filterId to 0.
                filterId = (ql == string.Empty && filterId > 0) ? 0 : filterId;
            }
            DataSet dsTemp = trackerDB.GetCaseListInfo(
                projectId, string.Empty, string.Empty, filterId, null, string.Empty,
                true, false, currentUserId, currentGroupId, null, "");
            // Copy gives a table not owned by dsTemp, since a DataTable can belong to only one
            // DataSet.
            dt = dsTemp.Tables[2].Copy();
            dt.TableName = "Data";
            ds.Tables.Add(dt);
            dt.Columns.Add(new DataColumn("resolution", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("comments", System.Type.GetType("System.String")));
            DataView dv = trackerDB.GetCaseListExt(projectId, String.Empty).Tables[0].DefaultView;
            int rowFound;
            // DataView.Find searches on the Sort column, so rows are matched by cid.
            dv.Sort = "cid";
            dt = ds.Tables[1];
            for (int ctr = 0; ctr < dt.Rows.Count; ctr++)
            {
                // For a matched case, column 3 is overwritten with the extended list's second
                // column, and resolution and comments are filled in. Unmatched rows keep DBNull in
                // the two new columns.
                rowFound = dv.Find(dt.Rows[ctr]["cid"]);
                if (-1 < rowFound)
                {
                    dt.Rows[ctr][3] = dv[rowFound][1];
                    dt.Rows[ctr]["resolution"] = dv[rowFound][2];
                    dt.Rows[ctr]["comments"] = dv[rowFound][3];
                }
            }
            DataColumn dc;
            // Renaming is positional, so the data table must have no more columns than the
            // metabase has rows, and its column order must follow posId order.
            for (int ctr = 0; ctr < dt.Columns.Count; ctr++)
            {
                dc = dt.Columns[ctr];
                dc.ColumnName = ds.Tables[0].Rows[ctr]["id"].ToString();
            }
            if (fields != null)
            {
                dt = ds.Tables[0];
                DataRow dr;
                // Walking backwards over the metabase rows checks each row's id against every
                // entry in fields. Rows that are not listed are only marked deleted here.
                for (int ctr = dt.Rows.Count - 1; ctr >= 0; ctr--)
                {
                    dr = dt.Rows[ctr];
                    bool exists = false;
                    foreach (string field in fields)
                    {
                        if (field == dr["id"].ToString())
                        {
                            exists = true;
                        }
                    }
                    if (!exists)
                    {
                        dr.Delete();
                    }
                }
                dt = ds.Tables[1];
                // RemoveAt drops a column at once, so walking from the end keeps the indexes still
                // to be visited valid.
                for (int ctr = dt.Columns.Count - 1; ctr >= 0; ctr--)
                {
                    dc = dt.Columns[ctr];
                    bool exists = false;
                    foreach (string field in fields)
                    {
                        if (field == dc.ColumnName)
                        {
                            exists = true;
                        }
                    }
                    if (!exists)
                    {
                        dt.Columns.RemoveAt(ctr);
                    }
                }
                // Rows are only marked by Delete above. AcceptChanges on the whole data set
                // commits both tables, so the deleted metabase rows are removed.
                ds.AcceptChanges();
            }
            return ds;
        }

        /// <summary>
        /// Copies field-list row index into a new metabase row with the next posId. Fields with id
        /// up to 15 are fixed and the rest are not. isPreferred comes from isSelected, and
        /// isReadOnly is the negation of isAdminEdit.
        /// </summary>
        private void populateMetaAttributeTable(DataTable metaDt, DataTable dtFieldnames, int index, bool showBasicTypes, ref int posId)
        {
            DataRow drFieldName = dtFieldnames.Rows[index];
            DataRow dr;
            dr = metaDt.NewRow();
            dr["posId"] = posId++;
            dr["id"] = drFieldName["id"];
            dr["name"] = drFieldName["name"];
            dr["type"] = ConvertFromTrackerType(
                (int)drFieldName["id"], (string)drFieldName["type"], showBasicTypes);
            dr["isRequired"] = false;
            dr["isFixed"] = ((int)drFieldName["id"] <= 15);
            dr["lookUpId"] = -1;
            dr["tableName"] = String.Empty;
            dr["isPreferred"] = Convert.ToBoolean(drFieldName["isSelected"]);
            dr["isReadOnly"] = !Convert.ToBoolean(drFieldName["isAdminEdit"]);
            dr["displayOrder"] = -1;
            dr["columnName"] = String.Empty;
            dr["sectionId"] = -1;
            dr["sectionName"] = String.Empty;
            metaDt.Rows.Add(dr);
        }
        /// <summary>
        /// Maps a tracker field to a meta type. BROWSER, NOTE and COMPONENT are read as fixed long
        /// text and UDF0 and UDF1 as UDF text, whatever type the field list gives. Every other
        /// field converts from its own type name. With showBasicTypes, account and user links,
        /// dynamic lookups and embedded lists become EmbeddedText, so callers see plain text
        /// instead of list types.
        /// </summary>
        private short ConvertFromTrackerType(int id, string type, bool showBasicTypes)
        {
            TrackerFieldsNameId trackerFieldsNameId = (TrackerFieldsNameId)id;
            string type1 = type;
            if (trackerFieldsNameId == TrackerFieldsNameId.BROWSER ||
                trackerFieldsNameId == TrackerFieldsNameId.NOTE ||
                trackerFieldsNameId == TrackerFieldsNameId.COMPONENT)
            {
                type1 = Constants.FixedLongTextName;
            }
            if (trackerFieldsNameId == TrackerFieldsNameId.UDF0 ||
                trackerFieldsNameId == TrackerFieldsNameId.UDF1)
            {
                type1 = Constants.UdfTextName;
            }
            MetaConstants.MetaType mt =
                MetaConvert.ConvertFromTrackerType(type1);
            if (showBasicTypes)
            {
                if (mt == MetaConstants.MetaType.LinkToAccount ||
                     mt == MetaConstants.MetaType.LinkToUser ||
                     mt == MetaConstants.MetaType.EmbeddedLookDynamic ||
                     mt == MetaConstants.MetaType.EmbeddedList)
                {
                    mt = MetaConstants.MetaType.EmbeddedText;
                }
            }
            return (short)mt;
        }
    }


}
