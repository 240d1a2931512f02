using System;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Import
{
    /// <summary>
    /// Result of validating a single CSV row, including pre-resolved values.
    /// </summary>
    [Serializable]
    public class RowValidationResult
    {
        public RowValidationResult()
        {
            // A row starts valid; validation only needs to clear it and set Message when a check
            // fails.
            IsValid  = true;
            Message  = "";
            // Case-insensitive so lookups match the header map built by CsvSchema.
            Resolved = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public bool IsValid { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Pre-resolved values, keyed case-insensitively.
        /// </summary>
        public Dictionary<string, object> Resolved { get; private set; }
    }
}
