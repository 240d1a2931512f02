/*
 * Maps one row of a notes dashboard query into a settable view object. The constructor copies each
 * column through the SafeDb extension helpers and converts both timestamps to the user's time
 * zone. Two computed properties derive display text from the stored name fields and object type
 * id.
 */
using LorriLia.Utils;
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Notes
{
    public class NotesDashboardInfo
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public int ObjectTypeId { get; set; }
        public int ObjectId { get; set; }
        public bool IsPrivate { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public DateTime ModifiedTimestamp { get; set; }
        public string ModifiedUserFirstName { get; set; }
        public string ModifiedUserLastName { get; set; }
        public string ObjectLink { get; set; }
        public string NoteLink { get; set; }
        public string ObjectName { get; set; }
        public string ExternalEmail { get; set; }

        public NotesDashboardInfo(DataRow dataRow)
        {
            IsPrivate = dataRow.SafeDbBool("is_private");
            Title = dataRow.SafeDbString("title");
            Description = dataRow.SafeDbString("note");
            ObjectTypeId = dataRow.SafeDbInt("object_type_id");
            ObjectId = dataRow.SafeDbInt("object_id");
            ModifiedUserFirstName = dataRow.SafeDbString("first_name");
            ModifiedUserLastName = dataRow.SafeDbString("last_name");
			// Both timestamps pass through OCDateTime.ConvertToUserTz with a null second argument,
			// so the properties hold the converted value and not the raw column value.
			CreatedTimestamp = OCDateTime.ConvertToUserTz(dataRow.SafeDbDateTime("created_timestamp"),null);
			ModifiedTimestamp = OCDateTime.ConvertToUserTz(dataRow.SafeDbDateTime("modified_timestamp"), null);
			ExternalEmail = dataRow.SafeDbString("external_email");
            ObjectName = dataRow.SafeDbString("Regarding");
        }
        /// <summary>
        /// FullName and ObjectType are recomputed on every read, so changing the name fields or
        /// ObjectTypeId changes them. ObjectType casts the stored int to
        /// BusinessConstants.ObjectType before looking up the application name.
        /// </summary>
        public string FullName => OCConvert.ToFullName(ModifiedUserLastName, ModifiedUserFirstName, SortByName.FirstName);
        public string ObjectType => BusinessConstants.GetApplicationNameFromObjectType((BusinessConstants.ObjectType)ObjectTypeId);
    }
}
