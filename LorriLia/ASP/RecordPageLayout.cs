namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::LorriLia.General;
    using global::LorriLia.General.Metabase;
    using global::LorriLia.UserControl;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The layout of the CRM record read pages (contact, opportunity, competitor), as the account
    /// read page lays it out: the record bar (back, name, star, tools, refresh, previous and next),
    /// the field widgets with their buttons, the children with the tags, what the page puts beside
    /// them, and the two new-item windows.
    /// </summary>
    internal static class RecordPageLayout
    {
        /// <summary>A tool bar item, which the code-behinds find by its value.</summary>
        internal static OCToolBarButton Item(string value, string text, string image, bool visible)
        {
            return new OCToolBarButton { Value = value, Text = text, ImageUrl = image, Visible = visible };
        }

        private static OCWindow Window(string id)
        {
            return new OCWindow { ID = id, Modal = true, Behaviors = WindowBehaviors.Close | WindowBehaviors.Move, VisibleStatusbar = false, Width = Unit.Pixel(650), Height = Unit.Pixel(400) };
        }

        /// <summary>The tools of the record: the activity stream in the activity item, where Page_Load looks for it, then the items.</summary>
        private static OCToolBar ToolBar(PageFrame frame, OCToolBarButton[] items)
        {
            var toolBar = new OCToolBar { ID = "toolsToolBar", OnClientButtonClicking = "toolsButtonClicking" };
            OCToolBarButton activity = Item("activity", null, null, true);
            activity.ItemTemplate = new CompiledTemplateBuilder(c => Add(c, frame.Control(new general_activitiesstream_ascx(), "activityStream")));
            activity.ItemTemplate.InstantiateIn(activity);
            toolBar.Controls.Add(activity);
            toolBar.Items.Add(activity);
            foreach (OCToolBarButton item in items)
                toolBar.Items.Add(item);
            return toolBar;
        }

        /// <summary>The edit, clone (where the record has one) and delete buttons in one bar.</summary>
        private static Control Buttons(string suffix, bool clone, out OcButton edit, out OcButton cloneButton, out OcButton delete)
        {
            edit = Button("btnEdit" + suffix, "Edit", "~/images/icons/Small/edit.gif");
            cloneButton = clone ? Button("btnClone" + suffix, "Clone", "~/images/icons/Small/copy.gif") : null;
            delete = Button("btnDelete" + suffix, "Delete", "~/images/icons/Small/delete.gif");
            var bar = new Panel { CssClass = "topgap" };
            Add(bar, edit, (object)cloneButton ?? string.Empty, delete);
            return bar;
        }

        internal static void Build(PageFrame frame, System.Web.UI.UserControl menu, OCToolBarButton[] items, bool clone, out RadButton btnBack,
            out Literal lblName, out StarFavourite starForDetails, out OCToolBar toolsToolBar, out OcButton btnRefresh, out OcButton btnPrevious,
            out OcButton btnNext, out HtmlGenericControl tblWidget, out OcButton btnEdit, out OcButton btnClone, out OcButton btnDelete,
            out Widgets main, out OCAjaxLoadingPanel LoadingPanel1, out OCAjaxLoadingPanel LoadingPanel2, out HtmlGenericControl tblChildren,
            out OcButton btnEdit1, out OcButton btnClone1, out OcButton btnDelete1, out HyperLink hypTags, out ToolTip toolTipTag,
            out Panel cellTagValues, out ChoiceBar tagLinks, out Children children, out OCWindow RadNew, out OCWindow RadNoteNew,
            Control above, Control beside)
        {
            btnBack = new RadButton { ID = "btnBack", ButtonType = RadButtonType.LinkButton, ToolTip = "Back to List", CssClass = "ocTransparentButton", CausesValidation = false };
            lblName = new Literal { ID = "lblName" };
            starForDetails = frame.Control(new general_starfavourite_ascx(), "starForDetails");
            toolsToolBar = ToolBar(frame, items);
            btnRefresh = Button("btnRefresh", "Refresh", "~/images/icons/Small/refresh.png");
            btnPrevious = Button("btnPrevious", "Previous", "~/images/icons/Small/Previous.gif");
            btnNext = Button("btnNext", "Next", "~/images/icons/Small/Next.gif");
            main = frame.Control(new general_metabase_widgets_ascx(), "main");
            LoadingPanel1 = new OCAjaxLoadingPanel { ID = "LoadingPanel1" };
            LoadingPanel2 = new OCAjaxLoadingPanel { ID = "LoadingPanel2" };
            tblWidget = new HtmlGenericControl("div") { ID = "tblWidget" };
            Add(tblWidget, "\r\n", Buttons("", clone, out btnEdit, out btnClone, out btnDelete), main, LoadingPanel1, LoadingPanel2, "\r\n");
            toolTipTag = frame.Control(new usercontrol_tooltip_ascx(), "toolTipTag");
            hypTags = new HyperLink { ID = "hypTags", Text = "Tags" };
            cellTagValues = new Panel { ID = "cellTagValues" };
            tagLinks = frame.Control(new usercontrol_choicebar_ascx(), "tagLinks");
            children = frame.Control(new general_metabase_children_ascx(), "children");
            tblChildren = new HtmlGenericControl("div") { ID = "tblChildren" };
            Add(tblChildren, "\r\n", Buttons("1", clone, out btnEdit1, out btnClone1, out btnDelete1), "\r\n<div class=\"topgap\">\r\n", hypTags,
                toolTipTag, cellTagValues, "\r\n</div>\r\n", tagLinks, "\r\n", children, "\r\n");
            RadNew = Window("RadNew");
            RadNoteNew = Window("RadNoteNew");
            frame.Add(menu, "\r\n<fieldset class=\"stickyBar\">\r\n<div class=\"d-inline-block\">\r\n", btnBack, "\r\n<span class=\"oc-header\">", lblName,
                "</span>", starForDetails, "\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", toolsToolBar, btnRefresh, btnPrevious, btnNext,
                "\r\n</div>\r\n</fieldset>\r\n<div class=\"topgap leftgap\">\r\n", (object)above ?? string.Empty, "\r\n", tblWidget, "\r\n", tblChildren,
                "\r\n", (object)beside ?? string.Empty, "\r\n</div>\r\n", RadNew, RadNoteNew, "\r\n");
        }
    }
}
