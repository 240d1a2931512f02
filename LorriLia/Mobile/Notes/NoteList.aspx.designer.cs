namespace LorriLia.Mobile.Notes
{
    public partial class NoteList
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected System.Web.UI.WebControls.Repeater rptNotes;
    }
}
