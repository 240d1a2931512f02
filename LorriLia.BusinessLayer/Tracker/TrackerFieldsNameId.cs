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
		UdfFieldsStart=15,
		// Other names of the fields above. BROWSER, COMPONENT and NOTE are the three fixed long text
		// fields; UDF0 and UDF1 the first two user defined ones.
		Status = StatusName, Criticality = CriticalityName, Category = CategoryName, Kind = KindName,
		CreatedBy = CreateUserName, LastModifiedBy = ModifiedUserName, ModifiedBy = ModifiedUserName,
		Created = CreatedDateName, CreatedDate = CreatedDateName, DateCreated = CreatedDateName,
		LastModified = ModifiedDateName, ModifiedDate = ModifiedDateName, DateModified = ModifiedDateName,
		Title = TitleName, TrackerTitle = TitleName, Description = DescriptionName, BROWSER = DescriptionName,
		Resolution = ResolutionName, COMPONENT = ResolutionName, Comments = CommentsName, NOTE = CommentsName,
		Assigned = AssignedName, AssignedTo = AssignedName, AssignedUser = AssignedName,
		UDF0 = UdfFieldsStart, UDF1 = UdfFieldsStart + 1,
		CaseNumber = CaseNumName, StatusColumn = StatusName, CriticalityColumn = CriticalityName, CategoryColumn = CategoryName,
		KindColumn = KindName, CreatedColumn = CreatedDateName, TitleColumn = TitleName, DESCRIPTION = DescriptionName,
		DescriptionColumn = DescriptionName, ResolutionColumn = ResolutionName, CommentsColumn = CommentsName,
		AssignedToColumn = AssignedName,
		// CustomSplitters is the last fixed field: ids above it are user defined.
		CreatedOn = CreatedDateName, ModifiedOn = ModifiedDateName, CustomSplitters = AssignedName,
		CaseTitle = TitleName, CaseDescription = DescriptionName, CaseStatus = StatusName, CaseCriticality = CriticalityName,
		CaseCategory = CategoryName, CaseKind = KindName, CaseResolution = ResolutionName, CaseComments = CommentsName,
		tCaseId = CaseNumName, tTitle = TitleName, tStatus = StatusName, tCriticality = CriticalityName, tCategory = CategoryName,
		tKind = KindName, tCreatedBy = CreateUserName, tModifiedBy = ModifiedUserName, tCreatedDate = CreatedDateName,
		tModifiedDate = ModifiedDateName, tAssignedTo = AssignedName,
		// The extended (long text) fields: description, resolution and comments.
		DescEx = DescriptionName, RoleEx = ResolutionName, ComEx = CommentsName
	}
}
