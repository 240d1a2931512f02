/*
 * Builds one task type option from a DataRow, reading id, display value, active and default flags,
 * and sort order through the SafeDb helpers. The parameterless constructor leaves every property
 * at its default.
 */
using LorriLia.Utils;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TaskType
    {
        public int Id { get; set; }
        public string Value { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public int Order { get; set; }

        public TaskType(DataRow dataRow)
        {
            Id = dataRow.SafeDbInt("Id");
            Value = dataRow.SafeDbString("value");
            IsActive = dataRow.SafeDbBool("is_active");
            IsDefault = dataRow.SafeDbBool("is_default");
            Order = dataRow.SafeDbInt("order_number");
        }
		public TaskType()
		{
		}
	}
}
