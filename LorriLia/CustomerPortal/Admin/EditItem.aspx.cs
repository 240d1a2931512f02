namespace LorriLia.CustomerPortal.Admin{
	public partial class EditItem : LorriLia.General.OCPage
	{
	}
}
