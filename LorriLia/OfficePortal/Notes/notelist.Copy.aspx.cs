namespace LorriLia.OfficePortal.Notes
{
	#region Namespaces
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using LorriLia.CustomControl.Framework;
	using LorriLia.Component.Business.Note;
	using LorriLia.Component.Business.Common;
	#endregion

	#region Notelist-Partial-CodeBehind
	public partial class Notelist : LorriLia.General.OCPage
	{
	}
	#endregion
}
