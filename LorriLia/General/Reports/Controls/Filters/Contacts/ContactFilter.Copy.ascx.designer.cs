namespace LorriLia.General.Reports.Controls.Filters.Contacts
{
	public partial class ContactFilter
	{
		protected global::Telerik.Web.UI.RadTreeView ContactTreeView;
	}
}
