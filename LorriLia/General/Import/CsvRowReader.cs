using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Import;

namespace LorriLia.General.Import
{
    /// <summary>
    /// Read CSV fields by column name (match header indexes)
    /// </summary>
    public class CsvRowReader
    {
        /// 
        /// Forward all CSV columns as string (Dictionary)
        /// schema.Columns Forward all defined columns to dictionary from headerIndex
        /// 
        public Dictionary<string, string> ReadRow(CsvSchema schema, string[] fields, Dictionary<string, int> headerIndex)
        {
            // Keys ignore case, so lookups need not match the schema's casing.
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Every schema column gets an entry even when the CSV lacks it, so callers always find
            // the key.
            foreach (CsvColumnDefinition col in schema.Columns)
            {
                d[col.Name] = GetByName(fields, headerIndex, col.Name);
            }

            return d;
        }

        /// 
        /// Retrieve the value by column name (header match + index outside range)
        /// 
        private string GetByName(string[] fields, Dictionary<string, int> headerIndex, string colName)
        {
            int idx;
            // A column absent from the header, a null row or a short row all yield "" rather than
            // an error.
            if (!headerIndex.TryGetValue(colName, out idx)) return "";
            if (fields == null) return "";
            if (idx < 0 || idx >= fields.Length) return "";

            return (fields[idx] ?? "").Trim();
        }
    }
}
