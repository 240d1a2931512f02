namespace LorriLia.CustomerPortal.Users.Control
{
    public partial class SecuredLinks
    {
        protected global::System.Web.UI.WebControls.Repeater rptCategories;
    }
}
