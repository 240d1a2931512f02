/*
 * Declares TaskProperties, an enum naming task fields from None upward, nested inside an otherwise
 * empty Properties class that has only a parameterless constructor.
 */
namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class Properties
	{
		public Properties()
		{
		}
		public enum TaskProperties
		{
			None,
			Title,
			Description,
			Status,
			Project_Id, 
			Service_Item_Id,
			Task_Type,
			Task_Priority,
			Task_Tags,
			Parent_object_type_Id,
			Parent_object_Id,
			Star_Date,
			Due_Date,
			Created_by_user_Id,
			Created_by_timestamp,
			Modified_by_user_Id,
			Modified_by_timestamp
		}
	}
}
