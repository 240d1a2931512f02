/*
 * Declares what a report filter implements: it loads values from a string array and returns value,
 * localized-value and display strings.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;

namespace LorriLia.General.Reports
{
    public interface IFilters
    {
        /// <summary>
        /// Takes an argument string, category and type ids and a list of SQL templates, and returns
        /// a list of SQL strings.
        /// </summary>
        List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate);
        string GetValueString();
        string GetLocValueString();
        void LoadValues(string[] args);
        string GetDisplayString();
    }
}
