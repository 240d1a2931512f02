namespace LorriLia.Mobile.control
{
    public partial class logout
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl logoutdiv;
    }
}
