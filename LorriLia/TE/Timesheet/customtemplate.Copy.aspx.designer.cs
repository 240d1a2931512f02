namespace LorriLia.TE.Timesheet
{
  public partial class CustomTemplate
	{
		protected global::System.Web.UI.UserControl free;

		protected global::System.Web.UI.WebControls.Label lblNoItemsToDisplay;

		protected global::LorriLia.Component.Web.UI.OcButton hypClose;

		protected global::System.Web.UI.WebControls.TextBox txtTemplate;

		protected global::System.Web.UI.WebControls.LinkButton lnkReset;

		protected global::LorriLia.Component.Web.UI.OcButton btnSave;

		protected global::System.Web.UI.WebControls.HyperLink hypCancel;
	}
}
