namespace LorriLia.Mobile.MetaBase
{
    public partial class Events
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTasks;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divEventsHeading;
        protected System.Web.UI.WebControls.Literal litEventHeading;
        protected System.Web.UI.WebControls.HyperLink hypNew;
        protected System.Web.UI.WebControls.Repeater rptInner;
    }
}
