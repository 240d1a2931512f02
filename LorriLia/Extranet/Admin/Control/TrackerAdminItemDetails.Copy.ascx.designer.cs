namespace LorriLia.Extranet.Admin.Control
{
    public partial class TrackerAdminItemDetails
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.DropDownList ddlProjects;

        protected global::System.Web.UI.WebControls.Localize loc21;

        protected global::System.Web.UI.WebControls.ListBox lstReports;
    }
}
