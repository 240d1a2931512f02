/*
 * Builds one task status option from a DataRow, reading id, display value, active and default
 * flags, sort order and category through the SafeDb helpers. Unlike TaskType, it also carries
 * CategoryId and has no parameterless constructor.
 */
using LorriLia.Utils;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class StatusType
    {
        public int Id { get; set; }
        public string Value { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public int Order { get; set; }
        public int CategoryId { get; set; }
        public StatusType(DataRow dataRow)
        {
            Id = dataRow.SafeDbInt("Id");
            Value = dataRow.SafeDbString("value");
            IsActive = dataRow.SafeDbBool("is_active");
            IsDefault = dataRow.SafeDbBool("is_default");
            Order = dataRow.SafeDbInt("order_number");
            CategoryId = dataRow.SafeDbInt("category_id");
        }
    }
}
