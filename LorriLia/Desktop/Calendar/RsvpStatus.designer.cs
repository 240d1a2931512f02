namespace LorriLia.Desktop.Calendar
{
	public partial class RsvpStatus
	{
		protected global::LorriLia.UserControl.Notfound notFound;
		protected global::System.Web.UI.WebControls.Localize loc2;
		protected global::System.Web.UI.WebControls.Label lblCreator;
		protected global::System.Web.UI.WebControls.Localize loc3;
		protected global::System.Web.UI.WebControls.Label lblTotalInvitationsSent;
		protected global::System.Web.UI.WebControls.Repeater rptJoiningList;
		protected global::System.Web.UI.WebControls.Localize loc4;
		protected global::System.Web.UI.WebControls.Repeater rptDecliningList;
		protected global::System.Web.UI.WebControls.Localize loc5;
		protected global::System.Web.UI.WebControls.Repeater rptPendingList;
		protected global::LorriLia.Component.Web.UI.OcButton hypClose;
	}
}
