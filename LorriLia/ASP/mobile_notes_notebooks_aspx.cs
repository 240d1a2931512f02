namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Notes/NoteBooks.aspx (the notebooks and their notes, the mobile menu's
    /// notes), which no part holds: the header bar and the content its code-behind writes.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_notes_notebooks_aspx : global::LorriLia.Mobile.Notes.NoteBooks, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_notes_notebooks_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Notes/NoteBooks.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            litCollapsibleContent = new Literal { ID = "litCollapsibleContent" };
            headPart = Mobile(this, "form1", litCollapsibleContent);
        }

        public override int GetTypeHashCode()
        {
            return 1886010302;
        }
    }
}
