namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Opportunities/opportunity.aspx (an opportunity read screen, linked from
    /// the opportunity list and the office portal portlets), which no part holds: the opportunities
    /// menu, the record bar (back, name, star, tools, refresh, previous and next), the tools items
    /// its code-behind finds by value, the activity stream in the activity item, the field widgets,
    /// the children, the tags and the two new-item windows, as the account read page lays them out.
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

        private T Named<T>(T control, string id) where T : UserControl
        {
            control.InitializeAsUserControl(this);
            control.ID = id;
            return control;
        }

        private static OCToolBarButton Item(string value, string text, string image, bool visible)
        {
            return new OCToolBarButton { Value = value, Text = text, ImageUrl = image, Visible = visible };
        }

        private static OCWindow Window(string id)
        {
            return new OCWindow { ID = id, Modal = true, Behaviors = WindowBehaviors.Close | WindowBehaviors.Move, VisibleStatusbar = false, Width = Unit.Pixel(650), Height = Unit.Pixel(400) };
        }

        private OCToolBar BuildToolBar()
        {
            toolsToolBar = new OCToolBar { ID = "toolsToolBar", OnClientButtonClicking = "toolsButtonClicking" };
            // The activity stream sits in the activity item, where Page_Load looks for it.
            OCToolBarButton activity = Item("activity", null, null, true);
            activity.ItemTemplate = new CompiledTemplateBuilder(c => Add(c, Named(new general_activitiesstream_ascx(), "activityStream")));
            activity.ItemTemplate.InstantiateIn(activity);
            toolsToolBar.Controls.Add(activity);
            toolsToolBar.Items.Add(activity);
            foreach (OCToolBarButton item in new[]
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
            })
                toolsToolBar.Items.Add(item);
            return toolsToolBar;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1", EnablePageMethods = true };
            RadScriptBlock1 = new OCScriptBlock { ID = "RadScriptBlock1" };
            menuup = Named(new crm_opportunities_menus_ascx(), "menuup");
            btnBack = new RadButton { ID = "btnBack", ButtonType = RadButtonType.LinkButton, ToolTip = "Back to List", CssClass = "ocTransparentButton", CausesValidation = false };
            lblName = new Literal { ID = "lblName" };
            starForDetails = Named(new general_starfavourite_ascx(), "starForDetails");
            btnRefresh = Button("btnRefresh", "Refresh", "~/images/icons/Small/refresh.png");
            btnPrevious = Button("btnPrevious", "Previous", "~/images/icons/Small/Previous.gif");
            btnNext = Button("btnNext", "Next", "~/images/icons/Small/Next.gif");
            hypInstructions = new HyperLink { ID = "hypInstructions", Text = "Click here to add related items to opportunities" };
            btnEdit = Button("btnEdit", "Edit", "~/images/icons/Small/edit.gif");
            btnClone = Button("btnClone", "Clone", "~/images/icons/Small/copy.gif");
            btnDelete = Button("btnDelete", "Delete", "~/images/icons/Small/delete.gif");
            btnEdit1 = Button("btnEdit1", "Edit", "~/images/icons/Small/edit.gif");
            btnClone1 = Button("btnClone1", "Clone", "~/images/icons/Small/copy.gif");
            btnDelete1 = Button("btnDelete1", "Delete", "~/images/icons/Small/delete.gif");
            main = Named(new general_metabase_widgets_ascx(), "main");
            LoadingPanel1 = new OCAjaxLoadingPanel { ID = "LoadingPanel1" };
            LoadingPanel2 = new OCAjaxLoadingPanel { ID = "LoadingPanel2" };
            tblWidget = new HtmlGenericControl("div") { ID = "tblWidget" };
            Add(tblWidget, "\r\n<div class=\"topgap\">\r\n", btnEdit, btnClone, btnDelete, "\r\n</div>\r\n", main, LoadingPanel1, LoadingPanel2, "\r\n");
            toolTipTag = Named(new usercontrol_tooltip_ascx(), "toolTipTag");
            hypTags = new HyperLink { ID = "hypTags", Text = "Tags" };
            cellTagValues = new Panel { ID = "cellTagValues" };
            tagLinks = Named(new usercontrol_choicebar_ascx(), "tagLinks");
            children = Named(new general_metabase_children_ascx(), "children");
            tblChildren = new HtmlGenericControl("div") { ID = "tblChildren" };
            Add(tblChildren, "\r\n<div class=\"topgap\">\r\n", btnEdit1, btnClone1, btnDelete1, "\r\n</div>\r\n<div class=\"topgap\">\r\n", hypTags, toolTipTag,
                cellTagValues, "\r\n</div>\r\n", tagLinks, "\r\n", children, "\r\n");
            RadNew = Window("RadNew");
            RadNoteNew = Window("RadNoteNew");
            Add(ocform, ZenreNoResource1, ScriptManager1, RadScriptBlock1, "\r\n", menuup,
                "\r\n<fieldset class=\"stickyBar\">\r\n<div class=\"d-inline-block\">\r\n", btnBack, "\r\n<span class=\"oc-header\">", lblName, "</span>", starForDetails,
                "\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", BuildToolBar(), btnRefresh, btnPrevious, btnNext, "\r\n</div>\r\n</fieldset>\r\n<div class=\"topgap leftgap\">\r\n",
                hypInstructions, "\r\n", tblWidget, "\r\n", tblChildren, "\r\n</div>\r\n", RadNew, RadNoteNew, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771403311;
        }
    }
}
