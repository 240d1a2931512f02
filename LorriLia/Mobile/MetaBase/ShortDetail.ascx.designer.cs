namespace LorriLia.Mobile.MetaBase
{
    public partial class ShortDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl shortDetails;
        protected global::System.Web.UI.WebControls.Label lblShortDetails;
    }
}
