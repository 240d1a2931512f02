namespace LorriLia.TE.Timesheet.Import
{
    public partial class ImportResult
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Telerik.Web.UI.RadScriptManager RadScriptManager1;
        protected System.Web.UI.WebControls.Label lblMsg;
        protected Telerik.Web.UI.RadButton btnHome;
    }
}
