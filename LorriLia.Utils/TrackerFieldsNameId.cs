/*
 * Numbers tracker fields from 1 to 14, with -1 meaning no field.
 */
namespace LorriLia.Utils
{
	public enum TrackerFieldsNameId
	{
		NotAvailable	    = -1,
		CaseNumName		    = 1,
		StatusName			= 2,
		CriticalityName		= 3,
		CategoryName		= 4,
	    KindName			= 5,
		CreateUserName		= 6,
		ModifiedUserName	= 7,
		CreatedDateName		= 8,
		ModifiedDateName	= 9,
		TitleName			= 10,
		DescriptionName		= 11,
		ResolutionName		= 12,
		CommentsName		= 13,
		AssignedName		= 14,
        /// <summary>
        /// Shares 14 with AssignedName, so converting 14 back to a name may give either one.
        /// </summary>
        UdfFieldsStart      = 14
	}
}
