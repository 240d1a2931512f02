/*
 * Runs reports described in an XML specification file against SQL Server, and reads what each
 * report needs. GetReportParameters finds a report entry by id and hands back its SQL text, mapped
 * output path, name, dataset name and optional colN display names. GetReportData then fills the
 * :groupId and :arg1 to :arg4 placeholders, executes the SQL, renames result columns and converts
 * DateTime columns to the user's time zone. GetArguments reads the same file for a report's title
 * and declared arguments, and GetFilterData builds name/value rows for a filter. Overloads without
 * a path read reports/reports.xml through OCResources.ResourceDiskPath.
 */
#pragma warning disable 1591

namespace LorriLia.DBLayer.Framework
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using LorriLia.Utils;
    using LorriLia.DBLayer;
    using LorriLia.DBLayer.Projects;

    /// <summary>
    /// Summary description for ReportsDB.
    /// </summary>
    public class ReportDB : LorriLiaDB
    {
        /// <summary>
        /// Resolves the default reports/reports.xml path for the overloads that take no file path.
        /// </summary>
        OCResources ocr = new OCResources();
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDB"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public ReportDB(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDB"/> class.
        /// </summary>
        public ReportDB()
        {
        }

        /// <summary>
        /// Reads the report XML.
        /// </summary>
        /// <param name="reportDiskPath">The report disk path.</param>
        /// <returns></returns>		
        private DataSet readReportXML(string reportDiskPath)
        {
            // ReadXml infers the tables from the file's element nesting, so nested elements become
            // child tables linked by DataRelations, which GetArguments walks.
            OCLogger.TraceFunction();
            DataSet ds = new DataSet("sqls");
            OCResources ocr = new OCResources();
            ds.ReadXml(reportDiskPath);
            return ds;
        }

        /// <summary>
        /// Escapes single quotes so that a value can be placed inside a SQL string literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static string escapeSqlValue(string value)
        {
            // Doubling each quote turns O'Brien into O''Brien so it stays inside a quoted literal;
            // null is passed back unchanged.
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Gets the report data.
        /// </summary>
        /// <param name="groupId">The group id</param>
        /// <param name="reportId">The report id.</param>
        /// <param name="arg1">The arg1.</param>
        /// <param name="arg2">The arg2.</param>
        /// <param name="arg3">The arg3.</param>
        /// <param name="arg4">The arg4.</param>
        /// <param name="path">The path.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public DataSet GetReportData(int groupId, int reportId, string arg1, string arg2, string arg3, string arg4, ref string path, ref string name)
        {
            // Same as the full overload, reading the default specification file.
            return GetReportData(groupId, reportId, arg1, arg2, arg3, arg4, ref path, ref name, ocr.ResourceDiskPath("reports/reports.xml"));
        }

        /// <summary>
        /// Copies one report entry's settings into the ref arguments. If no entry has the id,
        /// sqlStr, path, name and datasetName keep the caller's values, which is why GetReportData
        /// starts sql empty and checks it afterwards. cols is allocated by the caller, and its
        /// length bounds which colN values are kept.
        /// </summary>
        public void GetReportParameters(string specsFile, int reportId, ref string path, ref string name, ref string sqlStr, ref string datasetName, ref string[] cols)
        {
            DataSet dsReportXML;

            // Blanking every slot first means a result column with no colN entry later reads as
            // empty and keeps its database name.
            for (int x = 0; x < cols.Length; x++)
            {
                cols[x] = string.Empty;
            }

            dsReportXML = readReportXML(specsFile);

            // Only the first table is scanned, and ids are compared as strings, so an entry id of
            // "07" does not match report 7.
            for (int x = 0; x < dsReportXML.Tables[0].Rows.Count; x++)
            {
                if ((string)dsReportXML.Tables[0].Rows[x]["id"] == reportId.ToString())
                {
                    sqlStr = (string)dsReportXML.Tables[0].Rows[x]["sql"];
                    // The entry's path is appended to AppSettings.VDirPath and mapped to a
                    // physical path through the current HTTP request, so a request context must
                    // exist.
                    path = System.Web.HttpContext.Current.Server.MapPath(AppSettings.VDirPath + (string)dsReportXML.Tables[0].Rows[x]["path"]);
                    name = (string)dsReportXML.Tables[0].Rows[x]["name"];
                    datasetName = (string)dsReportXML.Tables[0].Rows[x]["dataset"];

                    // reading column names
                    string colName = "";
                    int colIndex = -1;

                    foreach(DataColumn colX in dsReportXML.Tables[0].Columns)
                    {
                        colName = colX.ColumnName;

                        // A column whose name contains "col" is read as a display name, and the
                        // text after its first three characters as a 1-based slot: col3 fills
                        // cols[2].
                        if(colName.IndexOf("col") != -1)
                        {
                            // A non-numeric suffix, an index outside cols such as col0 or col21
                            // with twenty slots, or a DBNull cell throws here, and that column is
                            // skipped.
                            try
                            {
                                colIndex = Convert.ToInt32(colName.Substring(3));
                                cols[colIndex-1] = ((string)dsReportXML.Tables[0].Rows[x][colName]).Trim();
                            }
                            catch{}
                        }
                    }

                    // Stop at the first matching entry; later entries with the same id are
                    // ignored.
                    break;
                }
            }
        }

        /// <summary>
        /// Gets the report data.
        /// </summary>
        /// <param name="groupId">The group id</param>
        /// <param name="reportId">The report id.</param>
        /// <param name="arg1">The arg1.</param>
        /// <param name="arg2">The arg2.</param>
        /// <param name="arg3">The arg3.</param>
        /// <param name="arg4">The arg4.</param>
        /// <param name="path">The path.</param>
        /// <param name="name">The name.</param>
        /// <param name="reportDiskPath">The report disk path.</param>
        /// <returns></returns>
        public DataSet GetReportData(int groupId, int reportId, string arg1, string arg2, string arg3, string arg4, ref string path, ref string name, string reportDiskPath)
        {
            OCResources ocr = new OCResources();
            string sql = string.Empty;
            string dataSetName = string.Empty;
            // Twenty slots, so only col1 to col20 can rename result columns.
            string[] cols = new string[20];
            GetReportParameters(reportDiskPath, reportId, ref path, ref name, ref sql, ref dataSetName, ref cols);

            // An empty SQL text means no entry matched reportId, or its sql value was empty.
            if (sql.Length == 0)
                throw new OCException(ExceptionType.NotFound, ocr["xml file does not match with the report database"]);

            // Placeholders are replaced as text: groupId goes in as a bare number, while the
            // arguments are quote-doubled and depend on the stored SQL wrapping them in quotes. A
            // null argument makes Replace delete its placeholder.
            sql = sql.Replace(":groupId", groupId.ToString());
            sql = sql.Replace(":arg1", escapeSqlValue(arg1));
            sql = sql.Replace(":arg2", escapeSqlValue(arg2));
            sql = sql.Replace(":arg3", escapeSqlValue(arg3));
            sql = sql.Replace(":arg4", escapeSqlValue(arg4));

            //creating connection and data adapter and then fill the datasets from the data adapter.
            SqlConnection conn = new SqlConnection(this.ConnectionString);
            SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
            sda.SelectCommand.CommandType = CommandType.Text;
            SqlCommand scmd = sda.SelectCommand;
            DataSet ds = new DataSet(dataSetName);

            try	
            {
                conn.Open();
                // Fill names the first result table after dataSetName; any failure while opening
                // or filling is rethrown as an OCException of type DatabaseException.
                sda.Fill(ds, dataSetName);
                conn.Close();
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DatabaseException, e);
            }

            // Only the first result table is processed, and column x pairs with cols[x], so the
            // spec's col1 names column 0; the query must return at most twenty columns.
            for(int x=0; x<ds.Tables[0].Columns.Count; x++)
            {
                if(cols[x] != string.Empty)
                    ds.Tables[0].Columns[x].ColumnName = cols[x];

                // The time-zone conversion runs after renaming, so it is given the column's final
                // name.
                if(ds.Tables[0].Columns[x].DataType==Type.GetType("System.DateTime"))
                {
                    OCDateTime.ConvertToUserTz(ds, ds.Tables[0].Columns[x].ColumnName, 0, true, null);
                }
            }
            return ds;
        }

        /// <summary>
        /// Only the "Customer" filter is handled: each client from ProjectDB.GetClientList becomes
        /// a row with its name and its accountId as text. Any other filterType returns the empty
        /// two-column table.
        /// </summary>
        public DataTable GetFilterData(int groupId, string filterType)
        {
            DataTable dt = new DataTable("ReportFilter");
            dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("value", Type.GetType("System.String")));
            DataRow dr = null;

            switch(filterType)
            {
                case "Customer":
                DataSet ds = (new ProjectDB()).GetClientList(groupId);

                foreach(DataRow row in ds.Tables[0].Rows)
                {
                    dr = dt.NewRow();
                    dr["name"] = row["name"];
                    dr["value"] = row["accountId"].ToString();
                    dt.Rows.Add(dr);
                }
                break;
            }

            return dt;
        }

        public DataTable GetArguments(int reportId, ref string reportTitle)
        {
            // Uses the default specification file.
            return GetArguments(reportId, ref reportTitle, ocr.ResourceDiskPath("reports/reports.xml"));
        }

        /// <summary>
        /// Sets reportTitle from the matching report's reporttitle value, trimmed and empty when
        /// null, and returns one label/type row per argument under that report. It follows a child
        /// relation whose name contains "arguments" to the first such row, then copies rows from
        /// that row's child relations. The scan does not stop at a match, so every entry with the
        /// id adds rows.
        /// </summary>
        public DataTable GetArguments(int reportId, ref string reportTitle, string reportDiskPath)
        {
            DataTable dt = new DataTable("ReportArguments");
            dt.Columns.Add(new DataColumn("label", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("type", Type.GetType("System.String")));
            DataSet ds = readReportXML(reportDiskPath);
            DataRow dr;
            int rIndex=0;

            for(rIndex=0; rIndex < ds.Tables["report"].Rows.Count; rIndex++)
            {
                if((string)ds.Tables["report"].Rows[rIndex]["id"] == reportId.ToString())
                {
                    reportTitle = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[rIndex]["reporttitle"], string.Empty).Trim();
                    dr = ds.Tables["report"].Rows[rIndex];

                    foreach(DataRelation rel in dr.Table.ChildRelations)
                    {
                        if(rel.RelationName.IndexOf("arguments") != -1 && dr.GetChildRows(rel).Length > 0)
                        {
                            // Only the first arguments element under the report is used.
                            dr = dr.GetChildRows(rel)[0];

                            foreach(DataRelation rel2 in dr.Table.ChildRelations)
                            {
                                if(rel.RelationName.IndexOf("argument") != -1)
                                {
                                    // Each child row contributes its label and type as one result
                                    // row.
                                    foreach(DataRow row in dr.GetChildRows(rel2))
                                    {
                                        dr = dt.NewRow();
                                        dr["label"] = row["label"];
                                        dr["type"] = row["type"];
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dt;
        }
    }
}

#pragma warning restore 1591
