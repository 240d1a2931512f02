namespace LorriLia.General.Relation
{
  public partial class RegardingAjax
  {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
  }
}
