namespace LorriLia.CRM.Accounts
{
    public partial class ViewReport
    {
        protected LorriLia.General.Reports.Controls.RdlReportViewer repViewer1;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
