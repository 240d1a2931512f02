/*
 * Defines and fills the preview DataTable used for CSV imports. CreateTable adds four bookkeeping
 * columns, then any resolved columns, then one string column per schema column. AddRow must get
 * the same schema and resolvedColumns so that every column it writes exists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Import;

namespace LorriLia.General.Import
{
    /// <summary>
    /// DataTable structure + log fields + resolved fields generation
    /// </summary>
    public class PreviewTableBuilder
    {
        /// 
        /// Preview DataTable general structure:
        /// [__RowNum, __IsValid, __Status, __Message] + resolved... + CsvColumns...
        /// 
        public DataTable CreateTable(CsvSchema schema, IList<string> resolvedColumns)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("__RowNum", typeof(int));
            dt.Columns.Add("__IsValid", typeof(bool));
            dt.Columns.Add("__Status", typeof(string));
            dt.Columns.Add("__Message", typeof(string));

            // Names must be unique across all three groups: a resolved name that equals a schema
            // column or a __ column makes Columns.Add throw DuplicateNameException.
            if (resolvedColumns != null)
            {
                foreach (string r in resolvedColumns)
                {
                    // Typed as object so each resolved value keeps the type the validator
                    // produced.
                    dt.Columns.Add(r, typeof(object));
                }
            }

            foreach (CsvColumnDefinition c in schema.Columns)
            {
                dt.Columns.Add(c.Name, typeof(string));
            }

            return dt;
        }

        /// 
        /// Add data lines (reflecting validation results: message, convenient debugging)
        /// 
        public void AddRow(
            DataTable dt,
            CsvSchema schema,
            int rowNum,
            Dictionary<string, string> values,       // CSV column string strings
            RowValidationResult vr,
            IList<string> resolvedColumns
        )
        {
            DataRow row = dt.NewRow();
            row["__RowNum"] = rowNum;
            row["__IsValid"] = vr.IsValid;
            row["__Status"] = vr.IsValid ? "Success" : "Error";
            // Valid rows get an empty message, so the validator's text appears only on errors.
            row["__Message"] = vr.IsValid ? "" : vr.Message;

            // resolved… column (cast resolved)
            if (resolvedColumns != null)
            {
                foreach (string rName in resolvedColumns)
                {
                    object v;
                    // A resolved name missing from vr.Resolved, or present with a null value, is
                    // stored as DBNull.
                    if (vr.Resolved.TryGetValue(rName, out v)) row[rName] = (v ?? DBNull.Value);
                    else row[rName] = DBNull.Value;
                }
            }

            // csv column (pipe raw string)
            foreach (CsvColumnDefinition col in schema.Columns)
            {
                string v;
                // A schema column missing from values, or holding null, becomes an empty string.
                if (values.TryGetValue(col.Name, out v)) row[col.Name] = v ?? "";
                else row[col.Name] = "";
            }

            dt.Rows.Add(row);
        }
    }
}
