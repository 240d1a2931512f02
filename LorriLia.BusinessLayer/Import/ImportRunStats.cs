using System;

namespace LorriLia.BusinessLayer.Import
{
    /// <summary>
    /// Summary of a completed (or aborted) import run.
    /// </summary>
    [Serializable]
    public class ImportRunStats
    {
        public int TotalSelected;
        public int Imported;
        public int Skipped;
        /// <summary>If non-empty, the run was aborted with this HTML message.</summary>
        public string FatalErrorHtml;

        public bool HasFatalError
        {
            // Both null and an empty string mean the run was not aborted.
            get { return !string.IsNullOrEmpty(FatalErrorHtml); }
        }
    }
}
