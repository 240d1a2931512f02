/*
 * Loads one email queue entry from a DataRow, copying each column into a property. Columns that
 * may hold DBNull are read through Field<T> with nullable types, while emailQueueId, isRetry,
 * status, retried and dateCreated must hold values. EmailQueueId and DateCreated can be set only
 * in the constructor, and UserEmail only inside the class; the other properties stay writable for
 * callers.
 */
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    public class EmailQueueInfo
    {
        public int EmailQueueId { get; }
        public int? EmailAccountId { get; set; }
        public int? SiteId { get; set; }
        public int? UserId { get; set; }
        public string UserEmail { get; private set; }
        public int? OrgId { get; set; }
        public DateTime DateCreated { get; }
        public DateTime? DateSent { get; set; }
        public string Status { get; set; }
        public bool IsRetry { get; set; }
        public int Retried { get; set; }
        public string Subject { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string FailureMessage { get; set; }
        public string FailureSessionLog { get; set; }
        public int? PostActionType { get; set; }
        public int? PostActionId { get; set; }

        public EmailQueueInfo(DataRow dataRow)
        {
            // A DBNull or non-int value in this column makes the direct cast throw
            // InvalidCastException.
            EmailQueueId = (int)dataRow["emailQueueId"];
            EmailAccountId = dataRow.Field<int?>("emailAccountId");
            SiteId = dataRow.Field<int?>("siteId");
            UserId = dataRow.Field<int?>("userId");
            UserEmail = dataRow.Field<string>("userEmail");
            OrgId = dataRow.Field<int?>("orgId");
            IsRetry = (bool)dataRow["isRetry"];
            // Convert.ToInt32 accepts other numeric column types, such as smallint, but throws on
            // DBNull.
            Retried = Convert.ToInt32(dataRow["retried"]);
            DateCreated = Convert.ToDateTime(dataRow["dateCreated"]);
            // Field<DateTime?> turns DBNull into null, so a row with no send date leaves DateSent
            // empty.
            DateSent = dataRow.Field<DateTime?>("dateSent");
            Status = (string)dataRow["status"];
            Subject = dataRow.Field<string>("subject");
            From = dataRow.Field<string>("from");
            To = dataRow.Field<string>("to");
            FailureMessage = dataRow.Field<string>("failureMessage");
            FailureSessionLog = dataRow.Field<string>("failureSessionLog");
            PostActionType = dataRow.Field<int?>("postActionType");
            PostActionId = dataRow.Field<int?>("postActionId");
        }
    }
}
