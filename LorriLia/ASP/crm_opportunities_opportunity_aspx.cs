namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.RecordPageLayout;

    /// <summary>
    /// Page class for ~/CRM/Opportunities/opportunity.aspx (an opportunity read screen, linked from
    /// the opportunity list and the office portal portlets), which no part holds: the opportunities
    /// menu, the link to the related items admin and the layout of RecordPageLayout.Build, with the
    /// tools items its code-behind finds by value.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_opportunity_aspx : global::LorriLia.CRM.Opportunities.Opportunity, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_opportunity_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/opportunity.aspx";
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
            ScriptManager1.EnablePageMethods = true;
            RadScriptBlock1 = new OCScriptBlock { ID = "RadScriptBlock1" };
            frame.Add(RadScriptBlock1);
            menuup = frame.Control(new crm_opportunities_menus_ascx(), "menuup");
            hypInstructions = new HyperLink { ID = "hypInstructions", Text = "Click here to add related items to opportunities" };
            RecordPageLayout.Build(frame, menuup, new[]
            {
                Item("btnConvert", "Convert to Project", "~/images/leftbar/project.png", true),
                Item("btnCsv", "Export to csv", "~/images/icons/Small/csv.png", true),
                Item("btnPrinter", "Print", "~/images/icons/Small/printer.png", true),
                Item("btnAppointment", "Event", "~/images/icons/Small/event.png", false),
                Item("btnContactRole", "Contact Role", "~/images/buttonbar/roles.png", false),
                Item("btnCompetitor", "Competitor", "~/images/leftbar/competitor.png", false),
                Item("btnDocument", "Document", "~/images/leftbar/document_page.png", false),
                Item("btnNote", "Note", "~/images/leftbar/notes.png", false),
                Item("btnRelationship", "Relationship", "~/images/buttonbar/roles.png", false),
                Item("btnTask", "Task", "~/images/leftbar/task.png", false),
            }, true, out btnBack, out lblName, out starForDetails, out toolsToolBar, out btnRefresh, out btnPrevious, out btnNext, out tblWidget,
                out btnEdit, out btnClone, out btnDelete, out main, out LoadingPanel1, out LoadingPanel2, out tblChildren, out btnEdit1, out btnClone1,
                out btnDelete1, out hypTags, out toolTipTag, out cellTagValues, out tagLinks, out children, out RadNew, out RadNoteNew,
                hypInstructions, null);
        }

        public override int GetTypeHashCode()
        {
            return 1771403311;
        }
    }
}
