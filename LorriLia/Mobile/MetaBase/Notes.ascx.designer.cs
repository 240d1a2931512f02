namespace LorriLia.Mobile.MetaBase
{
    public partial class Notes
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNotes;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNotesHeading;
        protected global::System.Web.UI.WebControls.Literal litNoteHeading;
        protected global::System.Web.UI.WebControls.HyperLink hypNew;
        protected global::System.Web.UI.WebControls.Repeater rptInner;
        protected global::System.Web.UI.WebControls.LinkButton lnkGetMore;
    }
}
