/*
 * Data for one tracked change, rendered into a Slack notification; Template passes it to the
 * Liquid template under the name activityTrackerInfo. It describes the changed object and its
 * parent by type, id, title and tracking URL. It also holds the attribute changed with its action
 * and its initial and final values, the acting user and group, the display colours and initials,
 * and the starred flags.
 */
using DotLiquid;
using System;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.SlackNotification
{
    [SecurityCritical]
    public class ActivityTrackerInfo : Drop
    {
        #region Properties
        public int object_type_id { get; set; }
        public string object_type_name { get; set; }
        public string tracking_url { get; set; }
        public string rowBackColor { get; set; }
        public string initialBackColor { get; set; }
        public string user_initials { get; set; }
        public int object_id { get; set; }
        public string primary_title { get; set; }
        public int parent_object_type_id { get; set; }
        public string parent_tracking_url { get; set; }
        public string parent_object_type_name { get; set; }
        public int parent_object_id { get; set; }
        public string parent_primary_title { get; set; }
        public int attribute_id { get; set; }
        public string attribute_name { get; set; }
        public string action { get; set; }
        public string initial_value { get; set; }
        public string final_value { get; set; }
        public DateTime date { get; set; }
        public string actionTime { get; set; }
        public int group_id { get; set; }
        public int user_id { get; set; }
        public string user_full_name { get; set; }
        /// <summary>
        /// With DotLiquid's default Ruby naming convention, these Pascal-case names are read in
        /// templates as is_object_starred and so on, and rowBackColor and actionTime as
        /// row_back_color and action_time.
        /// </summary>
        public bool IsObjectStarred { get; set; }
        public bool IsParentStarred { get; set; }
        public bool IsUserStarred { get; set; }
        #endregion
    }
}
