namespace LorriLia.Extranet.Admin
{
    public partial class AddEditItem
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
