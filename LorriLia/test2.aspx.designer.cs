namespace LorriLia
{
    public partial class test2
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;
        protected global::System.Web.UI.WebControls.FileUpload fuCsv;
        protected global::System.Web.UI.WebControls.Button btnPreview;
        protected global::System.Web.UI.WebControls.LinkButton lnkDlHeader;
        protected global::System.Web.UI.WebControls.LinkButton lnkDlCustomers;
        protected global::System.Web.UI.WebControls.LinkButton lnkDlProjects;
        protected global::System.Web.UI.WebControls.LinkButton lnkDlTasks;
        protected global::System.Web.UI.WebControls.Label lblTopMsg;
        protected global::System.Web.UI.WebControls.Panel pnlPreview;
        protected global::System.Web.UI.WebControls.Button btnSelectAllValid;
        protected global::System.Web.UI.WebControls.Button btnClearAll;
        protected global::Telerik.Web.UI.RadGrid rgPreview;
        protected global::System.Web.UI.WebControls.Button btnImport;
        protected global::System.Web.UI.WebControls.Label lblBottomMsg;
    }
}
