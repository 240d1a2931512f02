/*
 * Holds one dock's zone, index, display and control URL settings. They are either copied from a
 * data row by column name or left for the caller to set through the public setters. Each SafeDb
 * read passes the value to fall back on: -1 for ids and index, "" for text and false for flags.
 */
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework.Dock
{
    public class DockInfo
    {
        #region Constructors

        public DockInfo(DataRow dataRow)
        {
            this.DockId = dataRow.SafeDbInt("dock_id", -1, false);
            this.IsAdminOnly = dataRow.SafeDbBool("is_admin_only", false, false);
            this.Title = dataRow.SafeDbString("title", "", false);
            this.HelpText = dataRow.SafeDbString("description", "", false);
            this.Index = dataRow.SafeDbInt("index", -1, false);
            this.DockZoneId = dataRow.SafeDbString("dock_zone_id", "", false);
            this.IsCollapsed = dataRow.SafeDbBool("is_collapsed", false, false);
            this.UserControlUrl = dataRow.SafeDbString("user_control_url", "", false);
            this.EditControlUrl = dataRow.SafeDbString("edit_control_url", "", false);
            this.Category = dataRow.SafeDbString("category", "", false);
            this.DockJson = dataRow.SafeDbString("dock_json", "", false);
            this.ApplicationId = dataRow.SafeDbInt("application_id", -1, false);
        }

        /// <summary>
        /// Properties keep language defaults here, so strings are null rather than the "" the row
        /// constructor falls back to, and ints are 0 rather than -1.
        /// </summary>
        public DockInfo()
        {
        }

        #endregion

        #region Properties

        public int DockId { get; set; }

        public string Title { get; set; }

        public string HelpText { get; set; }

        public int Index { get; set; }

        public string DockZoneId { get; set; }

        public bool IsCollapsed { get; set; }

        public bool IsAdminOnly { get; set; }

        public string UserControlUrl { get; set; }

        public string EditControlUrl { get; set; }

        public string Category { get; set; }

        public string DockJson { get; set; }

        public int ApplicationId { get; set; }

        public bool IsDefault { get; set; }

        #endregion
    }
}
