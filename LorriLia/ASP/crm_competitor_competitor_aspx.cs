namespace ASP
{
    using static global::ASP.RecordPageLayout;

    /// <summary>
    /// Page class for ~/CRM/Competitor/competitor.aspx (a competitor read screen, the read url of its
    /// list and of the competitor children), which no part holds: the competitor menu and the layout of
    /// RecordPageLayout.Build, with the tools items its code-behind finds by value and the New item it
    /// hides.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_competitor_competitor_aspx : global::LorriLia.CRM.Competitor.Competitor, System.Web.SessionState.IRequiresSessionState
    {
        public crm_competitor_competitor_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Competitor/competitor.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_competitor_menus_ascx(), "menuup");
            RecordPageLayout.Build(frame, menuup, new[]
            {
                Item("btnCsv", "Export to csv", "~/images/icons/Small/csv.png", true),
                Item("btnPrinter", "Print", "~/images/icons/Small/printer.png", true),
                Item(null, "New", null, true),
                Item("btnDocument", "Document", "~/images/leftbar/document_page.png", false),
                Item("btnNote", "Note", "~/images/leftbar/notes.png", false),
                Item("btnRelationship", "Relationship", "~/images/buttonbar/roles.png", false),
                Item("btnTask", "Task", "~/images/leftbar/task.png", false),
            }, false, out btnBack, out lblName, out starForDetails, out toolsToolBar, out btnRefresh, out btnPrevious, out btnNext, out tblWidget,
                out btnEdit, out _, out btnDelete, out main, out LoadingPanel1, out LoadingPanel2, out tblChildren, out btnEdit1, out _,
                out btnDelete1, out hypTags, out toolTipTag, out cellTagValues, out tagLinks, out children, out RadNew, out RadNoteNew,
                null, null);
        }

        public override int GetTypeHashCode()
        {
            return 1771610111;
        }
    }
}
