namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Notes/NoteList.aspx, which no part holds (no link in the source reaches
    /// it; served at its folder's path): the header bar and the notes (a row's link holding its text,
    /// and the footer that shows more).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_notes_notelist_aspx : global::LorriLia.Mobile.Notes.NoteList, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_notes_notelist_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Notes/NoteList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptNotes = Repeater("rptNotes", item => ParsedContent.Add(item, Link("hypEdit", new Literal { ID = "litDesc" })));
            rptNotes.FooterTemplate = MoreFooter(lnkBtn_Command);
            headPart = Mobile(this, "form1", rptNotes);
        }

        public override int GetTypeHashCode()
        {
            return 1886010303;
        }
    }
}
