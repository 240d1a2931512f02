namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class LatestDocuments
    {
        protected global::System.Web.UI.WebControls.Literal litNothing;

        protected global::System.Web.UI.WebControls.Repeater rld;
    }
}
