using System.Data;

namespace LorriLia.Tools.Utility
{
    /// <summary>
    /// Log calls the interface drivers make: a debug line with data, and a DataSet printed for the log.
    /// </summary>
    public static class LogDriverExtensions
    {
        public static void WriteDebug(this Log log, string title, string message, object data)
        {
            log.Write(LogState.Debug, title, message, data);
        }

        /// <summary>The DataSet as its XML, or an empty string for none.</summary>
        public static string ToPrint(this Log log, DataSet ds)
        {
            return ds == null ? string.Empty : ds.GetXml();
        }
    }
}
