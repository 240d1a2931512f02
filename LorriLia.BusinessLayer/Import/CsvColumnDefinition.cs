using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.BusinessLayer.Import
{
    public class CsvColumnDefinition
    {
        public string Name     { get; private set; }
        public bool   Required { get; private set; }

        public CsvColumnDefinition(string name, bool required)
        {
            Name     = name;
            Required = required;
        }
    }

    /// <summary>
    /// A schema describes the shape of a CSV file for a particular import type.
    /// Columns may appear in any order in the file; the column definitions here
    /// are what the importer looks up by header name.
    /// </summary>
    public class CsvSchema
    {
        private readonly List<CsvColumnDefinition> _columns;

        public CsvSchema(List<CsvColumnDefinition> columns)
        {
            _columns = columns;
        }

        public IList<CsvColumnDefinition> Columns
        {
            get { return _columns; }
        }

        /// <summary>
        /// Given the header fields read from the CSV and this schema, returns a
        /// map from column name -> index into each row's field array.
        /// Throws if any required column is missing from the header.
        /// </summary>
        public Dictionary<string, int> BuildHeaderIndex(string[] headerFields)
        {
            if (headerFields == null || headerFields.Length == 0)
                throw new Exception("CSV header row is missing.");

            // Case-insensitive, so "email" and "EMAIL" in the header both match a column defined
            // as "Email".
            var headerMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < headerFields.Length; i++)
            {
                // Blank or null header cells are skipped, so their data columns can never be
                // looked up by name.
                string raw = headerFields[i] == null ? "" : headerFields[i].Trim();
                if (raw.Length == 0)
                    continue;
                // On duplicate headers the first occurrence wins; later copies are ignored, e.g.
                // "Name,Email,name" maps Name to index 0.
                if (headerMap.ContainsKey(raw))
                    continue;
                headerMap.Add(raw, i);
            }

            // Required columns are checked only after the whole header is read, so their position
            // in the file does not matter.
            foreach (var col in _columns)
            {
                if (col.Required && !headerMap.ContainsKey(col.Name))
                    throw new Exception("Missing required column in header: " + col.Name);
            }

            // Optional schema columns absent from the header are simply missing from the map, so
            // callers must check before indexing.
            return headerMap;
        }
    }
}
