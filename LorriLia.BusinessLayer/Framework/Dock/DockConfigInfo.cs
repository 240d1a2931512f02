using System.Data;
using System.Linq;
using LorriLia.Utils;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Framework.Dock
{
    /// <summary>
    /// Settings of an available panel type, read from one database row.
    /// </summary>
    public class DockConfigInfo
    {
        /// <summary>
        /// Constructor to fetch dock configuration data from datarow
        /// </summary>
        /// <param name="dataRow">datarow which contains dock configuration information</param>
        public DockConfigInfo(DataRow dataRow)
        {
            // Missing values fall back to -1, false or an empty string, so no property set by this
            // constructor is left null.
            this.DockControlId = dataRow.SafeDbInt("controlId", -1, false);
            this.IsAdminOnly = dataRow.SafeDbBool("isAdminOnly", false, false);
            this.Title = dataRow.SafeDbString("title", "", false);
            this.HelpText = dataRow.SafeDbString("description", "", false);
            this.View = dataRow.SafeDbString("view", "", false);
            this.Edit = dataRow.SafeDbString("edit", "", false);
            this.IsDefault = dataRow.SafeDbBool("isDefault", false, false);
            this.Category = dataRow.SafeDbString("category", "", false);
            ApplicationIds= dataRow.SafeDbString("applicationIds", "", false);
        }

        /// <summary>
        /// Default constructor for dock config
        /// </summary>
        public DockConfigInfo()
        {
        }


        /// <summary>
        /// Get List of Applications Ids
        /// </summary>
        /// <returns>list of applicationIds</returns>
        public List<int> ApplicationList
        {
            get
            {
                // This returns an empty list if ApplicationIds is empty, and throws
                // FormatException if it holds anything that is not a number. It throws
                // NullReferenceException after the parameterless constructor, which leaves
                // ApplicationIds null. For example, "1,3" gives [1, 3].
                return ApplicationIds.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
            }
        }

        #region Properties

        public int DockControlId { get; set; }

        public string Title { get; set; }

        public string HelpText { get; set; }

        public bool IsAdminOnly { get; set; }

        public string View { get; set; }

        public string Edit { get; set; }

        public string Category { get; set; }

        public string ApplicationIds { get; set; }

        public bool IsDefault { get; set; }

        #endregion
    }
}
