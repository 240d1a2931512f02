/*
 * Builds the whole control tree of a project view page in code. The head holds a style bundle and
 * inline CSS. The form holds a script manager, client scripts, a menu, a sticky header bar, a
 * three-tab strip over a multi-page, notes and time-tracking user controls, and two modal windows.
 * FrameworkInitialize calls BuildPage, which descends through the Build methods; each one creates
 * its controls, stores them in page fields and hands them, interleaved with literal HTML text, to
 * its parent in render order through AddText and AddChild. The Activities tab holds a grid whose
 * template cells are filled by the Bind handlers while rows are data-bound, with Eval reading
 * fields of the current row.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Optimization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Gets its project view logic and fields from its base page; IRequiresSessionState is a marker
    /// interface that gives each request read-write session access.
    /// </summary>
    public class projects_viewproject_aspx : LorriLia.Projects.ViewProject, IRequiresSessionState
    {
        /// <summary>
        /// Static text written before and after each bound value in the grid's text cells, a line
        /// break plus indentation, so such a cell renders as CellIndent, the value, then
        /// CellOutdent (see AddBoundText).
        /// </summary>
        private const string CellIndent = "\r\n                                                    ";
        private const string CellOutdent = "\r\n                                                ";

        /// <summary>
        /// Sets the page's app-relative path, which ASP.NET uses to resolve relative and "~/" URLs
        /// for the controls on this page.
        /// </summary>
        public projects_viewproject_aspx()
        {
            this.AppRelativeVirtualPath = "~/Projects/viewProject.aspx";
        }

        /// <summary>
        /// Returning false stops ASP.NET from hooking methods such as Page_Load by their names, so
        /// only handlers that are attached explicitly run.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Runs before Init, so the whole tree exists with its IDs set when the lifecycle starts,
        /// and view state and posted data can be matched to those IDs.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Goes through IParserAccessor, the path the page parser uses, so each parent takes the
        /// text the way it would when parsed from markup.
        /// </summary>
        private static void AddText(Control parent, string text)
        {
            ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Adds a child the way the parser would; the order of AddText and AddChild calls on one
        /// parent is the order in which the pieces render.
        /// </summary>
        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private void BuildPage()
        {
            // Runs before any control is created, so Culture and UICulture settings made there are
            // in force while the tree is built and later bound.
            this.InitializeCulture();
            AddText(this, "\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddChild(this, BuildHead());
            AddText(this, "\r\n");
            AddChild(this, BuildBody());
            AddText(this, "\r\n</html>\r\n");
        }

        /// <summary>
        /// Creates the server-side head, which the page needs for its title and for style sheet
        /// theme output.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead headControl = new HtmlHead("head");
            this.head = headControl;
            headControl.ID = "head";
            // An empty HtmlTitle gives the page's Title property an element to render into.
            AddChild(headControl, new HtmlTitle());

            // A render delegate replaces child rendering, so this placeholder writes only what
            // RenderStyleBundle produces, at render time, between the code block's whitespace.
            PlaceHolder bundle = new PlaceHolder();
            bundle.SetRenderMethodDelegate(RenderStyleBundle);

            OCCodeBlock styleBlock = new OCCodeBlock();
            AddText(styleBlock, "\r\n        ");
            AddChild(styleBlock, bundle);
            AddText(styleBlock, "\r\n    ");
            AddChild(headControl, styleBlock);

            // The inline CSS removes the tab strip's bottom border, pads the strip whose id is
            // rts, and collapses the borders of the details table main_tblWidgets.
            AddText(headControl, "\r\n    <style type=\"text/css\">\r\n        html .rtsTop .rtsLevel1 {\r\n            border-bottom: 0;\r\n        }\r\n\r\n        #rts {\r\n            padding-left: 1px;\r\n        }\r\n\r\n        #main_tblWidgets {\r\n            border-collapse: collapse;\r\n        }\r\n    </style>\r\n");
            return headControl;
        }

        private void RenderStyleBundle(HtmlTextWriter writer, Control container)
        {
            // Styles.Render returns an IHtmlString, and HtmlEncode passes IHtmlString values
            // through as their raw HTML, so the tags for the ~/css/Bootstrap5Grid bundle are
            // written unescaped; a plain string here would be escaped and shown as text.
            writer.Write(HttpUtility.HtmlEncode(Styles.Render("~/css/Bootstrap5Grid")));
        }

        private HtmlGenericControl BuildBody()
        {
            // The body is a server control with ID Body so the page can reach it through
            // this.Body; its only child is the form.
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            AddText(body, "\r\n    ");
            AddChild(body, BuildForm());
            AddText(body, "\r\n");
            return body;
        }

        /// <summary>
        /// Builds the form in render order by alternating text and controls: literal HTML opens and
        /// closes the fieldset, the grid layout columns and the divs around each control. Moving
        /// one call moves that control in the markup and can break the tag nesting.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            this.ocform = form;
            form.ID = "ocform";

            OCScriptManager scriptManager = new OCScriptManager();
            this.ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";

            OCCodeBlock windowScripts = new OCCodeBlock();
            // The delegate runs only at render, when GeneralWindow and ocSummaryViewWindow,
            // created at the end of this method, already exist; it reads their ClientID, so both
            // windows must stay in the tree.
            windowScripts.SetRenderMethodDelegate(RenderWindowScripts);

            projects_menus_ascx menu = new projects_menus_ascx();
            this.menuup = menu;
            // InitializeAsUserControl ties a control created in code to this page and runs its own
            // framework initialization, so its child controls exist like those of a declared user
            // control.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";

            // The back button renders as a link whose whole content is the arrow icon, with a
            // tooltip as its only text.
            OcButton backButton = CreateButton("btnBack", "\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        ");
            this.btnBack = backButton;
            backButton.ButtonType = RadButtonType.LinkButton;
            backButton.ToolTip = "Back to List";
            backButton.CssClass = "ocTransparentButton";

            Literal title = new Literal();
            this.lblAccountName = title;
            title.ID = "lblAccountName";

            general_activitiesstream_ascx stream = new general_activitiesstream_ascx();
            this.activityStream = stream;
            stream.InitializeAsUserControl(this.Page);
            stream.ID = "activityStream";

            general_note_noteslist_ascx notes = new general_note_noteslist_ascx();
            // The notes and time-tracking controls are created here, but stored, initialized and
            // named only just before they are added further down.
            general_tracktime_tracktimedetailscontrol_ascx trackTime = new general_tracktime_tracktimedetailscontrol_ascx();

            AddText(form, "\r\n        ");
            AddChild(form, scriptManager);
            AddText(form, "\r\n        ");
            AddChild(form, windowScripts);
            AddText(form, "\r\n        ");
            AddChild(form, menu);
            AddText(form, "\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ");
            AddChild(form, backButton);
            AddText(form, "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        ");
            AddChild(form, title);
            AddText(form, "\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");
            AddChild(form, stream);
            AddText(form, "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <div class=\"container-fluid topgap\">\r\n            <div class=\"row\">\r\n                <div class=\"col-lg-9\">\r\n                    <div>\r\n                        ");
            // Tab strip and multi-page are siblings; the strip finds the multi-page through its
            // MultiPageID, not through nesting.
            AddChild(form, BuildTabStrip());
            AddText(form, "\r\n                        ");
            AddChild(form, BuildMultiPage());
            AddText(form, "\r\n                    </div>\r\n                    <div>\r\n                        ");

            this.ctrlNotes = notes;
            notes.InitializeAsUserControl(this.Page);
            notes.ID = "ctrlNotes";
            AddChild(form, notes);
            AddText(form, "\r\n                    </div>\r\n\r\n                </div>\r\n                <div class=\"col-lg-3\">\r\n                    <div class=\"m-t-96\">\r\n                        ");

            this.trackTimectrl = trackTime;
            trackTime.InitializeAsUserControl(this.Page);
            trackTime.ID = "trackTimectrl";
            AddChild(form, trackTime);
            AddText(form, "\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        ");

            AddChild(form, BuildGeneralWindow());
            AddText(form, "\r\n\r\n        ");
            AddChild(form, BuildSummaryWindow());
            AddText(form, "\r\n    ");
            return form;
        }

        /// <summary>
        /// Writes three client functions around the windows' ClientIDs, which can differ from their
        /// server IDs inside naming containers. openRadWindow sets the title and URL on
        /// GeneralWindow and shows it, openSummaryRadwindow loads a URL into the summary window,
        /// and Hide closes that window.
        /// </summary>
        private void RenderWindowScripts(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n            <script type=\"text/javascript\">\r\n                function openRadWindow(navUrl, title) {\r\n                    var oWnd = $find('");
            writer.Write(this.GeneralWindow.ClientID);
            writer.Write("');\r\n                    oWnd.SetTitle(title);\r\n                    oWnd.setUrl(navUrl);\r\n                    oWnd.show();\r\n                }\r\n                function openSummaryRadwindow(url) {\r\n                    var ocWindow = $find('");
            writer.Write(this.ocSummaryViewWindow.ClientID);
            writer.Write("');\r\n                    ocWindow.setUrl(url);\r\n                    ocWindow.show();\r\n                }\r\n\r\n                function Hide() {\r\n                    var ocWindow = $find('");
            writer.Write(this.ocSummaryViewWindow.ClientID);
            writer.Write("');\r\n                    ocWindow.hide();\r\n                }\r\n            </script>\r\n        ");
        }

        /// <summary>
        /// Applies the theme skin before any property is set, so values the caller assigns override
        /// the skin. The template is a closure over content: each time the button instantiates it,
        /// the text is added to the container it is given.
        /// </summary>
        private OcButton CreateButton(string id, string content)
        {
            OcButton button = new OcButton();
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(container => AddText(container, content));
            button.ID = id;
            return button;
        }

        /// <summary>
        /// Builds a themed standard (not link) button with view state off, so its properties come
        /// from this code on every request instead of being restored on postback.
        /// </summary>
        private OcButton CreateActionButton(string id, string content, string alternateText)
        {
            OcButton button = CreateButton(id, content);
            ((IAttributeAccessor)button).SetAttribute("alternatetext", alternateText);
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// Skins a tab before setting its text, so the given text wins over any skin value.
        /// </summary>
        private OCTab CreateTab(string text)
        {
            OCTab tab = new OCTab();
            tab.ApplyStyleSheetSkin(this);
            tab.Text = text;
            return tab;
        }

        /// <summary>
        /// Tabs pair with the multi-page's views by position: Details with RadPageView1,
        /// Attachments with RadPageView3, Activities with OCPageView1, so the order of Add calls
        /// here must match the order in BuildMultiPage. ScrollChildren adds scroll buttons, placed
        /// in the middle, when the tabs overflow.
        /// </summary>
        private OCTabStrip BuildTabStrip()
        {
            OCTabStrip strip = new OCTabStrip();
            this.rts = strip;
            strip.ApplyStyleSheetSkin(this);
            strip.ID = "rts";
            strip.ScrollChildren = true;
            strip.ScrollButtonsPosition = TabStripScrollButtonsPosition.Middle;
            // Must equal the ID set in BuildMultiPage, since the strip looks the multi-page up by
            // this ID.
            strip.MultiPageID = "RadMultiPage1";
            strip.Tabs.Add(CreateTab("Details"));
            strip.Tabs.Add(CreateTab("Attachments"));
            strip.Tabs.Add(CreateTab("Activities"));
            return strip;
        }

        private OCMultiPage BuildMultiPage()
        {
            OCMultiPage multiPage = new OCMultiPage();
            this.RadMultiPage1 = multiPage;
            multiPage.ApplyStyleSheetSkin(this);
            multiPage.ID = "RadMultiPage1";
            // Index 0 shows the Details view first, matching the first tab.
            multiPage.SelectedIndex = 0;

            AddText(multiPage, "\r\n                            ");
            AddChild(multiPage, BuildDetailsView());
            AddText(multiPage, "\r\n\r\n                            ");
            AddChild(multiPage, BuildAttachmentsView());
            AddText(multiPage, "\r\n                            ");
            AddChild(multiPage, BuildActivitiesView());
            AddText(multiPage, "\r\n                        ");
            return multiPage;
        }

        private OCPageView BuildDetailsView()
        {
            OCPageView view = new OCPageView();
            this.RadPageView1 = view;
            view.ApplyStyleSheetSkin(this);
            view.ID = "RadPageView1";
            // The Details view is fixed at 750 px wide, as is the Attachments view.
            view.Width = Unit.Pixel(750);
            view.CssClass = "detailsPageView";

            AddText(view, "\r\n                                ");
            AddChild(view, BuildDetailsContent());
            AddText(view, "\r\n                            ");
            return view;
        }

        /// <summary>
        /// Localize renders its Text as a Literal does; each caller passes a fixed English caption.
        /// </summary>
        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Returns a Literal with only its ID set; its Text is left unset here.
        /// </summary>
        private static Literal CreateLiteral(string id)
        {
            Literal literal = new Literal();
            literal.ID = id;
            return literal;
        }

        /// <summary>
        /// Writes a header row whose single cell spans the four columns of the detail rows. caption
        /// and cssClass go into the markup unencoded, so callers must pass markup-safe text.
        /// </summary>
        private static void AddHeaderRow(Control parent, string caption, string cssClass)
        {
            AddText(parent, "\r\n<tr>\r\n<td colspan=\"4\" class=\"" + cssClass + "\">" + caption + "\r\n</td>\r\n</tr>");
        }

        /// <summary>
        /// Wraps one control in a table cell, text before and after, so cell and control render
        /// together.
        /// </summary>
        private static void AddCell(Control parent, Control content)
        {
            AddText(parent, "\r\n<td>\r\n");
            AddChild(parent, content);
            AddText(parent, "\r\n</td>");
        }

        /// <summary>
        /// Writes one cell per control in argument order; the details table expects four per row
        /// (caption, value, caption, value). Called with none, it writes an empty row.
        /// </summary>
        private static void AddRow(Control parent, params Control[] cells)
        {
            AddText(parent, "\r\n<tr>");
            foreach (Control cell in cells)
                AddCell(parent, cell);
            AddText(parent, "\r\n</tr>");
        }

        /// <summary>
        /// Lays out the read-only details: a bar of Modify, Clone and Remove buttons, then a
        /// four-column table of caption and value pairs under section headers. Each caption and
        /// value control is stored in a page field, mostly by assignment inside the argument lists,
        /// so the page can reach them later.
        /// </summary>
        private HtmlGenericControl BuildDetailsContent()
        {
            HtmlGenericControl content = new HtmlGenericControl("div");
            this.divContent = content;
            content.ID = "divContent";

            this.btnEdit = CreateActionButton("btnEdit", "\r\n                                                <i class=\"icon-oc-edit buttonIcon\"></i>Modify&nbsp;\r\n                                            ", "Modify");
            this.btnEdit.Primary = true;
            this.btnClone = CreateActionButton("btnClone", "\r\n                                                <i class=\"icon-oc-copy buttonIcon\"></i>Clone&nbsp;\r\n                                            ", "Clone");
            this.btnDelete = CreateActionButton("btnDelete", "\r\n                                                <i class=\"icon-oc-delete buttonIcon\"></i>Remove&nbsp;\r\n                                            ", "Remove this Account");

            AddText(content, "\r\n<div class=\"viewActionButtons\">\r\n");
            AddChild(content, this.btnEdit);
            AddText(content, "\r\n");
            AddChild(content, this.btnClone);
            AddText(content, "\r\n");
            AddChild(content, this.btnDelete);
            AddText(content, "\r\n</div>\r\n<div>\r\n<fieldset class=\"viewForm\">\r\n<table id=\"main_tblWidgets\">");

            // The Name and account captions are themed Labels instead of Localize controls; the
            // account label gets no text here.
            Label nameLabel = new Label();
            this.loc3 = nameLabel;
            nameLabel.ApplyStyleSheetSkin(this);
            nameLabel.ID = "loc3";
            nameLabel.Text = "Name:";

            Label accountLabel = new Label();
            this.lclAccount = accountLabel;
            accountLabel.ApplyStyleSheetSkin(this);
            accountLabel.ID = "lclAccount";

            AddHeaderRow(content, "General Information", "oc-header t-left");
            AddRow(content,
                nameLabel,
                this.litName = CreateLiteral("litName"),
                this.loc4 = CreateLocalize("loc4", "Code:"),
                this.litScreenName = CreateLiteral("litScreenName"));

            // The account row is written by hand because its caption cell holds the label followed
            // by a literal colon inside the same cell.
            AddText(content, "\r\n<tr>\r\n<td>\r\n");
            AddChild(content, accountLabel);
            AddText(content, ":\r\n</td>");
            AddCell(content, this.litAccount = CreateLiteral("litAccount"));
            AddCell(content, this.Localize3 = CreateLocalize("Localize3", "Number:"));
            AddCell(content, this.litProjectNumber = CreateLiteral("litProjectNumber"));
            AddText(content, "\r\n</tr>");

            AddRow(content,
                this.Localize2 = CreateLocalize("Localize2", "Manager:"),
                this.litProjectManager = CreateLiteral("litProjectManager"),
                this.Localize4 = CreateLocalize("Localize4", "Type:"),
                this.litProjectType = CreateLiteral("litProjectType"));

            AddHeaderRow(content, "Status Info", "oc-header t-left p-t-24");
            AddRow(content,
                this.loc9 = CreateLocalize("loc9", "Status:"),
                this.litIsActive = CreateLiteral("litIsActive"),
                this.loc12 = CreateLocalize("loc12", "Percent Complete:"),
                this.litPercentCompleted = CreateLiteral("litPercentCompleted"));
            AddRow(content,
                this.loc10 = CreateLocalize("loc10", "Date Started:"),
                this.litStartDate = CreateLiteral("litStartDate"),
                this.loc11 = CreateLocalize("loc11", "Expected End Date:"),
                this.litEndDate = CreateLiteral("litEndDate"));

            AddHeaderRow(content, "Budget Info", "oc-header t-left p-t-24");
            AddRow(content,
                this.loc14 = CreateLocalize("loc14", "Budgeted Hours:"),
                this.litBudgetedHours = CreateLiteral("litBudgetedHours"),
                this.loc15 = CreateLocalize("loc15", "Budgeted Amount:"),
                this.litBudgetedAmount = CreateLiteral("litBudgetedAmount"));

            // Amount Spent has no partner pair, so two empty cells pad the row to four columns.
            AddText(content, "\r\n<tr>");
            AddCell(content, this.loc16 = CreateLocalize("loc16", "Amount Spent:"));
            AddCell(content, this.litAmountSpent = CreateLiteral("litAmountSpent"));
            AddText(content, "\r\n<td></td>\r\n<td></td>\r\n</tr>");

            AddHeaderRow(content, "Contact Info", "oc-header t-left p-t-24");
            AddRow(content,
                this.loc7 = CreateLocalize("loc7", "Name:"),
                this.litContactPerson = CreateLiteral("litContactPerson"),
                this.loc8 = CreateLocalize("loc8", "Telephone:"),
                this.litContactPhone = CreateLiteral("litContactPhone"));

            // Description gets one caption cell and a value cell spanning the other three columns.
            AddText(content, "\r\n<tr>");
            AddCell(content, this.loc17 = CreateLocalize("loc17", "Description:"));
            AddText(content, "\r\n<td colspan=\"3\">\r\n");
            AddChild(content, this.litNotes = CreateLiteral("litNotes"));
            AddText(content, "\r\n</td>\r\n</tr>");

            AddText(content, "\r\n</table>\r\n</fieldset>\r\n</div>\r\n");
            return content;
        }

        /// <summary>
        /// Stacks the document attachment control above a primary Save button in a one-column
        /// table.
        /// </summary>
        private OCPageView BuildAttachmentsView()
        {
            OCPageView view = new OCPageView();
            this.RadPageView3 = view;
            view.ApplyStyleSheetSkin(this);
            view.ID = "RadPageView3";
            view.Width = Unit.Pixel(750);

            general_document_documentattach_ascx attach = new general_document_documentattach_ascx();
            this.docatch = attach;
            attach.InitializeAsUserControl(this.Page);
            attach.ID = "docatch";

            OcButton saveButton = CreateActionButton("btnSubmit2", "\r\n                                                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                                                    ", "Save");
            this.btnSubmit2 = saveButton;
            saveButton.Primary = true;

            AddText(view, "\r\n<fieldset>\r\n<table>\r\n<tr>\r\n<td>\r\n");
            AddChild(view, attach);
            AddText(view, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n");
            AddChild(view, saveButton);
            AddText(view, "\r\n</td>\r\n</tr>\r\n</table>\r\n</fieldset>\r\n");
            return view;
        }

        /// <summary>
        /// Returns a themed link whose content is an empty inline-block div followed by the
        /// caption; the div comes back through marker so the caller can keep it. Its style lowers
        /// it 2 px and leaves a 2 px gap before the caption.
        /// </summary>
        private HyperLink CreateNewItemLink(string id, string markerId, string caption, out HtmlGenericControl marker)
        {
            HyperLink link = new HyperLink();
            link.ApplyStyleSheetSkin(this);
            link.ID = id;

            marker = new HtmlGenericControl("div");
            marker.ID = markerId;
            ((IAttributeAccessor)marker).SetAttribute("style", "vertical-align: -2px; margin-right: 2px; display: inline-block;");

            AddChild(link, marker);
            AddText(link, "\r\n                                        " + caption + "\r\n                                    ");
            return link;
        }

        /// <summary>
        /// Floats the New Event and New Task links right above the activity grid; because both
        /// float right, New Event, added first, ends up rightmost.
        /// </summary>
        private OCPageView BuildActivitiesView()
        {
            OCPageView view = new OCPageView();
            this.OCPageView1 = view;
            view.ApplyStyleSheetSkin(this);
            view.ID = "OCPageView1";

            HtmlGenericControl eventMarker;
            this.hypNewEvent = CreateNewItemLink("hypNewEvent", "imgEvent", "New Event", out eventMarker);
            this.imgEvent = eventMarker;

            HtmlGenericControl taskMarker;
            this.hypNewTask = CreateNewItemLink("hypNewTask", "imgTask", "New Task", out taskMarker);
            this.imgTask = taskMarker;

            AddText(view, "\r\n                                <div class=\"f-right\" style=\"padding: 0px 8px 12px 8px;\">\r\n                                    ");
            AddChild(view, this.hypNewEvent);
            AddText(view, "\r\n                                </div>\r\n                                <div class=\"f-right\" style=\"padding: 0px 8px 12px 0px;\">\r\n                                    ");
            AddChild(view, this.hypNewTask);
            AddText(view, "\r\n                                </div>\r\n                                ");
            AddChild(view, BuildActivityGrid());
            AddText(view, "\r\n                                \r\n                            ");
            return view;
        }

        /// <summary>
        /// Configures the activities grid: rows are grouped by GroupByField with groups in
        /// descending order, and by default rows sort by EndDate ascending. GroupLoadMode.Client
        /// lets groups expand and collapse in the browser without a postback.
        /// </summary>
        private OCGrid BuildActivityGrid()
        {
            OCGrid grid = new OCGrid();
            this.grdActivity = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdActivity";
            grid.CssClass = "ocGrid";
            grid.AllowAutomaticUpdates = true;
            ((IAttributeAccessor)grid).SetAttribute("automaticinserts", "true");
            grid.BorderWidth = Unit.Pixel(0);
            grid.AllowSorting = true;

            GridTableView tableView = grid.MasterTableView;
            tableView.GroupLoadMode = GridGroupLoadMode.Client;
            tableView.BorderWidth = Unit.Pixel(1);
            tableView.BorderStyle = BorderStyle.Solid;
            tableView.BorderColor = System.Drawing.Color.Gray;

            GridSortExpression sortByEndDate = new GridSortExpression();
            sortByEndDate.FieldName = "EndDate";
            sortByEndDate.SortOrder = GridSortOrder.Ascending;
            tableView.SortExpressions.Add(sortByEndDate);

            // The select field sets how each group header shows its value (in bold, under the
            // Activities caption); the group-by field sets what rows are grouped on and the group
            // order. Both name the same field, so rows whose GroupByField is A or B form a B group
            // first, then an A group.
            GridGroupByField selectField = new GridGroupByField();
            selectField.FieldName = "GroupByField";
            selectField.HeaderText = "Activities";
            selectField.FormatString = "<strong>{0}</strong>";

            GridGroupByField groupField = new GridGroupByField();
            groupField.FieldName = "GroupByField";
            groupField.SortOrder = GridSortOrder.Descending;

            GridGroupByExpression grouping = new GridGroupByExpression();
            grouping.SelectFields.Add(selectField);
            grouping.GroupByFields.Add(groupField);
            tableView.GroupByExpressions.Add(grouping);

            // The id column is bound but hidden, so it never shows in the grid.
            OCGridBoundColumn idColumn = new OCGridBoundColumn();
            idColumn.Visible = false;
            idColumn.DataField = "id";
            tableView.Columns.Add(idColumn);

            // Sortable columns pass a sort expression; Created, Assigned and Actions pass null and
            // keep the column's default.
            tableView.Columns.Add(CreateTemplateColumn("Title", "Title", BuildTitleTemplate));
            tableView.Columns.Add(CreateTemplateColumn("Start Date", "StartDate", container => AddBoundText(container, BindStartDate)));
            tableView.Columns.Add(CreateTemplateColumn("Due Date", "EndDate", container => AddBoundText(container, BindEndDate)));

            // The Status column sorts on the status field, while its cells show statusName.
            GridTemplateColumn statusColumn = CreateTemplateColumn("Status", "status", container => AddBoundText(container, BindStatus));
            statusColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            statusColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            tableView.Columns.Add(statusColumn);

            tableView.Columns.Add(CreateTemplateColumn("Created", null, container => AddBoundText(container, BindCreatedBy)));
            tableView.Columns.Add(CreateTemplateColumn("Assigned", null, container => AddBoundText(container, BindAssigned)));

            GridTemplateColumn actionsColumn = CreateTemplateColumn("Actions", null, BuildActionsTemplate);
            // A UniqueName lets code find the Actions column by this name instead of by position.
            actionsColumn.UniqueName = "Actions";
            tableView.Columns.Add(actionsColumn);

            return grid;
        }

        /// <summary>
        /// buildItem runs once per row, when the grid instantiates the item template into that
        /// row's cell. A null sortExpression leaves the property untouched.
        /// </summary>
        private static GridTemplateColumn CreateTemplateColumn(string headerText, string sortExpression, BuildTemplateMethod buildItem)
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            column.HeaderText = headerText;
            if (sortExpression != null)
                column.SortExpression = sortExpression;
            return column;
        }

        /// <summary>
        /// The literal has two static slots and one bound slot and renders them as static 0, bound
        /// 0, static 1: CellIndent, the value set by binder, CellOutdent. binder runs on the
        /// literal's DataBinding, once per row as the grid binds, and receives the literal as
        /// sender.
        /// </summary>
        private void AddBoundText(Control container, EventHandler binder)
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, CellIndent);
            literal.SetStaticString(1, CellOutdent);
            literal.DataBinding += binder;
            AddChild(container, literal);
        }

        /// <summary>
        /// Nests the title literal inside a link button, so the title text is the link's content.
        /// The literal's single bound slot is filled by BindTitle, and BindDetailLink sets the
        /// link's client click script. The leading text is a line break followed by the indent
        /// twice, because Substring(2) drops the second copy's line break.
        /// </summary>
        private void BuildTitleTemplate(Control container)
        {
            DataBoundLiteralControl titleText = new DataBoundLiteralControl(1, 1);
            titleText.DataBinding += BindTitle;

            LinkButton detailLink = new LinkButton();
            detailLink.TemplateControl = this;
            detailLink.ApplyStyleSheetSkin(this);
            detailLink.ID = "imgBtnDetail1";
            detailLink.ToolTip = "View details";
            detailLink.BorderStyle = BorderStyle.None;
            AddChild(detailLink, titleText);
            detailLink.DataBinding += BindDetailLink;

            AddText(container, CellIndent + CellIndent.Substring(2));
            AddChild(container, detailLink);
            AddText(container, CellOutdent);
        }

        /// <summary>
        /// CommandName "Delete" makes a click raise the grid's delete command for its row;
        /// BindDeleteLink supplies the argument and decides visibility.
        /// </summary>
        private void BuildActionsTemplate(Control container)
        {
            LinkButton deleteLink = new LinkButton();
            deleteLink.TemplateControl = this;
            deleteLink.ApplyStyleSheetSkin(this);
            deleteLink.ID = "LinkButton1";
            deleteLink.CommandName = "Delete";
            deleteLink.ToolTip = "Delete";
            deleteLink.DataBinding += BindDeleteLink;

            AddText(container, CellIndent + "<div style=\"white-space: nowrap;\">" + CellIndent + "    ");
            AddChild(container, deleteLink);
            AddText(container, CellIndent + "</div>" + CellOutdent);
        }

        /// <summary>
        /// Each Bind handler runs during a row's data binding, where Eval reads a field of that
        /// row's data item; outside data binding Eval throws. The title is HTML-encoded before
        /// writing, as statusName is in BindStatus.
        /// </summary>
        public void BindTitle(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("Title"), CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Puts the result of GetEditLink for the row's id and type into OnClientClick, so clicking
        /// the title runs that script in the browser before any postback.
        /// </summary>
        public void BindDetailLink(object sender, EventArgs e)
        {
            LinkButton link = (LinkButton)sender;
            link.OnClientClick = Convert.ToString(GetEditLink(Eval("id"), Eval("type")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Start and due dates both pass through GetStartnEndDate. Its result is converted with the
        /// current culture, and a null result becomes an empty string.
        /// </summary>
        public void BindStartDate(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetStartnEndDate(Eval("StartDate")), CultureInfo.CurrentCulture));
        }

        public void BindEndDate(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetStartnEndDate(Eval("EndDate")), CultureInfo.CurrentCulture));
        }

        public void BindStatus(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("statusName"), CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// The creator cell combines the row's FirstName and LastName through GetCreatedByName; the
        /// result is written without encoding.
        /// </summary>
        public void BindCreatedBy(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetCreatedByName(Eval("FirstName"), Eval("LastName")), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// GetAssigned gets the row's Assigned value, and its result is converted with the current
        /// culture; null becomes an empty string.
        /// </summary>
        public void BindAssigned(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetAssigned(Eval("Assigned")), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Packs both keys into one argument joined by '#': id 42 with RepeatSequenceId 3 gives
        /// "42#3", so both values travel with the delete command. Both fields must be non-null
        /// because ToString is called on them directly. GetDeleteVisible decides from accessDelete,
        /// row by row, whether the link shows.
        /// </summary>
        public void BindDeleteLink(object sender, EventArgs e)
        {
            LinkButton link = (LinkButton)sender;
            link.CommandArgument = Convert.ToString(Eval("id").ToString() + "#" + Eval("RepeatSequenceId").ToString(), CultureInfo.CurrentCulture);
            link.Visible = GetDeleteVisible(Eval("accessDelete"));
        }

        /// <summary>
        /// A modal 700 by 400 window that users can only close and move; openRadWindow sets its
        /// title and URL before showing it.
        /// </summary>
        private OCWindow BuildGeneralWindow()
        {
            OCWindow window = new OCWindow();
            this.GeneralWindow = window;
            window.ApplyStyleSheetSkin(this);
            window.ID = "GeneralWindow";
            window.Modal = true;
            window.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            window.Width = Unit.Pixel(700);
            window.Height = Unit.Pixel(400);
            window.VisibleStatusbar = false;
            return window;
        }

        /// <summary>
        /// A modal 900 by 600 window titled Summary, kept inside the screen; openSummaryRadwindow
        /// loads a URL into it, and Hide closes it.
        /// </summary>
        private OCWindow BuildSummaryWindow()
        {
            OCWindow window = new OCWindow();
            this.ocSummaryViewWindow = window;
            window.ApplyStyleSheetSkin(this);
            window.ID = "ocSummaryViewWindow";
            window.VisibleStatusbar = false;
            window.Modal = true;
            window.KeepInScreenBounds = true;
            window.Title = "Summary";
            window.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            window.Width = Unit.Pixel(900);
            window.Height = Unit.Pixel(600);
            return window;
        }
    }
}
