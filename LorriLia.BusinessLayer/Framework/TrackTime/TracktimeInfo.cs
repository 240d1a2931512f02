using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework.TrackTime
{
    /// <summary>
    /// Time tracked by a user on an object (ObjectTypeId and PrimaryId), in minutes.
    /// </summary>
    [Serializable()]
    public class TracktimeInfo
    {
        public int TracktimeId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int GroupId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ObjectTypeId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int PrimaryId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int UserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string UserName { get; set; } = string.Empty;
        public string EmailAddress { get; set; } = string.Empty;
        /// <summary>MinValue for none.</summary>
        public DateTime TrackDate { get; set; }
        public int Duration { get; set; }
        /// <summary>Taken into a timesheet.</summary>
        public bool IsMarked { get; set; }
        public string Notes { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public DateTime LastUpdatedTimestamp { get; set; }
        /// <summary>The values of the organization's two user fields (TrackTimeUdfInfo).</summary>
        public string Udf1 { get; set; } = string.Empty;
        public string Udf2 { get; set; } = string.Empty;

        public TracktimeInfo() { }

        public TracktimeInfo(int tracktimeId, int objectTypeId, int primaryId, int userId, int groupId, DateTime trackDate, int duration,
            bool isMarked, string notes, string description, DateTime lastUpdatedTimestamp, string userName, string emailAddress, string udf1, string udf2)
        {
            TracktimeId = tracktimeId; ObjectTypeId = objectTypeId; PrimaryId = primaryId; UserId = userId; GroupId = groupId;
            TrackDate = trackDate; Duration = duration; IsMarked = isMarked; Notes = notes; Description = description;
            LastUpdatedTimestamp = lastUpdatedTimestamp; UserName = userName; EmailAddress = emailAddress; Udf1 = udf1; Udf2 = udf2;
        }
    }

    /// <summary>
    /// The two user defined fields of tracked time for an application of an organization.
    /// </summary>
    [Serializable()]
    public class TrackTimeUdfInfo
    {
        public int GroupId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ApplicationId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string FieldName1 { get; set; } = string.Empty;
        public string FieldType1 { get; set; } = string.Empty;
        public string FieldDefault1 { get; set; } = string.Empty;
        public string FieldName2 { get; set; } = string.Empty;
        public string FieldType2 { get; set; } = string.Empty;
        public string FieldDefault2 { get; set; } = string.Empty;

        public TrackTimeUdfInfo() { }

        public TrackTimeUdfInfo(int groupId, int applicationId, string fieldType1, string fieldDefault1, string fieldType2, string fieldDefault2,
            string fieldName1, string fieldName2)
        {
            GroupId = groupId; ApplicationId = applicationId; FieldType1 = fieldType1; FieldDefault1 = fieldDefault1;
            FieldType2 = fieldType2; FieldDefault2 = fieldDefault2; FieldName1 = fieldName1; FieldName2 = fieldName2;
        }
    }
}
