/*
 * Holds the call log data of the desktop layer: CallLogStatusInfo and CallLogInfo are each filled
 * from one DataRow through the SafeDb* readers, and CallLogListType turns a status into an id,
 * name and order entry for a sortable list. Reorder then changes the Order values of such entries
 * in place, so a caller that saves those values keeps the new sequence.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop
{
    public class CallLogListType
    {
        public CallLogListType() { }

        /// <summary>
        /// Copies the status row's Value into Name; IsActive and IsDefault are not carried over.
        /// </summary>
        public CallLogListType(CallLogStatusInfo statusType)
        {
            this.Id = statusType.Id;
            this.Name = statusType.Value;
            this.Order = statusType.Order;
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// Moves one entry to another position by rewriting Order values, not by moving items: the
        /// indexes count positions in the list sorted by Order, not in lists, and lists itself
        /// keeps its sequence. Example with Orders 1,2,3,4, fromIndex 0 and toIndex 2: tempOrder is
        /// 3, the entries at positions 1 and 2 drop from 2 and 3 to 1 and 2, and the moved entry
        /// takes 3.
        /// </summary>
        public static void Reorder(System.Collections.Generic.List<CallLogListType> lists, int fromIndex, int toIndex)
        {
            if (fromIndex == toIndex)
                return;
            if (fromIndex > lists.Count || fromIndex < 0)
            {
                throw new Exception("fromIndex out of bound");
            }
            if (toIndex > lists.Count || toIndex < 0)
            {
                throw new Exception("toIndex out of bound");
            }
            // The sorted copy holds the same objects, so the Order changes below show up in the
            // caller's items.
            var listFilters = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(lists, x => x.Order));
            var tempOrder = listFilters[toIndex].Order;

            // When the entry moves to a later position, each entry it passes loses one; when it
            // moves earlier, each one gains one, so Orders that started one apart stay one apart.
            if (fromIndex < toIndex)
            {
                for (int i = fromIndex + 1; i <= toIndex; i++)
                {
                    listFilters[i].Order--;
                }
            }
            else
            {
                for (int i = fromIndex - 1; i >= toIndex; i--)
                {
                    listFilters[i].Order++;
                }
            }
            // Set last, after the shifts, so the moved entry ends with the target's Order as it
            // was read before any shifting.
            listFilters[fromIndex].Order = tempOrder;
        }
    }

    public class CallLogStatusInfo
    {
        public int Id { get; set; }
        public string Value { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public int Order { get; set; }

        public CallLogStatusInfo(System.Data.DataRow dataRow)
        {
            this.Id = dataRow.SafeDbInt("Id");
            this.Value = dataRow.SafeDbString("value");
            this.IsActive = dataRow.SafeDbBool("is_active");
            this.IsDefault = dataRow.SafeDbBool("is_default");
            this.Order = dataRow.SafeDbInt("order_number");
        }
    }

    public class CallLogInfo
    {
        public int CallLogId { get; set; }
        public int OrgId { get; set; }
        public int? UserId { get; set; }
        public int ParentObjectTypeId { get; set; }
        public int ParentObjectId { get; set; }
        public DateTime CallTimestamp { get; set; }
        public string Subject { get; set; }
        public string PhoneNumber { get; set; }
        public bool CallType { get; set; }
        public int Status { get; set; }
        public int Duration { get; set; }
        public string Description { get; set; }
        public int CreatedByUserId { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public int ModifiedByUserId { get; }
        public DateTime ModifiedTimeStamp { get; set; }
        public string Owner { get; set; }
        public string StatusName { get; set; }
        public string Regarding { get; set; }

        public CallLogInfo()
        {

        }

        /// <summary>
        /// Column names differ from property names: type feeds CallType, and object_type_id and
        /// object_id feed the parent fields. ModifiedByUserId has no setter, so this constructor is
        /// the only place it gets a value; the parameterless one leaves it 0.
        /// </summary>
        public CallLogInfo(DataRow dataRow)
        {
            this.CallLogId = dataRow.SafeDbInt("calllog_id");
            this.OrgId = dataRow.SafeDbInt("org_id");
            this.UserId = dataRow.SafeDbInt("user_id");
            this.ParentObjectTypeId = dataRow.SafeDbInt("object_type_id");
            this.ParentObjectId = dataRow.SafeDbInt("object_id");
            this.CallTimestamp = dataRow.SafeDbDateTime("call_timestamp");
            this.Subject = dataRow.SafeDbString("subject");
            this.PhoneNumber = dataRow.SafeDbString("phone_number");
            this.CallType = dataRow.SafeDbBool("type");
            this.Status = dataRow.SafeDbInt("status");
            this.Duration = dataRow.SafeDbInt("duration");
            this.Description = dataRow.SafeDbString("description");
            this.CreatedByUserId = dataRow.SafeDbInt("created_by_user_id");
            this.CreatedTimestamp = dataRow.SafeDbDateTime("created_timestamp");
            this.ModifiedByUserId = dataRow.SafeDbInt("modified_by_user_id");
            this.ModifiedTimeStamp = dataRow.SafeDbDateTime("modified_timestamp");
            this.Regarding = dataRow.SafeDbString("Regarding", "");
            this.Owner = dataRow.SafeDbString("owner");
            this.StatusName = dataRow.SafeDbString("statusName");
        }
    }
}
