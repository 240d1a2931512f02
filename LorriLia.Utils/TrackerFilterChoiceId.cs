/*
 * Tracker filter choices where 0 selects all cases and -1 selects archived ones.
 */
namespace LorriLia.Utils
{
	public enum TrackerFilterChoiceId
	{
		AllCases			= 0,
		ArchivedCases		= -1
	}
}
