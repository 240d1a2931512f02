namespace LorriLia.Desktop.Calendar
{
	public partial class SelectProxyUser
	{
		protected global::System.Web.UI.HtmlControls.HtmlHead head;
		protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
		protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected global::LorriLia.Component.Web.UI.OcButton btnBack;
		protected global::LorriLia.Component.Web.UI.OcButton btnTopUpdate;
		protected global::System.Web.UI.HtmlControls.HtmlTable tblTop;
		protected global::System.Web.UI.WebControls.Label lblGroupName;
		protected global::System.Web.UI.WebControls.LinkButton btnSelectAll;
		protected global::System.Web.UI.WebControls.LinkButton btnClearAll;
		protected global::LorriLia.Component.Web.UI.OCGrid grdUsersList;
		protected global::System.Web.UI.HtmlControls.HtmlTableCell rwNoData;
		protected global::LorriLia.Component.Web.UI.OcButton btnUpdate;
		protected global::System.Web.UI.WebControls.HyperLink hypCancel;
	}
}
