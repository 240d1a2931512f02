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
        protected System.Web.UI.HtmlControls.HtmlGenericControl calNavDay;
        protected System.Web.UI.HtmlControls.HtmlGenericControl calNavMonth;
        protected System.Web.UI.HtmlControls.HtmlGenericControl dayView;
        protected System.Web.UI.HtmlControls.HtmlGenericControl dayViewHeader;
        protected System.Web.UI.WebControls.HyperLink hypNew;
        protected System.Web.UI.WebControls.Literal litDate;
        protected System.Web.UI.WebControls.Literal litUser;
        protected System.Web.UI.WebControls.LinkButton lnkDay;
        protected System.Web.UI.WebControls.LinkButton lnkMonth;
        protected System.Web.UI.WebControls.LinkButton lnkNext;
        protected System.Web.UI.WebControls.LinkButton lnkPrevious;
        protected System.Web.UI.WebControls.LinkButton lnkToday;
    }
}
