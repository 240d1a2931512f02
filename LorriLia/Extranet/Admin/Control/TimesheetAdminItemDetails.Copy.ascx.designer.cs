namespace LorriLia.Extranet.Admin.Control
{
    public partial class TimesheetAdminItemDetails
    {
        protected global::System.Web.UI.WebControls.Localize loc21;

        protected global::System.Web.UI.WebControls.ListBox lstReports;
    }
}
