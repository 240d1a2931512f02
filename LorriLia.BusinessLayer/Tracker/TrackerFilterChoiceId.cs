namespace LorriLia.BusinessLayer.Tracker {
	
	public enum TrackerFilterChoiceId
	{
		// default filters
		AllCases=0,
		/// <summary>
		/// Built-in filters are zero or negative, so any id above 0 is a user-defined filter.
		/// </summary>
		ArchivedCases=-1,
		StarredCases=-2
		// user defined filters will be greater than 0
	}
}
