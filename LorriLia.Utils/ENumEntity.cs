namespace LorriLia.Utils
{
	/// <summary>Application ids under which photos and attachments are filed (as ApplicationType: 13 members, 22 contacts).</summary>
	public enum AccessObject { User = 13, Contacts = 22, MyId = User, ContactGroup = Contacts }

	/// <summary>The secondary id under which a photo is filed: 1 a member's, 2 a contact's (as ActivityDetails reads them).</summary>
	public enum FileTypes { MyLorriLiaProfile = 1, GroupLogo = 2 }

	public enum OCEntityType { Contact = AccessObject.Contacts }

	/// <summary>Secondary id of an attachment: 1 a document.</summary>
	public enum OCAttachmentType { Document = 1 }

	public enum StorageType { STDatabase = 1 }

	/// <summary>The role rights to insert a meta entity, as the AccessFunction index in RoleAccess.</summary>
	public enum AccessPermissions
	{
		InsertContact = AccessFunction.CreateContact, InsertAccount = AccessFunction.CreateAccount,
		InsertOpportunity = AccessFunction.CreateOpportunity, InsertTask = AccessFunction.CreateEditTasks,
		InsertCampaign = AccessFunction.CreateCampaign
	}
}
