namespace LorriLia.Setup.Site
{
    public partial class PartnerLicense
    {
        protected global::System.Web.UI.UserControl flo;

        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::System.Web.UI.WebControls.Localize loc2;

        protected global::System.Web.UI.WebControls.Localize locSupportEmail;
    }
}
