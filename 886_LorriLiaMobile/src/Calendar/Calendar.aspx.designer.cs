namespace LorriLia.Mobile.Calendar
{
    public partial class Calendar
    {
        protected global::LorriLia.Mobile.control.headpart headPart;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl monthView;
        protected global::System.Web.UI.WebControls.Calendar calEvents;
        protected global::System.Web.UI.WebControls.Repeater rptEvents;
        protected global::System.Web.UI.WebControls.Label lblNoData;
    }
}
