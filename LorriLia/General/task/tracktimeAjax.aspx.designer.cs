namespace LorriLia.General.task
{
	public partial class tracktimeAjax
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
	}
}
