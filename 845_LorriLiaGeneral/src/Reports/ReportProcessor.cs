using System.Collections.Generic;

namespace LorriLia.General.Reports
{
    /// <summary>
    /// Fills the values a report filter builds into that filter's SQL templates.
    /// </summary>
    public class ReportProcessor
    {
        /// <summary>
        /// Each template gets {0} replaced by the value, as DateFilter fills {0} and {1} with its
        /// range.
        /// </summary>
        public static List<string> replaceSQL(List<string> sqlTemplate, string value)
        {
            List<string> sqlQueryList = new List<string>();
            foreach (string sqlTemplateItem in sqlTemplate)
                sqlQueryList.Add(string.Format(sqlTemplateItem, value));
            return sqlQueryList;
        }
    }
}
