/*
 * Builds the time-off request list page's server control tree in code, filling the control fields
 * of the TimeOffList base class as each control is created. FrameworkInitialize runs first and
 * calls BuildControlTree, which adds the document literal, the head and a body holding one form
 * whose children render in the order they are added. The requests grid and the categories grid use
 * template columns whose per-row controls are created by builder callbacks. The Bind* handlers
 * fill those controls during data binding, reading row fields with Eval and formatting them
 * through GetStatus, GetDate and similar members. The AJAX settings make postbacks from
 * grdRequests refresh that grid and the tooltip manager.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives the handler read/write session access for the whole
    /// request, and IHttpHandler lets ASP.NET serve the page directly as the request handler.
    /// </summary>
    public class te_timeoff_timeofflist_aspx : LorriLia.TE.TimeOff.TimeOffList, IRequiresSessionState, IHttpHandler
    {
        #region Fields

        /// <summary>
        /// Static, so one value is shared by every instance and request; the constructor sets it on
        /// the first construction and it stays true afterwards.
        /// </summary>
        private static bool _initialized;
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; BuildHead's
        /// CreateResourceBasedLiteralControl then reads the head markup from this resource by
        /// offset and length.
        /// </summary>
        private static object _stringResource;

        #endregion

        public te_timeoff_timeofflist_aspx()
        {
            // Sets the app-relative location, so "~/" URLs such as the button icon paths resolve
            // against this page.
            AppRelativeVirtualPath = "~/TE/TimeOff/TimeOffList.aspx";
            if (!_initialized)
            {
                _initialized = true;
            }
        }

        /// <summary>
        /// Returning false stops Page_Load-style methods from being wired up by name, so every
        /// handler has to be attached explicitly, as with CheckedChanged and DataBinding below.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            // The resource pointer must be set before BuildControlTree, because BuildHead reads
            // the head markup from that resource.
            base.FrameworkInitialize();
            SetStringResourcePointer(_stringResource, 0);
            BuildControlTree();
        }

        #region Page layout

        private void BuildControlTree()
        {
            // Turns off event validation, so posted values and events are not checked against what
            // was registered during rendering.
            EnableEventValidation = false;
            // Runs before any control exists, so the CultureInfo.CurrentCulture used by the Bind*
            // handlers is already in place when rows bind.
            InitializeCulture();
            // Opens the document; the closing literal added last must stay paired with it so the
            // markup stays well formed.
            Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            Controls.Add(BuildHead());
            Controls.Add(new LiteralControl("\r\n"));
            Controls.Add(BuildBody());
            Controls.Add(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            var head = new HtmlHead("head");
            // Storing the instance in the base-class field gives the code-behind typed access to
            // it; the same pattern is repeated for every named control below.
            Head1 = head;
            head.ID = "Head1";
            // The title is added before the resource-based head markup, so it renders first inside
            // the head.
            head.Controls.Add(new HtmlTitle());
            ((IParserAccessor)head).AddParsedSubObject(CreateResourceBasedLiteralControl(0, 290, true));
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            var body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            body.Controls.Add(BuildForm());
            return body;
        }

        private HtmlForm BuildForm()
        {
            var form = new HtmlForm();
            Form1 = form;
            form.ID = "Form1";

            var scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            // Lets browser script call the page's static page methods through the script manager.
            scriptManager.EnablePageMethods = true;
            form.Controls.Add(scriptManager);

            var menus = new te_timeoff_menus_ascx();
            menuup = menus;
            // A user control created in code has to be initialized against the page before it is
            // added, so its own markup and child controls are built.
            menus.InitializeAsUserControl(Page);
            menus.ID = "menuup";
            form.Controls.Add(menus);

            // Opens the layout table; the first row holds the notification control, the AJAX
            // manager and the loading panel.
            form.Controls.Add(new LiteralControl("\r\n<table class=\"topgap\" cellpadding=\"5\" cellspacing=\"1\" style=\"position:relative; bottom: 15px;\">\r\n<tr>\r\n<td colspan=\"6\">\r\n"));

            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            form.Controls.Add(notify);

            form.Controls.Add(BuildAjaxManager());

            var loadingPanel = new OCAjaxLoadingPanel();
            OcAjaxLoadingPanel1 = loadingPanel;
            // The theme skin is applied before any property is set, so the explicit settings that
            // follow override the skin's values.
            loadingPanel.ApplyStyleSheetSkin(this);
            loadingPanel.ID = "OcAjaxLoadingPanel1";
            form.Controls.Add(loadingPanel);

            form.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"6\">\r\n<div >\r\n"));

            var myTimeOff = new Button();
            btnMyTimeOff = myTimeOff;
            myTimeOff.ApplyStyleSheetSkin(this);
            myTimeOff.ID = "btnMyTimeOff";
            myTimeOff.EnableViewState = false;
            myTimeOff.Attributes["Style"] = "cursor: pointer;";
            // Runs ShowWindow in the browser and returns false, which cancels the button's own
            // postback.
            myTimeOff.OnClientClick = "javascript:ShowWindow();return false;";
            myTimeOff.Text = "My Time Offs";
            form.Controls.Add(myTimeOff);

            // Opens a span positioned 986px to the right, holding the import button and the
            // activity stream.
            form.Controls.Add(new LiteralControl("\r\n<span style=\"vertical-align: central; position:relative; left:986px; top:12px;\">\r\n"));

            var importButton = new general_newimportbutton_ascx();
            btnList = importButton;
            importButton.InitializeAsUserControl(Page);
            importButton.ID = "btnList";
            form.Controls.Add(importButton);

            form.Controls.Add(new LiteralControl("\r\n"));

            var stream = new general_activitiesstream_ascx();
            activityStream = stream;
            stream.InitializeAsUserControl(Page);
            stream.ID = "activityStream";
            form.Controls.Add(stream);

            form.Controls.Add(new LiteralControl("</span>\r\n</div>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"6\">\r\n"));

            // The requests grid comes before the tooltip manager in the same cell; both IDs are
            // named in the AJAX settings.
            form.Controls.Add(BuildRequestsGrid());
            form.Controls.Add(new LiteralControl("\r\n"));
            form.Controls.Add(BuildToolTipManager());

            form.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n"));
            form.Controls.Add(BuildActionCell());
            form.Controls.Add(new LiteralControl("\r\n</tr>\r\n</table>\r\n"));

            // The help panel and the modal window sit outside the table, after it has closed.
            form.Controls.Add(BuildQuickHelp());
            form.Controls.Add(new LiteralControl("\r\n"));
            form.Controls.Add(BuildMyTimeOffsWindow());
            return form;
        }

        private OCAjaxManager BuildAjaxManager()
        {
            var ajaxManager = new OCAjaxManager();
            RadAjaxManager1 = ajaxManager;
            ajaxManager.ApplyStyleSheetSkin(this);
            ajaxManager.ID = "RadAjaxManager1";
            // Requests started by grdRequests refresh the tooltip manager with no loading panel,
            // and the next setting refreshes the grid itself behind OcAjaxLoadingPanel1. These IDs
            // are plain strings, so renaming a control without updating them breaks the link.
            ajaxManager.AjaxSettings.Add(CreateAjaxSetting("grdRequests", "OCToolTipManager1", null));
            ajaxManager.AjaxSettings.Add(CreateAjaxSetting("grdRequests", "grdRequests", "OcAjaxLoadingPanel1"));
            return ajaxManager;
        }

        private static OCAjaxSetting CreateAjaxSetting(string ajaxControlId, string updatedControlId, string loadingPanelId)
        {
            var setting = new OCAjaxSetting();
            setting.AjaxControlID = ajaxControlId;
            var updatedControl = new OCAjaxUpdatedControl();
            updatedControl.ControlID = updatedControlId;
            // A null ID leaves LoadingPanelID at its default, so no panel is shown for that
            // update.
            if (loadingPanelId != null)
            {
                updatedControl.LoadingPanelID = loadingPanelId;
            }
            setting.UpdatedControls.Add(updatedControl);
            return setting;
        }

        private OCToolTipManager BuildToolTipManager()
        {
            var toolTipManager = new OCToolTipManager();
            OCToolTipManager1 = toolTipManager;
            toolTipManager.ApplyStyleSheetSkin(this);
            toolTipManager.ID = "OCToolTipManager1";
            toolTipManager.Width = Unit.Pixel(280);
            toolTipManager.Height = Unit.Pixel(40);
            toolTipManager.Animation = ToolTipAnimation.None;
            toolTipManager.Text = "Loading...";
            // The tooltip opens when its target is clicked and shows "Loading..." until content
            // arrives.
            toolTipManager.ShowEvent = ToolTipShowEvent.OnClick;
            toolTipManager.HideEvent = ToolTipHideEvent.LeaveTargetAndToolTip;
            toolTipManager.ManualClose = true;
            toolTipManager.ShowCallout = true;
            toolTipManager.Position = ToolTipPosition.BottomLeft;
            return toolTipManager;
        }

        private HtmlTableCell BuildActionCell()
        {
            var cell = new HtmlTableCell("td");
            // The span of six matches the colspan of the other table rows.
            cell.ColSpan = 6;

            // Each button is stored in its base-class field as it is created, so the code-behind
            // can attach handlers and toggle visibility.
            btnArchive = CreateSmallButton("btnArchive", "Archive", "~/images/icons/Small/Archive.png");
            cell.Controls.Add(btnArchive);
            cell.Controls.Add(new LiteralControl("\r\n"));
            btnApprove = CreateSmallButton("btnApprove", "Approve", "~/images/icons/Small/Approve.png");
            cell.Controls.Add(btnApprove);
            cell.Controls.Add(new LiteralControl("\r\n"));
            btnReject = CreateSmallButton("btnReject", "Reject", "~/images/icons/Small/Reject.png");
            cell.Controls.Add(btnReject);
            cell.Controls.Add(new LiteralControl("\r\n"));
            btnRestore = CreateSmallButton("btnRestore", "Restore", "~/images/icons/Small/Restore.gif");
            cell.Controls.Add(btnRestore);
            cell.Controls.Add(new LiteralControl("\r\n"));
            btnDelete = CreateSmallButton("btnDelete", "Delete", "~/images/icons/Small/delete.png");
            cell.Controls.Add(btnDelete);
            cell.Controls.Add(new LiteralControl("\r\n"));
            // btnCancel and btnCancelRequest show the same text and icon, and only their IDs tell
            // them apart on postback.
            btnCancel = CreateMediumButton("btnCancel", "Cancel Request", "~/images/icons/Small/cancel.png");
            cell.Controls.Add(btnCancel);
            cell.Controls.Add(new LiteralControl("\r\n"));
            btnCancelRequest = CreateMediumButton("btnCancelRequest", "Cancel Request", "~/images/icons/Small/cancel.png");
            cell.Controls.Add(btnCancelRequest);
            return cell;
        }

        /// <summary>
        /// Gives a themed small button an icon, a caption and a matching alternatetext attribute.
        /// View state is off, so any property the code-behind changes, such as Visible, has to be
        /// set again on every request.
        /// </summary>
        private OcSmallButton CreateSmallButton(string id, string text, string iconUrl)
        {
            var button = new OcSmallButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Attributes["alternatetext"] = text;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }

        /// <summary>
        /// Same setup as CreateSmallButton, but creates the medium button type.
        /// </summary>
        private OcMediumButton CreateMediumButton(string id, string text, string iconUrl)
        {
            var button = new OcMediumButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Attributes["alternatetext"] = text;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }

        private HtmlGenericControl BuildQuickHelp()
        {
            var helpPanel = new HtmlGenericControl("div");
            QHTimeoffList = helpPanel;
            helpPanel.ID = "QHTimeoffList";
            // With Visible set to false the panel and its quick-help control render nothing until
            // the code-behind sets it to true.
            helpPanel.Visible = false;
            helpPanel.Attributes["style"] = "margin: 45px 5px 10px 5px; clear: both; width: 650px";

            var quickHelp = new general_quickhelp_ascx();
            quickhelp1 = quickHelp;
            quickHelp.InitializeAsUserControl(Page);
            quickHelp.ID = "quickhelp1";
            quickHelp.Width = Unit.Pixel(650);
            helpPanel.Controls.Add(quickHelp);
            return helpPanel;
        }

        private OCWindow BuildMyTimeOffsWindow()
        {
            var window = new OCWindow();
            RadWindowManager1 = window;
            window.ApplyStyleSheetSkin(this);
            // The content is built from BuildMyTimeOffsContent when the window instantiates its
            // template, so grdCategories does not exist before that.
            window.ContentTemplate = new CompiledTemplateBuilder(BuildMyTimeOffsContent);
            window.ID = "RadWindowManager1";
            window.Modal = true;
            // The user can only close and move the window; resizing and the other behaviors are
            // left out.
            window.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            // Limits where the window can be placed to the element with the ID NavigateUrlZone.
            window.RestrictionZoneID = "NavigateUrlZone";
            window.VisibleStatusbar = false;
            window.Width = Unit.Pixel(450);
            window.Title = "My TimeOffs";
            window.Height = Unit.Pixel(400);
            return window;
        }

        private void BuildMyTimeOffsContent(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n"));
            container.Controls.Add(BuildCategoriesGrid());
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }

        #endregion

        #region Requests grid

        /// <summary>
        /// Builds the main request grid, with sorting turned off and its columns added in display
        /// order.
        /// </summary>
        private OCGrid BuildRequestsGrid()
        {
            var grid = new OCGrid();
            grdRequests = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdRequests";
            grid.MasterTableView.AllowSorting = false;
            BuildRequestColumns(grid.MasterTableView.Columns);
            return grid;
        }

        private void BuildRequestColumns(GridColumnCollection columns)
        {
            // The select column pairs a per-row checkbox with a header checkbox that toggles every
            // row.
            var selectColumn = CreateTemplateColumn(BuildSelectItem);
            selectColumn.HeaderTemplate = new CompiledBindableTemplateBuilder(BuildSelectHeader, null);
            selectColumn.HeaderStyle.Width = Unit.Pixel(45);
            selectColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            columns.Add(selectColumn);

            var idColumn = CreateTemplateColumn(BuildRequestIdItem);
            // Display=false hides the column in the browser; its label is also invisible, so the
            // request ID is only available on the server, for example through FindControl on the
            // row.
            idColumn.Display = false;
            idColumn.ItemStyle.Wrap = false;
            columns.Add(idColumn);

            var statusColumn = CreateTemplateColumn(BuildStatusItem);
            statusColumn.HeaderText = "Status";
            statusColumn.ItemStyle.Wrap = false;
            columns.Add(statusColumn);

            // Each lambda adds one literal wired to a different binder, so the column reads the
            // field that binder names.
            var userColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindUserName));
            userColumn.HeaderText = "User Name";
            userColumn.ItemStyle.Wrap = false;
            columns.Add(userColumn);

            var fromColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindStartDate));
            fromColumn.HeaderText = "From";
            fromColumn.ItemStyle.Wrap = false;
            columns.Add(fromColumn);

            var toColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindEndDate));
            toColumn.HeaderText = "To";
            toColumn.ItemStyle.Wrap = false;
            columns.Add(toColumn);

            var startColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindStartTime));
            startColumn.HeaderText = "Start";
            startColumn.ItemStyle.Wrap = false;
            columns.Add(startColumn);

            var hoursColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindHours));
            hoursColumn.HeaderText = "Hours Per Day";
            hoursColumn.ItemStyle.Wrap = false;
            columns.Add(hoursColumn);

            var categoryColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindCategory));
            categoryColumn.HeaderText = "Category";
            // Category text uses the wrappre_line class instead of turning wrapping off, because
            // it can span lines.
            categoryColumn.ItemStyle.CssClass = "wrappre_line";
            columns.Add(categoryColumn);

            var descriptionColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindDescription));
            descriptionColumn.HeaderText = "Description";
            columns.Add(descriptionColumn);

            var actionsColumn = CreateTemplateColumn(BuildActionsItem);
            actionsColumn.HeaderText = "Actions";
            columns.Add(actionsColumn);
        }

        /// <summary>
        /// Every row gets a checkbox with the ID chkTimeOff; each grid row is its own naming
        /// container, which keeps the rendered IDs unique.
        /// </summary>
        private void BuildSelectItem(Control container)
        {
            var checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkTimeOff";
            container.Controls.Add(checkBox);
        }

        private void BuildSelectHeader(Control container)
        {
            var checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllTimeOff";
            // Toggling the header checkbox posts back at once and runs ToggleSelectedState.
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += ToggleSelectedState;
            container.Controls.Add(checkBox);
        }

        private void BuildRequestIdItem(Control container)
        {
            var label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRequestId";
            label.Visible = false;
            label.DataBinding += BindRequestId;
            container.Controls.Add(label);
        }

        private void BuildStatusItem(Control container)
        {
            var label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblStatus";
            label.DataBinding += BindStatus;
            container.Controls.Add(label);
        }

        /// <summary>
        /// Adds a separate activity stream control to every row, with the ID actionActivityStream
        /// repeated per row.
        /// </summary>
        private void BuildActionsItem(Control container)
        {
            var stream = new general_activitiesstream_ascx();
            stream.InitializeAsUserControl(Page);
            stream.ID = "actionActivityStream";
            container.Controls.Add(stream);
        }

        /// <summary>
        /// Eval reads from the row currently being bound, so these handlers work only while the
        /// DataBinding event runs and fail when called outside a binding context.
        /// </summary>
        public void BindRequestId(object sender, EventArgs e)
        {
            var label = (Label)sender;
            // Convert.ToString returns an empty string for null or DBNull, so a missing ID gives
            // an empty label.
            label.Text = Convert.ToString(Eval("id"), CultureInfo.CurrentCulture);
        }

        public void BindStatus(object sender, EventArgs e)
        {
            var label = (Label)sender;
            // GetStatus turns the raw status value into the text the label shows.
            label.Text = Convert.ToString(GetStatus(Eval("status")), CultureInfo.CurrentCulture);
        }

        public void BindUserName(object sender, EventArgs e)
        {
            // The user name is HTML-encoded, so a value like "<b>" shows as literal text and not
            // as markup.
            SetEncodedText(sender, Eval("Username"));
        }

        public void BindStartDate(object sender, EventArgs e)
        {
            // The GetDate result is written without encoding, so whatever it returns is rendered
            // as HTML.
            SetBoundText(sender, GetDate(Eval("start_date")));
        }

        public void BindEndDate(object sender, EventArgs e)
        {
            SetBoundText(sender, GetDate(Eval("end_date")));
        }

        public void BindStartTime(object sender, EventArgs e)
        {
            SetBoundText(sender, GetTime(Eval("start_time")));
        }

        public void BindHours(object sender, EventArgs e)
        {
            SetEncodedText(sender, Eval("hours"));
        }

        public void BindCategory(object sender, EventArgs e)
        {
            // The category cell is built from four row fields: category ID, name, user and group.
            SetBoundText(sender, GetCategoryNameAndBalance(Eval("category_id"), Eval("category"), Eval("user_id"), Eval("group_id")));
        }

        public void BindDescription(object sender, EventArgs e)
        {
            SetEncodedText(sender, Eval("description"));
        }

        #endregion

        #region Categories grid

        private OCGrid BuildCategoriesGrid()
        {
            var grid = new OCGrid();
            grdCategories = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdCategories";
            grid.Width = Unit.Pixel(400);
            // View state is disabled, so this grid has to be bound again on every request that
            // shows it.
            grid.ViewStateMode = ViewStateMode.Disabled;
            grid.MasterTableView.AllowSorting = false;

            var categoryColumn = CreateTemplateColumn(BuildPayrollNameItem);
            categoryColumn.HeaderText = "Category";
            grid.MasterTableView.Columns.Add(categoryColumn);

            var detailsColumn = CreateTemplateColumn(container => AddBoundLiteral(container, BindPayrollDetails));
            detailsColumn.HeaderText = "Details";
            grid.MasterTableView.Columns.Add(detailsColumn);
            return grid;
        }

        private void BuildPayrollNameItem(Control container)
        {
            var link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypPayrollName";
            // The literal holds one static slot and one data-bound slot; binding fills index 0
            // with the payroll name shown inside the link.
            var text = new DataBoundLiteralControl(1, 1);
            text.DataBinding += BindPayrollName;
            link.Controls.Add(text);
            container.Controls.Add(link);
        }

        public void BindPayrollName(object sender, EventArgs e)
        {
            SetEncodedText(sender, Eval("payroll_full_name"));
        }

        public void BindPayrollDetails(object sender, EventArgs e)
        {
            // Unlike the row fields, the user and group come from SessionSettings, so every row is
            // computed for the signed-in user and group.
            SetBoundText(sender, GetPayrollDetails(Eval("payroll_category_id"), LorriLia.Utils.SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId));
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Wraps a builder callback as the column's item template; the null extractor means no
        /// values are read back from the row for two-way binding.
        /// </summary>
        private static OCGridTemplateColumn CreateTemplateColumn(BuildTemplateMethod buildItem)
        {
            var column = new OCGridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            return column;
        }

        /// <summary>
        /// Adds one data-bound literal whose text the given binder sets when the row binds.
        /// </summary>
        private void AddBoundLiteral(Control container, EventHandler binder)
        {
            var literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += binder;
            container.Controls.Add(literal);
        }

        /// <summary>
        /// Writes the value into slot 0 without HTML encoding, so markup returned by GetDate,
        /// GetTime or GetCategoryNameAndBalance renders as markup.
        /// </summary>
        private static void SetBoundText(object sender, object value)
        {
            ((DataBoundLiteralControl)sender).SetDataBoundString(0, Convert.ToString(value, CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// HTML-encodes before writing, so an input of "a&lt;b" is rendered as "a&amp;lt;b".
        /// </summary>
        private static void SetEncodedText(object sender, object value)
        {
            ((DataBoundLiteralControl)sender).SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(value, CultureInfo.CurrentCulture)));
        }

        #endregion
    }
}
