/*
 * Builds the account detail page at ~/CRM/Accounts/account.aspx as a tree of controls. The tree
 * holds a head; a header bar with a back button, the name and a favourite star; tools and new-item
 * toolbars; refresh, previous and next buttons; a widgets table with edit, clone and delete rows;
 * a children table; a tags panel; and three modal windows. FrameworkInitialize points the base at
 * the string resource and calls BuildControlTree, which adds BuildHead and BuildBody, and
 * BuildBody adds BuildForm. Each Build method creates a control, stores it in the matching page
 * field and returns it for its parent to add. A static file-dependency list, built by the first
 * instance, is attached to every instance.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Configuration.Provider;
    using System.Diagnostics;
    using System.Resources;
    using System.Security;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CRM.Accounts;
    using LorriLia.CRM.Opportunities;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using LorriLia.UserControl;
    using LorriLia.UserControl.Reports;
    using Telerik.Web.UI;
    using Telerik.Web.UI.PersistenceFramework;
    using HtmlControls = System.Web.UI.HtmlControls;
    using WebControls = System.Web.UI.WebControls;
    
    
    /// <summary>
    ///Account class.
    ///</summary>
    /// <remarks>
    ///Auto generated class.
    ///</remarks>
    public partial class crm_accounts_account_aspx : LorriLia.CRM.Accounts.Account {
        
        /// <summary>
        /// Set by the first instance constructed, so the dependency list below is built once and
        /// reused by every later instance.
        /// </summary>
        private static bool initialized;
        
        /// <summary>
        /// Handed to the base by SetStringResourcePointer before the tree is built; the
        /// resource-based literal controls read their markup from it by offset and length.
        /// </summary>
        private static object stringResource;
        
        /// <summary>
        /// Wrapped form of the file list built in the constructor; FrameworkInitialize attaches it
        /// to each page instance as that instance's file dependencies.
        /// </summary>
        private static object fileDependencies;
        
        [DebuggerNonUserCode]
        public crm_accounts_account_aspx() {
            // The virtual path is set on every instance, outside the check, because each page
            // object needs it whether or not the shared list already exists.
            AppRelativeVirtualPath = "~/CRM/Accounts/account.aspx";
            if (!initialized) {
                // Lists the page's own markup file and each user control it places, so all of them
                // are tracked together as this page's dependencies.
                string[] dependencies = new string[] {
                    "~/UserControl/Notify.ascx",
                    "~/UserControl/FreeGuardWarning.ascx",
                    "~/general/metabase/result.ascx",
                    "~/UserControl/datetimeui1.ascx",
                    "~/CRM/Accounts/account.aspx",
                    "~/general/metabase/widgets.ascx",
                    "~/general/ActivitiesStream.ascx",
                    "~/crm/accounts/menus.ascx",
                    "~/usercontrol/choiceBar.ascx",
                    "~/general/metabase/children.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/general/StarFavourite.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                // Set only after fileDependencies is assigned, so an instance that sees true finds
                // the list already in place.
                initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Reads the current request's Context, so it is usable only while a request is
                // being handled; the cast assumes the profile is a DefaultProfile.
                return (System.Web.Profile.DefaultProfile)Context.Profile;
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off wiring of handlers by name, such as Page_Load, so
                // handlers must be attached to events explicitly.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the application instance is not a global_asax.
                return (global_asax)Context.ApplicationInstance;
            }
        }
        
        private static void AddText(IParserAccessor parent, string text) {
            // Each call adds the next child, so call order decides where the text lands in the
            // rendered output.
            parent.AddParsedSubObject(new LiteralControl(text));
        }
        
        private T InitUserControl<T>(T control, string id) where T : System.Web.UI.UserControl {
            // A user control created with new does not load its own content until it is bound to
            // the page; this is done here, before the caller adds it to the tree.
            control.InitializeAsUserControl(Page);
            control.ID = id;
            return control;
        }
        
        private HtmlControls.HtmlHead BuildHead() {
            HtmlControls.HtmlHead pageHead = new HtmlControls.HtmlHead("head");
            // The control goes into its page field before it is configured, so code reaching the
            // field sees the same object that is placed in the tree.
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parser = pageHead;
            parser.AddParsedSubObject(new HtmlControls.HtmlTitle());
            // Resource slices follow one another: this one is offset 0 with length 411, and the
            // next, in BuildForm, starts at 411; then 411 + 546 = 957 and 957 + 344 = 1301.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 411, true));
            return pageHead;
        }
        
        private LorriLia.CustomControl.ZenreNoResource BuildZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource resource = new LorriLia.CustomControl.ZenreNoResource();
            ZenreNoResource1 = resource;
            // Applying the skin first lets the explicit property values below override theme
            // values; every builder that calls ApplyStyleSheetSkin keeps this order.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsAjaxClient = true;
            resource.IsBasicFunctions = true;
            resource.IsInLineEdit = true;
            return resource;
        }
        
        private LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager manager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            manager.EnablePageMethods = true;
            return manager;
        }
        
        private WebControls.HyperLink BuildHypInstructions() {
            WebControls.HyperLink link = new WebControls.HyperLink();
            hypInstructions = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypInstructions";
            link.Text = "Activate Account Children";
            link.Font.Bold = true;
            // Starts hidden, and nothing in this tree makes it visible.
            link.Visible = false;
            return link;
        }
        
        /// <summary>
        /// Gives the icon a 24 by 24 pixel image at the button's top-left corner, with a second
        /// image while hovered; the size matches the 24-pixel button in BuildBtnBack.
        /// </summary>
        private static void SetBackIcon(RadButtonIcon icon) {
            icon.PrimaryIconUrl = "~/images/icons/small/back_20.png";
            icon.PrimaryHoveredIconUrl = "~/images/icons/small/back2list.png";
            icon.PrimaryIconLeft = WebControls.Unit.Pixel(0);
            icon.PrimaryIconTop = WebControls.Unit.Pixel(0);
            icon.PrimaryIconHeight = WebControls.Unit.Pixel(24);
            icon.PrimaryIconWidth = WebControls.Unit.Pixel(24);
        }
        
        private RadButton BuildBtnBack() {
            RadButton button = new RadButton();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBack";
            button.Height = WebControls.Unit.Pixel(24);
            button.Width = WebControls.Unit.Pixel(24);
            button.ButtonType = RadButtonType.StandardButton;
            button.CssClass = "showBackDecoration";
            button.ToolTip = "Back to List";
            SetBackIcon(button.Icon);
            return button;
        }
        
        private WebControls.Literal BuildLblName() {
            WebControls.Literal literal = new WebControls.Literal();
            lblName = literal;
            literal.ID = "lblName";
            return literal;
        }
        
        private general_starfavourite_ascx BuildStarForDetails() {
            general_starfavourite_ascx star = new general_starfavourite_ascx();
            starForDetails = star;
            InitUserControl(star, "starForDetails");
            ((IAttributeAccessor)star).SetAttribute("style", "padding-left: 10px;");
            return star;
        }
        
        /// <summary>
        /// Shared by both dropdowns: skin first, then image, value and text, with a fixed 30-pixel
        /// height; Value holds an identifier such as btnCsv that differs per button.
        /// </summary>
        private LorriLia.Component.Web.UI.OCToolBarButton CreateToolBarButton(string imageUrl, string value, string text, bool hidden) {
            LorriLia.Component.Web.UI.OCToolBarButton button = new LorriLia.Component.Web.UI.OCToolBarButton();
            button.ApplyStyleSheetSkin(this);
            button.ImageUrl = imageUrl;
            button.Value = value;
            button.Text = text;
            button.Height = WebControls.Unit.Pixel(30);
            // Only true changes visibility; false leaves the default, so this helper never forces
            // a button visible.
            if (hidden) {
                button.Visible = false;
            }
            return button;
        }
        
        private LorriLia.Component.Web.UI.OCToolBarDropDown BuildToolsDropDown() {
            LorriLia.Component.Web.UI.OCToolBarDropDown dropDown = new LorriLia.Component.Web.UI.OCToolBarDropDown();
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.Text = "Tools";
            RadToolBarButtonCollection buttons = dropDown.Buttons;
            // All three tool buttons pass false and stay visible.
            buttons.Add(CreateToolBarButton("~/images/icons/Small/Tracktime.png", "hypTracktime", "Track Time", false));
            buttons.Add(CreateToolBarButton("~/images/icons/Small/csv.png", "btnCsv", "Export to csv", false));
            buttons.Add(CreateToolBarButton("~/images/icons/Small/printer.png", "btnPrinter", "Print", false));
            return dropDown;
        }
        
        private LorriLia.Component.Web.UI.OCToolBar BuildToolsToolBar() {
            LorriLia.Component.Web.UI.OCToolBar toolBar = new LorriLia.Component.Web.UI.OCToolBar();
            toolsToolBar = toolBar;
            toolBar.ApplyStyleSheetSkin(this);
            toolBar.ID = "toolsToolBar";
            // Names a client-side script function that runs when a button in this toolbar is
            // clicked.
            toolBar.OnClientButtonClicking = "toolsButtonClicking";
            toolBar.Items.Add(BuildToolsDropDown());
            return toolBar;
        }
        
        private LorriLia.Component.Web.UI.OCToolBarDropDown BuildNewItemsDropDown() {
            LorriLia.Component.Web.UI.OCToolBarDropDown dropDown = new LorriLia.Component.Web.UI.OCToolBarDropDown();
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.Text = "New";
            RadToolBarButtonCollection buttons = dropDown.Buttons;
            // All nine new-item buttons pass true and start hidden; the dropdown shows no entries
            // unless something later makes some of them visible.
            buttons.Add(CreateToolBarButton("~/images/leftbar/contact2.png", "btnContact", "Contact", true));
            buttons.Add(CreateToolBarButton("~/images/leftbar/document_page.png", "btnDocument", "Document", true));
            buttons.Add(CreateToolBarButton("~/images/icons/Small/email.png", "btnEmail", "Email", true));
            buttons.Add(CreateToolBarButton("~/images/icons/Small/event.png", "btnAppointment", "Event", true));
            buttons.Add(CreateToolBarButton("~/images/leftbar/issue.png", "btnIssue", "Issue", true));
            buttons.Add(CreateToolBarButton("~/images/leftbar/notes.png", "btnNote", "Note", true));
            buttons.Add(CreateToolBarButton("~/images/leftbar/opp_box.png", "btnOpportunity", "Opportunity", true));
            buttons.Add(CreateToolBarButton("~/images/buttonbar/roles.png", "btnRelationship", "Relationship", true));
            buttons.Add(CreateToolBarButton("~/images/leftbar/task.png", "btnTask", "Task", true));
            return dropDown;
        }
        
        private LorriLia.Component.Web.UI.OCToolBar BuildNewItemsToolBar() {
            LorriLia.Component.Web.UI.OCToolBar toolBar = new LorriLia.Component.Web.UI.OCToolBar();
            newItemsToolBar = toolBar;
            toolBar.ApplyStyleSheetSkin(this);
            toolBar.ID = "newItemsToolBar";
            toolBar.OnClientButtonClicking = "openNewWinContentTemplate";
            // View state is off for this toolbar, so run-time changes to it are not kept across
            // postbacks and must be reapplied on each request.
            toolBar.EnableViewState = false;
            toolBar.Items.Add(BuildNewItemsDropDown());
            return toolBar;
        }
        
        /// <summary>
        /// The cell floats right and holds, in this order: the tools toolbar, the new-items toolbar
        /// and the activity stream. The text literals carry the spacing and the opening and closing
        /// tags of the right-floated div around the stream.
        /// </summary>
        private HtmlControls.HtmlTableCell BuildTdTools() {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            tdTools = cell;
            cell.ID = "tdTools";
            ((IAttributeAccessor)cell).SetAttribute("style", "padding-right: 140px; float: right;");
            IParserAccessor parser = cell;
            AddText(parser, "\r\n                    ");
            parser.AddParsedSubObject(BuildToolsToolBar());
            AddText(parser, "\r\n                    &nbsp;&nbsp;\r\n                ");
            parser.AddParsedSubObject(BuildNewItemsToolBar());
            AddText(parser, "\r\n                    &nbsp;&nbsp;\r\n                    <div style=\"float: right\">\r\n                        ");
            // The stream is created at its point of insertion so it lands between the div tags
            // written by the surrounding literals.
            activityStream = InitUserControl(new general_activitiesstream_ascx(), "activityStream");
            parser.AddParsedSubObject(activityStream);
            AddText(parser, "\r\n                    </div>\r\n                ");
            return cell;
        }
        
        /// <summary>
        /// The icon comes from a CSS class instead of an image URL; view state is off, so settings
        /// changed at run time are not kept across postbacks.
        /// </summary>
        private LorriLia.Component.Web.UI.OcEmbeddedImageButton CreateImageButton(string id, string toolTip, string iconCssClass) {
            LorriLia.Component.Web.UI.OcEmbeddedImageButton button = new LorriLia.Component.Web.UI.OcEmbeddedImageButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.EnableViewState = false;
            button.ToolTip = toolTip;
            button.Icon.PrimaryIconCssClass = iconCssClass;
            return button;
        }
        
        private LorriLia.Component.Web.UI.OcSmallButton CreateSmallButton(string id, string alternateText, string iconUrl, string text) {
            LorriLia.Component.Web.UI.OcSmallButton button = new LorriLia.Component.Web.UI.OcSmallButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            ((IAttributeAccessor)button).SetAttribute("alternatetext", alternateText);
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }
        
        /// <summary>
        /// Wraps one cell in a new row; every row built on this page has exactly one cell.
        /// </summary>
        private static HtmlControls.HtmlTableRow CreateRow(HtmlControls.HtmlTableCell cell) {
            HtmlControls.HtmlTableRow row = new HtmlControls.HtmlTableRow();
            row.Cells.Add(cell);
            return row;
        }
        
        private static HtmlControls.HtmlTableRow CreateSpacerRow(int colSpan) {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            // A colSpan of 0 or less leaves ColSpan unset. BuildTblChildren passes 2 for its first
            // spacer and 0 for its last.
            if (colSpan > 0) {
                cell.ColSpan = colSpan;
            }
            AddText(cell, "&nbsp;\r\n                            ");
            return CreateRow(cell);
        }
        
        /// <summary>
        /// Places the three buttons after a 275-pixel spacer, in edit, clone, delete order. A
        /// control can have only one parent, so each set of buttons goes into one cell.
        /// </summary>
        private static HtmlControls.HtmlTableCell CreateButtonsCell(Control edit, Control clone, Control delete) {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            IParserAccessor parser = cell;
            AddText(parser, "\r\n                                <span style=\"padding-left: 275px;\">&nbsp;</span>\r\n                                ");
            parser.AddParsedSubObject(edit);
            AddText(parser, "\r\n                                ");
            parser.AddParsedSubObject(clone);
            AddText(parser, "\r\n                                ");
            parser.AddParsedSubObject(delete);
            AddText(parser, "\r\n                            ");
            return cell;
        }
        
        /// <summary>
        /// This top row gets an ID and a page field, unlike the matching row below the widgets, so
        /// the row can be addressed as a whole.
        /// </summary>
        private HtmlControls.HtmlTableRow BuildRowButtons() {
            HtmlControls.HtmlTableRow row = new HtmlControls.HtmlTableRow();
            rowButtons = row;
            row.ID = "rowButtons";
            btnEdit = CreateSmallButton("btnEdit", "Modify", "~/images/icons/Small/Edit.png", "Modify");
            btnClone = CreateSmallButton("btnClone", "Clone", "~/images/icons/Small/Copy.png", "Clone");
            btnDelete = CreateSmallButton("btnDelete", "Remove this Contact", "~/images/icons/Small/delete.png", "Delete");
            row.Cells.Add(CreateButtonsCell(btnEdit, btnClone, btnDelete));
            return row;
        }
        
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel CreateLoadingPanel(string id) {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel panel = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            panel.ApplyStyleSheetSkin(this);
            panel.ID = id;
            return panel;
        }
        
        /// <summary>
        /// Holds the widgets control followed by two loading panels; all three are stored in page
        /// fields as they are added.
        /// </summary>
        private HtmlControls.HtmlTableRow BuildMainRow() {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            IParserAccessor parser = cell;
            AddText(parser, "\r\n                                ");
            main = InitUserControl(new general_metabase_widgets_ascx(), "main");
            parser.AddParsedSubObject(main);
            AddText(parser, "\r\n                                ");
            LoadingPanel1 = CreateLoadingPanel("LoadingPanel1");
            parser.AddParsedSubObject(LoadingPanel1);
            AddText(parser, "\r\n                                ");
            LoadingPanel2 = CreateLoadingPanel("LoadingPanel2");
            parser.AddParsedSubObject(LoadingPanel2);
            AddText(parser, "\r\n                            ");
            return CreateRow(cell);
        }
        
        /// <summary>
        /// Second set of edit, clone and delete buttons. Their IDs end in 1 so they do not clash
        /// with the top set, and this row itself has no ID or field.
        /// </summary>
        private HtmlControls.HtmlTableRow BuildSecondButtonsRow() {
            btnEdit1 = CreateSmallButton("btnEdit1", "Modify", "~/images/icons/Small/Edit.png", "Modify");
            btnClone1 = CreateSmallButton("btnClone1", "Clone", "~/images/icons/Small/Copy.png", "Clone");
            btnDelete1 = CreateSmallButton("btnDelete1", "Remove this Contact", "~/images/icons/Small/delete.png", "Delete");
            return CreateRow(CreateButtonsCell(btnEdit1, btnClone1, btnDelete1));
        }
        
        /// <summary>
        /// A single cell with the metaSection class and an empty h4 heading.
        /// </summary>
        private static HtmlControls.HtmlTableRow BuildSectionRow() {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", "metaSection");
            AddText(cell, "\r\n                                <h4></h4>\r\n                            ");
            return CreateRow(cell);
        }
        
        /// <summary>
        /// Row order sets the vertical layout: spacer, top buttons, widgets with loading panels,
        /// lower buttons, section heading.
        /// </summary>
        private HtmlControls.HtmlTable BuildTblWidget() {
            HtmlControls.HtmlTable table = new HtmlControls.HtmlTable();
            tblWidget = table;
            table.ID = "tblWidget";
            table.Width = "100%";
            table.Rows.Add(CreateSpacerRow(0));
            table.Rows.Add(BuildRowButtons());
            table.Rows.Add(BuildMainRow());
            table.Rows.Add(BuildSecondButtonsRow());
            table.Rows.Add(BuildSectionRow());
            return table;
        }
        
        private HtmlControls.HtmlTableRow BuildChildrenRow() {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            IParserAccessor parser = cell;
            AddText(parser, "\r\n                                ");
            children = InitUserControl(new general_metabase_children_ascx(), "children");
            parser.AddParsedSubObject(children);
            AddText(parser, "\r\n                            ");
            return CreateRow(cell);
        }
        
        /// <summary>
        /// The children control sits between two spacer rows; only the first spacer spans two
        /// columns.
        /// </summary>
        private HtmlControls.HtmlTable BuildTblChildren() {
            HtmlControls.HtmlTable table = new HtmlControls.HtmlTable();
            tblChildren = table;
            table.ID = "tblChildren";
            table.Rows.Add(CreateSpacerRow(2));
            table.Rows.Add(BuildChildrenRow());
            table.Rows.Add(CreateSpacerRow(0));
            return table;
        }
        
        private WebControls.Label BuildLocalize1() {
            WebControls.Label label = new WebControls.Label();
            Localize1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Localize1";
            label.Text = "Tags";
            return label;
        }
        
        private WebControls.HyperLink BuildHypTags() {
            WebControls.HyperLink link = new WebControls.HyperLink();
            hypTags = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypTags";
            link.CssClass = "rfdLoginControl metaRightLink";
            return link;
        }
        
        /// <summary>
        /// Two single-cell rows: first a header with the Tags label, the tooltip control and a
        /// right-floated tags link, then the panel for tag values.
        /// </summary>
        private HtmlControls.HtmlTable BuildTblTags() {
            HtmlControls.HtmlTable table = new HtmlControls.HtmlTable();
            tblTags = table;
            table.ID = "tblTags";
            ((IAttributeAccessor)table).SetAttribute("class", "metaTags");
            ((IAttributeAccessor)table).SetAttribute("style", "border-spacing: 5px;");
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", "detailRight");
            IParserAccessor parser = cell;
            AddText(parser, "\r\n                                <h5 class=\"metaSection\">\r\n                                    ");
            parser.AddParsedSubObject(BuildLocalize1());
            AddText(parser, "\r\n                                    ");
            // The assignment inside the call stores the tooltip control in its field and adds it
            // to the cell in one step.
            parser.AddParsedSubObject(toolTipTag = InitUserControl(new usercontrol_tooltip_ascx(), "toolTipTag"));
            AddText(parser, "\r\n                                    <span style=\"float: right\">\r\n                                        ");
            parser.AddParsedSubObject(BuildHypTags());
            AddText(parser, "\r\n                                    </span>\r\n                                    <br />\r\n                                </h5>\r\n                            ");
            table.Rows.Add(CreateRow(cell));
            // The tag values, which the code-behind renders into this panel.
            HtmlControls.HtmlTableCell valuesCell = new HtmlControls.HtmlTableCell("td");
            // Created inline rather than by a Build method; it still gets a skin and an ID, and
            // starts with no content.
            cellTagValues = new WebControls.Panel();
            cellTagValues.ApplyStyleSheetSkin(this);
            cellTagValues.ID = "cellTagValues";
            ((IParserAccessor)valuesCell).AddParsedSubObject(cellTagValues);
            table.Rows.Add(CreateRow(valuesCell));
            return table;
        }
        
        /// <summary>
        /// A cell with the contactPhoto class whose only content is the tags table.
        /// </summary>
        private HtmlControls.HtmlTableCell BuildTblPhoto() {
            HtmlControls.HtmlTableCell cell = new HtmlControls.HtmlTableCell("td");
            tblPhoto = cell;
            ((IAttributeAccessor)cell).SetAttribute("class", "contactPhoto");
            cell.ID = "tblPhoto";
            IParserAccessor parser = cell;
            AddText(parser, "\r\n                    ");
            parser.AddParsedSubObject(BuildTblTags());
            AddText(parser, "\r\n                ");
            return cell;
        }
        
        /// <summary>
        /// Template body for the first window. It runs when the window instantiates its content
        /// template, so history is assigned at that time, not while the form is built.
        /// </summary>
        private void BuildHistoryWindowContent(Control container) {
            IParserAccessor parser = container;
            AddText(parser, "\r\n            ");
            history = InitUserControl(new general_metabase_result_ascx(), "history");
            parser.AddParsedSubObject(history);
            AddText(parser, "\r\n        ");
        }
        
        /// <summary>
        /// Every window is modal, can only be closed or moved, has no status bar and is kept inside
        /// the element with ID NavigateUrlZone; only the size and the optional template differ.
        /// </summary>
        private LorriLia.Component.Web.UI.OCWindow CreateWindow(string id, ITemplate contentTemplate, int width, int height) {
            LorriLia.Component.Web.UI.OCWindow window = new LorriLia.Component.Web.UI.OCWindow();
            window.ApplyStyleSheetSkin(this);
            // Null skips the assignment and leaves the window without a content template, as for
            // RadNew and RadNoteNew.
            if (contentTemplate != null) {
                window.ContentTemplate = contentTemplate;
            }
            window.ID = id;
            window.Modal = true;
            window.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            window.RestrictionZoneID = "NavigateUrlZone";
            window.VisibleStatusbar = false;
            window.Width = WebControls.Unit.Pixel(width);
            window.Height = WebControls.Unit.Pixel(height);
            return window;
        }
        
        /// <summary>
        /// Children are added in exact document order. Text literals and resource slices carry
        /// opening and closing tags that wrap the controls, so moving a control or a literal breaks
        /// the nesting of the rendered HTML.
        /// </summary>
        private HtmlControls.HtmlForm BuildForm() {
            HtmlControls.HtmlForm form = new HtmlControls.HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildZenreNoResource1());
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildScriptManager1());
            // Second resource slice: 546 characters from offset 411, placed just before the menu
            // control.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(411, 546, true));
            menuup = InitUserControl(new crm_accounts_menus_ascx(), "menuup");
            parser.AddParsedSubObject(menuup);
            AddText(parser, "\r\n        <table class=\"topgap metaStyleLink\">\r\n            <tr>\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(BuildHypInstructions());
            AddText(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 25px\">\r\n                <td style=\"width: 24px;\">\r\n                    ");
            parser.AddParsedSubObject(BuildBtnBack());
            AddText(parser, "\r\n                </td>\r\n                <td>\r\n                    <h4 class=\"metaHeading\" style=\"display: inline-flex;\">\r\n                        ");
            parser.AddParsedSubObject(BuildLblName());
            AddText(parser, "\r\n                        <span style=\"padding-left: 5px; padding-top: 5px;\">\r\n                            ");
            parser.AddParsedSubObject(BuildStarForDetails());
            AddText(parser, "\r\n                        </span>\r\n                    </h4>\r\n                </td>\r\n                ");
            parser.AddParsedSubObject(BuildTdTools());
            // Third slice: starts at 957 (411 + 546) and runs for 344 characters, ending just
            // before the choice bar.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(957, 344, true));
            tagLinks = InitUserControl(new usercontrol_choicebar_ascx(), "tagLinks");
            parser.AddParsedSubObject(tagLinks);
            // This literal closes div and td tags opened by the preceding markup, so it must stay
            // directly after the choice bar.
            AddText(parser, "\r\n                        </div>\r\n                    </div>\r\n                </td>\r\n                    <td>\r\n                        <div style=\"margin-left:15px\">\r\n                            ");
            btnRefresh = CreateImageButton("btnRefresh", "Refresh", "rbRefresh");
            parser.AddParsedSubObject(btnRefresh);
            AddText(parser, "\r\n                            ");
            btnPrevious = CreateImageButton("btnPrevious", "Previous Account", "rbPrevious");
            parser.AddParsedSubObject(btnPrevious);
            AddText(parser, "\r\n                            ");
            btnNext = CreateImageButton("btnNext", "Next Account", "rbNext");
            parser.AddParsedSubObject(btnNext);
            // Fourth slice: starts at 1301 (957 + 344) and runs for 278 characters, ahead of the
            // widgets table.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1301, 278, true));
            parser.AddParsedSubObject(BuildTblWidget());
            AddText(parser, "\r\n                    ");
            parser.AddParsedSubObject(BuildTblChildren());
            AddText(parser, "\r\n                </td>\r\n                ");
            parser.AddParsedSubObject(BuildTblPhoto());
            AddText(parser, "\r\n            </tr>\r\n        </table>\r\n        ");
            // The history window takes its content from a template that wraps
            // BuildHistoryWindowContent, and is 550 by 400 pixels.
            RadWindowManager1 = CreateWindow("RadWindowManager1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHistoryWindowContent)), 550, 400);
            parser.AddParsedSubObject(RadWindowManager1);
            AddText(parser, "\r\n        ");
            // Created without a content template, at 650 by 400 pixels.
            RadNew = CreateWindow("RadNew", null, 650, 400);
            parser.AddParsedSubObject(RadNew);
            AddText(parser, "\r\n        ");
            // The largest of the three windows, at 880 by 530 pixels, also without a template.
            RadNoteNew = CreateWindow("RadNoteNew", null, 880, 530);
            parser.AddParsedSubObject(RadNoteNew);
            AddText(parser, "\r\n    ");
            return form;
        }
        
        private HtmlControls.HtmlGenericControl BuildBody() {
            HtmlControls.HtmlGenericControl body = new HtmlControls.HtmlGenericControl("body");
            // Stored in the Body property before configuration; the form is its only control
            // child.
            this.Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            AddText(parser, "\r\n    ");
            parser.AddParsedSubObject(BuildForm());
            AddText(parser, "\r\n");
            return body;
        }
        
        private void BuildControlTree(crm_accounts_account_aspx page) {
            // View state and event validation are turned off for the whole page before any child
            // is added.
            page.EnableViewState = false;
            page.EnableEventValidation = false;
            // Culture is set up before any control is created, so culture-sensitive values they
            // produce follow the request's culture.
            InitializeCulture();
            IParserAccessor parser = page;
            // Page-level text carries the doctype and the opening html tag, so the head and body
            // land between it and the closing tag added last.
            AddText(parser, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parser.AddParsedSubObject(BuildHead());
            AddText(parser, "\r\n");
            parser.AddParsedSubObject(BuildBody());
            AddText(parser, "\r\n</html>\r\n");
        }
        
        [DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before BuildControlTree, because the resource-based literals added there
            // read from this pointer.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            // Dependencies are attached after the tree is built, from the static list made by the
            // first constructor call.
            AddWrappedFileDependencies(fileDependencies);
        }
        
        [DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            // Returns a fixed value rather than computing one; the framework uses it to identify
            // this page type.
            return 974244964;
        }
        
        [DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Only delegates to the base handler.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
