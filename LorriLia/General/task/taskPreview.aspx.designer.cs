namespace LorriLia.General.task
{
	public partial class taskPreview
	{
		protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		protected global::System.Web.UI.WebControls.Localize loc1;

		protected global::System.Web.UI.HtmlControls.HtmlTable tblTaskPreview;

		protected global::System.Web.UI.WebControls.LinkButton lnkShowMore;

		protected global::System.Web.UI.WebControls.HiddenField hdnTaskId;

		protected global::System.Web.UI.WebControls.HyperLink hypCancel;
	}
}
