namespace LorriLia.CustomerPortal.Users
{
	public partial class ExtranetTrackerRight
	{
		protected global::System.Web.UI.HtmlControls.HtmlHead HEAD1;

		protected global::System.Web.UI.HtmlControls.HtmlForm frmKb;

		protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

		protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		protected global::System.Web.UI.WebControls.Label lblHeading;

		protected global::System.Web.UI.WebControls.Repeater rptCase;

		protected global::System.Web.UI.WebControls.Label lblNoMatch;
	}
}
