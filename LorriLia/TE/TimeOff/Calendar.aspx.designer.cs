namespace LorriLia.TE.TimeOff
{
    public partial class CalendarList
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
