namespace LorriLia.BusinessLayer.Tracker {
	
	public enum TrackerFieldsNameId
	{
		/// <summary>
		/// -1 marks a field with no name id; real ids start at 1.
		/// </summary>
		NotAvailable=-1,
		CaseNumName=1,
		StatusName,
		CriticalityName,
		CategoryName,
		KindName,
		CreateUserName,
		ModifiedUserName,
		CreatedDateName,
		ModifiedDateName,
		TitleName,
		DescriptionName,
		ResolutionName,
		CommentsName,
		AssignedName ,
		/// <summary>
		/// Ids from 15 up are user-defined fields; AssignedName takes 14, just below.
		/// </summary>
		UdfFieldsStart=15
	}
}
