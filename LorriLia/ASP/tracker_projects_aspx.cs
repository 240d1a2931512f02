/*
 * Builds the whole binders-list page in code: a head, then a form holding a menu, a description,
 * Active/Archived radio toggles, import and activity controls, a sortable binder grid, a not-found
 * control, a New Binder button and a help panel. FrameworkInitialize sets the string-resource
 * pointer and then calls BuildControlTree, which calls the Build methods from the top of the page
 * down. Each method creates one control, stores it in a page field, applies the skin, sets
 * properties and nests its children through AddParsedSubObject in rendered order. Grid columns use
 * template builders that create fresh controls for each row; DataBinding handlers then fill those
 * controls from the row's fields through Eval and URL helper methods. Static fields hold file
 * dependencies that the first constructed instance computes and that later instances reuse.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Globalization;
using System.Resources;

using LorriLia;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Page class for the binders list. It builds its whole control tree in code, in the order the
    /// markup appears. The request logic lives in the base class LorriLia.Tracker.Projects, and
    /// IRequiresSessionState gives the page read/write session access.
    /// </summary>
    public class tracker_projects_aspx : LorriLia.Tracker.Projects, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        #region Fields
        /// <summary>
        /// Set by the first constructor run. Because it is static, the dependency list is built
        /// once per application domain and shared by every later page instance.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The resource-based literals
        /// that BuildForm creates take their markup slices through that pointer.
        /// </summary>
        private static object stringResource;
        /// <summary>
        /// Wrapped list of the page file and the user-control files it embeds. FrameworkInitialize
        /// attaches it to each instance.
        /// </summary>
        private static object fileDependencies;

        // Controls of the markup that the code-behind does not declare.
        protected HtmlGenericControl loc24;
        protected Label loc2;
        protected OcMediumButton btnNew;

        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException when
        /// the configured profile object is of a different type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return ((DefaultProfile)Context.Profile); }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load. Page events
        /// then reach only handlers that are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Typed access to the current HttpApplication. The cast fails if the running application
        /// instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Sets the app-relative path first, so relative URLs resolve against ~/Tracker/. Builds
        /// the dependency list only when the static flag is still false. Sets the script timeout on
        /// every construction, not only the first.
        /// </summary>
        public tracker_projects_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/projects.aspx";
            if (!initialized)
            {
                // The page itself plus the user-control files the builders below instantiate. The
                // list is wrapped once and then reused through the static field.
                string[] dependencies = new string[]
                {
                    "~/Tracker/projects.aspx",
                    "~/UserControl/notfound.ascx",
                    "~/general/ActivitiesStream.ascx",
                    "~/tracker/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/general/QuickHelp.ascx",
                    "~/general/NewImportButton.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                // Flipped only after fileDependencies is assigned, so a later instance that sees
                // true also sees the wrapped list.
                initialized = true;
            }
            // ScriptTimeout is measured in seconds and applies to the server object for the
            // current request.
            Server.ScriptTimeout = 30000000;
        }
        #endregion

        #region Head
        /// <summary>
        /// Returns an empty HtmlTitle, so this code gives the head no title text.
        /// </summary>
        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        /// <summary>
        /// Creates the head, stores it in the field head and nests the title inside it.
        /// BuildControlTree adds the result directly under the page, between the doctype literal
        /// and the body.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            ((IParserAccessor)pageHead).AddParsedSubObject(BuildTitle());
            return pageHead;
        }
        #endregion

        #region Top Controls
        /// <summary>
        /// First control inside the form, so it renders before everything else in the form. The
        /// skin is applied before ID and IsBasicFunctions are set, so these explicit values
        /// override any skin values.
        /// </summary>
        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            return webResource;
        }

        /// <summary>
        /// Placed ahead of the controls that rely on ASP.NET AJAX. EnablePageMethods lets client
        /// script call the page's static methods marked as web methods.
        /// </summary>
        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            scriptManager.EnablePageMethods = true;
            return scriptManager;
        }

        /// <summary>
        /// A user control created in code: InitializeAsUserControl binds it to this page and
        /// prepares it before its ID is set. The later user-control builders follow the same
        /// pattern.
        /// </summary>
        private tracker_menus_ascx BuildMenu()
        {
            tracker_menus_ascx menu = new tracker_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        /// <summary>
        /// Plain HTML label element with fixed text. It is not associated with any input control.
        /// </summary>
        private HtmlGenericControl BuildDescriptionLabel()
        {
            HtmlGenericControl label = new HtmlGenericControl("label");
            loc24 = label;
            label.ID = "loc24";
            ((IParserAccessor)label).AddParsedSubObject(new LiteralControl("Binders are used to store similar type of issues."));
            return label;
        }

        /// <summary>
        /// AssociatedControlID makes the Label render as a label element with a for attribute
        /// pointing at btnTxtShowAll's client ID. Clicking "Show:" therefore targets the Active
        /// toggle.
        /// </summary>
        private Label BuildShowLabel()
        {
            Label label = new Label();
            loc2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "loc2";
            label.AssociatedControlID = "btnTxtShowAll";
            ((IParserAccessor)label).AddParsedSubObject(new LiteralControl("Show:"));
            return label;
        }

        /// <summary>
        /// Radio-style toggle. It shares GroupName "Binders" with the archive button, so checking
        /// one unchecks the other. It starts checked, so a first load shows Active Binders as
        /// selected.
        /// </summary>
        private OCRadButton BuildShowAllButton()
        {
            OCRadButton button = new OCRadButton();
            btnTxtShowAll = button;
            button.ApplyStyleSheetSkin(this);
            button.ButtonType = RadButtonType.ToggleButton;
            button.ToggleType = ButtonToggleType.Radio;
            button.Text = "Active Binders";
            button.ID = "btnTxtShowAll";
            // A command handler reads this name to tell the two toggles apart, "showAll" here and
            // "showArchive" on the other.
            button.CommandName = "showAll";
            button.GroupName = "Binders";
            button.Checked = true;
            return button;
        }

        /// <summary>
        /// Same radio group as the Active toggle, but it starts unchecked and raises the command
        /// name "showArchive".
        /// </summary>
        private OCRadButton BuildShowArchiveButton()
        {
            OCRadButton button = new OCRadButton();
            btnTxtShowArchive = button;
            button.ApplyStyleSheetSkin(this);
            button.ButtonType = RadButtonType.ToggleButton;
            button.ToggleType = ButtonToggleType.Radio;
            button.ID = "btnTxtShowArchive";
            button.Text = "Archived Binders";
            button.CommandName = "showArchive";
            button.GroupName = "Binders";
            return button;
        }

        /// <summary>
        /// Bordered div that holds "Show:" and both toggles. Children are added in the order label,
        /// Active, Archived, with whitespace literals between them to keep the rendered spacing.
        /// </summary>
        private HtmlGenericControl BuildActiveCell()
        {
            HtmlGenericControl cell = new HtmlGenericControl("div");
            tblCellActive = cell;
            cell.ID = "tblCellActive";
            ((IAttributeAccessor)cell).SetAttribute("style", "padding: 10px");
            ((IAttributeAccessor)cell).SetAttribute("class", "boxBorder");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildShowLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildShowAllButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildShowArchiveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            return cell;
        }

        /// <summary>
        /// User control placed next to the activity stream, inside the padded div that BuildForm
        /// opens just before it.
        /// </summary>
        private general_newimportbutton_ascx BuildListButton()
        {
            general_newimportbutton_ascx button = new general_newimportbutton_ascx();
            btnList = button;
            button.InitializeAsUserControl(Page);
            button.ID = "btnList";
            return button;
        }

        private general_activitiesstream_ascx BuildActivityStream()
        {
            general_activitiesstream_ascx stream = new general_activitiesstream_ascx();
            activityStream = stream;
            stream.InitializeAsUserControl(Page);
            stream.ID = "activityStream";
            return stream;
        }
        #endregion

        #region Grid Columns
        /// <summary>
        /// Every grid row instantiates its own copy of this link. The fixed ID hypLink2 repeats per
        /// row, and each copy is kept distinct by the row container it lives in.
        /// </summary>
        private HyperLink BuildProjectNameLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypLink2";
            link.DataBinding += new EventHandler(ProjectNameLink_DataBinding);
            return link;
        }

        /// <summary>
        /// Runs while a row binds. Eval reads projectName from the current row for the text, and
        /// getNavigateUrl builds the URL from projectId, projectName, accessAppend and
        /// createdByUserId. Convert.ToString turns a null result into an empty string.
        /// </summary>
        public void ProjectNameLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            GridItem container = (GridItem)link.BindingContainer;
            link.Text = Convert.ToString(Eval("projectName"), CultureInfo.CurrentCulture);
            link.NavigateUrl = Convert.ToString(getNavigateUrl(Eval("projectId"), Eval("projectName"), Eval("accessAppend"), Eval("createdByUserId")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Template body for the name column: whitespace, then the link, then whitespace. The
        /// template builder calls this once per row with that row's container.
        /// </summary>
        private void BuildProjectNameTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t "));
            parser.AddParsedSubObject(BuildProjectNameLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
        }

        /// <summary>
        /// SortExpression "projectName" lets the sortable master table sort on that field when the
        /// header is clicked. The null second argument means no values are extracted back from the
        /// template.
        /// </summary>
        private GridTemplateColumn BuildProjectNameColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildProjectNameTemplate, null);
            column.HeaderText = "Binder Name";
            column.SortExpression = "projectName";
            return column;
        }

        /// <summary>
        /// Holds two static strings around one bound slot, and renders static string 0, then the
        /// bound value, then static string 1.
        /// </summary>
        private DataBoundLiteralControl BuildIssueCountLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                            ");
            literal.SetStaticString(1, "\r\n                        ");
            literal.DataBinding += new EventHandler(IssueCountLiteral_DataBinding);
            return literal;
        }

        /// <summary>
        /// Fills the single bound slot with the row's pCount. For example, a pCount of 12 renders
        /// as "12" between the two whitespace strings.
        /// </summary>
        public void IssueCountLiteral_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            GridItem container = (GridItem)literal.BindingContainer;
            literal.SetDataBoundString(0, Convert.ToString(Eval("pCount"), CultureInfo.CurrentCulture));
        }

        private void BuildIssueCountTemplate(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(BuildIssueCountLiteral());
        }

        /// <summary>
        /// Unlike the name and date columns, this column sets no SortExpression.
        /// </summary>
        private GridTemplateColumn BuildIssueCountColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildIssueCountTemplate, null);
            column.HeaderText = "Total Issues";
            return column;
        }

        private DataBoundLiteralControl BuildLastDateLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n\t\t\t\t\t ");
            literal.SetStaticString(1, "\r\n\t\t\t\t\t");
            literal.DataBinding += new EventHandler(LastDateLiteral_DataBinding);
            return literal;
        }

        /// <summary>
        /// Passes the row's raw pLastdate through getLastdate and renders whatever string that
        /// returns.
        /// </summary>
        public void LastDateLiteral_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            GridItem container = (GridItem)literal.BindingContainer;
            literal.SetDataBoundString(0, Convert.ToString(getLastdate(Eval("pLastdate")), CultureInfo.CurrentCulture));
        }

        private void BuildLastDateTemplate(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(BuildLastDateLiteral());
        }

        /// <summary>
        /// The sort key is the raw pLastdate field, not the text getLastdate produces for display.
        /// </summary>
        private GridTemplateColumn BuildLastDateColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildLastDateTemplate, null);
            column.HeaderText = "Last Issue Entered";
            column.SortExpression = "pLastdate";
            return column;
        }

        /// <summary>
        /// Bound column: it shows userName straight from the data item, with no template or
        /// handler.
        /// </summary>
        private OCGridBoundColumn BuildOwnerColumn()
        {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.DataField = "userName";
            column.HeaderText = "Owner";
            return column;
        }

        /// <summary>
        /// Icon-style link that gets only a ToolTip and no text here. The URL is filled per row in
        /// ModifyLink_DataBinding.
        /// </summary>
        private HyperLink BuildModifyLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypModify";
            link.ToolTip = "Modify this Binder";
            link.DataBinding += new EventHandler(ModifyLink_DataBinding);
            return link;
        }

        /// <summary>
        /// GetModifyUrl builds the target from the row's projectId and projectName.
        /// </summary>
        public void ModifyLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            GridItem container = (GridItem)link.BindingContainer;
            link.NavigateUrl = Convert.ToString(GetModifyUrl(Eval("projectId"), Eval("projectName")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Built the same way as the modify link, with its own ID and ToolTip. The per-row URL
        /// comes from GetRenameUrl.
        /// </summary>
        private HyperLink BuildRenameLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypRename";
            link.ToolTip = "Rename this Binder";
            link.DataBinding += new EventHandler(RenameLink_DataBinding);
            return link;
        }

        /// <summary>
        /// Same inputs as the modify link, projectId and projectName, but sent to GetRenameUrl.
        /// </summary>
        public void RenameLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            GridItem container = (GridItem)link.BindingContainer;
            link.NavigateUrl = Convert.ToString(GetRenameUrl(Eval("projectId"), Eval("projectName")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Clicking posts back with CommandName "Archive". Binding puts the row's projectId into
        /// CommandArgument, so the command handler knows which binder was clicked.
        /// </summary>
        private ImageButton BuildArchiveButton()
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgArchive";
            button.ToolTip = "Archive this Binder";
            button.CommandName = "Archive";
            button.DataBinding += new EventHandler(ArchiveButton_DataBinding);
            return button;
        }

        /// <summary>
        /// For example, a row whose projectId is 42 gets CommandArgument "42". A null projectId
        /// gives an empty argument.
        /// </summary>
        public void ArchiveButton_DataBinding(object sender, EventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            GridItem container = (GridItem)button.BindingContainer;
            button.CommandArgument = Convert.ToString(Eval("projectId"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Same pattern as the archive button, but it raises CommandName "Restore" with the row's
        /// projectId.
        /// </summary>
        private ImageButton BuildRestoreButton()
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgRestore";
            button.ToolTip = "Restore this Binder";
            button.CommandName = "Restore";
            button.DataBinding += new EventHandler(RestoreButton_DataBinding);
            return button;
        }

        public void RestoreButton_DataBinding(object sender, EventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            GridItem container = (GridItem)button.BindingContainer;
            button.CommandArgument = Convert.ToString(Eval("projectId"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Link whose URL depends on who created and who owns the binder, so it binds more fields
        /// than the other links.
        /// </summary>
        private HyperLink BuildPermissionLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypPermission";
            link.ToolTip = "Change Permission for this Binder";
            link.DataBinding += new EventHandler(PermissionLink_DataBinding);
            return link;
        }

        /// <summary>
        /// Passes four row fields to GetPermissionUrl: projectId, projectName, createdByUserId and
        /// userName.
        /// </summary>
        public void PermissionLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            GridItem container = (GridItem)link.BindingContainer;
            link.NavigateUrl = Convert.ToString(GetPermissionUrl(Eval("projectId"), Eval("projectName"), Eval("createdByUserId"), Eval("userName")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// "Delete" is the grid's built-in delete command name, so a click raises the grid's delete
        /// command carrying this row's projectId as the argument.
        /// </summary>
        private ImageButton BuildDeleteButton()
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelete";
            button.ToolTip = "Delete this Binder";
            button.CommandName = "Delete";
            button.DataBinding += new EventHandler(DeleteButton_DataBinding);
            return button;
        }

        public void DeleteButton_DataBinding(object sender, EventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            GridItem container = (GridItem)button.BindingContainer;
            button.CommandArgument = Convert.ToString(Eval("projectId"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Share link; its URL comes from GetShareUrl during binding.
        /// </summary>
        private HyperLink BuildShareLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypShare";
            link.ToolTip = "Share this Binder";
            link.DataBinding += new EventHandler(ShareLink_DataBinding);
            return link;
        }

        /// <summary>
        /// Same inputs as the modify and rename links, projectId and projectName, but sent to
        /// GetShareUrl.
        /// </summary>
        public void ShareLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            GridItem container = (GridItem)link.BindingContainer;
            link.NavigateUrl = Convert.ToString(GetShareUrl(Eval("projectId"), Eval("projectName")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates all seven action controls for every row, in the order modify, rename, archive,
        /// restore, permission, delete, share. This method does not decide which of them are shown.
        /// </summary>
        private void BuildActionsTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildModifyLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildRenameLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildArchiveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildRestoreButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildPermissionLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildDeleteButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildShareLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
        }

        /// <summary>
        /// No SortExpression and no data field: the column only hosts the per-row action controls.
        /// </summary>
        private GridTemplateColumn BuildActionsColumn()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildActionsTemplate, null);
            column.HeaderText = "Actions";
            return column;
        }

        /// <summary>
        /// The order of the Add calls is the display order: name, issue count, last date, owner,
        /// actions.
        /// </summary>
        private void BuildProjectColumns(GridColumnCollection columns)
        {
            columns.Add(BuildProjectNameColumn());
            columns.Add(BuildIssueCountColumn());
            columns.Add(BuildLastDateColumn());
            columns.Add(BuildOwnerColumn());
            columns.Add(BuildActionsColumn());
        }

        /// <summary>
        /// AllowSorting enables header sorting on the master table. Only the columns with a
        /// SortExpression name a field to sort by.
        /// </summary>
        private void BuildMasterTableView(GridTableView tableView)
        {
            tableView.AllowSorting = true;
            BuildProjectColumns(tableView.Columns);
        }

        /// <summary>
        /// Applies the skin, then fills MasterTableView, so all columns exist before the grid is
        /// added to the form.
        /// </summary>
        private OCGrid BuildProjectsGrid()
        {
            OCGrid grid = new OCGrid();
            grdProjects = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdProjects";
            BuildMasterTableView(grid.MasterTableView);
            return grid;
        }
        #endregion

        #region Bottom Controls
        /// <summary>
        /// Sits in the centred cell below the grid, above the New Binder button.
        /// </summary>
        private usercontrol_notfound_ascx BuildNotFound()
        {
            usercontrol_notfound_ascx notFoundControl = new usercontrol_notfound_ascx();
            notFound = notFoundControl;
            notFoundControl.InitializeAsUserControl(Page);
            notFoundControl.ID = "notFound";
            return notFoundControl;
        }

        /// <summary>
        /// View state is off, so this code rebuilds the button's properties on every request
        /// instead of restoring them. The icon path is app-relative.
        /// </summary>
        private OcMediumButton BuildNewButton()
        {
            OcMediumButton button = new OcMediumButton();
            btnNew = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnNew";
            ((IAttributeAccessor)button).SetAttribute("alternatetext", "New Binder");
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/add.png";
            button.Text = "New Binder";
            button.ToolTip = "Create a New Binder";
            return button;
        }

        /// <summary>
        /// Fixed at 650 pixels to match the width of the panel that holds it.
        /// </summary>
        private general_quickhelp_ascx BuildQuickHelp()
        {
            general_quickhelp_ascx help = new general_quickhelp_ascx();
            quickhelp1 = help;
            help.InitializeAsUserControl(Page);
            help.ID = "quickhelp1";
            help.Width = new Unit(650d, UnitType.Pixel);
            return help;
        }

        /// <summary>
        /// The clear: both style drops the panel below floated content above it. The inline width
        /// repeats the help control's 650 pixels.
        /// </summary>
        private HtmlGenericControl BuildQuickHelpPanel()
        {
            HtmlGenericControl panel = new HtmlGenericControl("div");
            QHIssueList = panel;
            panel.ID = "QHIssueList";
            ((IAttributeAccessor)panel).SetAttribute("style", "margin: 45px 5px 10px 5px; clear: both; width: 650px");
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(BuildQuickHelp());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return panel;
        }
        #endregion

        #region Page Structure
        /// <summary>
        /// Adds the form's children in rendered order. The three resource-based literals take
        /// consecutive slices of the string resource: offset 0 length 614, then 614 length 346,
        /// then 960 length 298 (0+614=614, 614+346=960). The hand-written literals close and open
        /// the surrounding divs and table cells, so the order of controls and literals must be kept
        /// for the markup to nest correctly.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            Form1 = form;
            form.ID = "Form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildScriptManager());
            // The third argument, true, marks the slice as ASCII-only text.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 614, true));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(614, 346, true));
            parser.AddParsedSubObject(BuildDescriptionLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n                                <div style=\"float: right;display: inline-flex;\">\r\n                                    "));
            parser.AddParsedSubObject(BuildActiveCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div style=\"padding: 4px;\">\r\n                                        "));
            parser.AddParsedSubObject(BuildListButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildActivityStream());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(960, 298, true));
            parser.AddParsedSubObject(BuildProjectsGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"text-align: center\">\r\n                                "));
            parser.AddParsedSubObject(BuildNotFound());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <br />\r\n                                "));
            parser.AddParsedSubObject(BuildNewButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            parser.AddParsedSubObject(BuildQuickHelpPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        /// <summary>
        /// Creates the body element, stores it in the Body field and nests the form inside it with
        /// whitespace on each side.
        /// </summary>
        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        /// <summary>
        /// Calls InitializeCulture before any control is created, so culture settings are in place
        /// while the tree is built. It then writes the doctype and html opening, the head, the body
        /// and the closing tag.
        /// </summary>
        private void BuildControlTree()
        {
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// The order matters: base setup runs first, the resource pointer must be set before
        /// BuildControlTree creates the resource-based literals, and file dependencies are attached
        /// after the tree exists.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -305330194;
        }

        /// <summary>
        /// Hands the request straight to the base implementation, which runs the page life cycle,
        /// including FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
