namespace LorriLia.Mobile.MetaBase
{
    public partial class Campaigns
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTasks;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTasksHeading;
        protected System.Web.UI.WebControls.Literal litCampaignHeading;
        protected System.Web.UI.WebControls.Repeater rptInner;
    }
}
