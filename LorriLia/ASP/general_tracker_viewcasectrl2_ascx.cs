#pragma warning disable 1591

using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using OC = LorriLia.Component.Web.UI;
using Rad = Telerik.Web.UI;

namespace ASP {
    
    
    /// <summary>
    /// Builds the control tree of the case view control.
    /// </summary>
    public class general_tracker_viewcasectrl2_ascx : LorriLia.General.Tracker.ViewCaseCtrl2 {

        /// <summary>
        /// Points the control at its .ascx path, from which TemplateSourceDirectory and the
        /// resolution of app-relative "~/" URLs inside the control are derived.
        /// </summary>
        public general_tracker_viewcasectrl2_ascx() {
            AppRelativeVirtualPath = "~/General/Tracker/viewCaseCtrl2.ascx";
        }

        /// <summary>
        /// Typed view of the current profile; the cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return (System.Web.Profile.DefaultProfile)Context.Profile;
            }
        }

        /// <summary>
        /// Returning false turns off wiring of handlers such as Page_Load by name, so any lifecycle
        /// handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the application object; the cast throws if the running application
        /// instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        #region Helpers

        /// <summary>
        /// Goes through IParserAccessor.AddParsedSubObject instead of Controls.Add, so each parent
        /// decides how to take the child as it would from markup; a Label, for example, turns a
        /// LiteralControl into its Text instead of a child control.
        /// </summary>
        private static void AddChild(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Wraps static markup in a LiteralControl so it is emitted verbatim, in order, between the
        /// server controls added around it.
        /// </summary>
        private static void AddText(Control parent, string text) {
            AddChild(parent, new LiteralControl(text));
        }

        /// <summary>
        /// Sets an attribute by name, as an unrecognised markup attribute would be set; for
        /// WebControl and HtmlControl types the pair lands in the Attributes collection and is
        /// rendered as-is instead of setting a property of the same name.
        /// </summary>
        private static void SetAttribute(Control control, string name, string value) {
            ((IAttributeAccessor)control).SetAttribute(name, value);
        }

        #endregion

        #region Header

        /// <summary>
        /// Body of the back button's content template, called whenever the button instantiates it;
        /// it emits only the icon, so the visible label comes from the ToolTip.
        /// </summary>
        private void BuildBackButtonContent(Control container) {
            AddText(container, "\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                ");
        }

        /// <summary>
        /// The skin is applied before the other properties, so every value set afterwards overrides
        /// what the style sheet theme supplies; the same order is kept in every builder below.
        /// </summary>
        private OC.OcButton BuildBackButton() {
            var button = new OC.OcButton();
            btnBack = button;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildBackButtonContent);
            button.ID = "btnBack";
            button.ButtonType = Rad.RadButtonType.LinkButton;
            button.ToolTip = "Back to List";
            button.CssClass = "ocTransparentButton";
            return button;
        }

        /// <summary>
        /// View state is off, so any text put on this label must be assigned again on every
        /// request, including postbacks.
        /// </summary>
        private Label BuildProjectNameLabel() {
            var label = new Label();
            lblProjName = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblProjName";
            label.CssClass = "oc-header";
            label.EnableViewState = false;
            return label;
        }

        /// <summary>
        /// Because the user control is created with new instead of LoadControl,
        /// InitializeAsUserControl is needed to attach it to the page and run its own
        /// initialisation, which builds its child controls.
        /// </summary>
        private general_activitiesstream_ascx BuildActivityStream() {
            var stream = new general_activitiesstream_ascx();
            activityStream = stream;
            stream.InitializeAsUserControl(Page);
            stream.ID = "activityStream";
            return stream;
        }

        /// <summary>
        /// Applies the decorator's styling to every kind of form element it supports, with rounded
        /// corners turned off.
        /// </summary>
        private OC.OCFormDecorator BuildFormDecorator() {
            var decorator = new OC.OCFormDecorator();
            RadFormDecorator1 = decorator;
            decorator.ApplyStyleSheetSkin(Page);
            decorator.ID = "RadFormDecorator1";
            decorator.DecoratedControls = Rad.FormDecoratorDecoratedControls.All;
            decorator.EnableRoundedCorners = false;
            return decorator;
        }

        /// <summary>
        /// Starts hidden, so it renders nothing until code sets Visible to true.
        /// </summary>
        private usercontrol_notify_ascx BuildNotify() {
            var notifyControl = new usercontrol_notify_ascx();
            notify = notifyControl;
            notifyControl.InitializeAsUserControl(Page);
            notifyControl.ID = "notify";
            notifyControl.Visible = false;
            return notifyControl;
        }

        #endregion

        #region Scripts

        /// <summary>
        /// The block has no children; its output comes from RenderScriptBlock, which runs at render
        /// time, so ClientIDs and PopUpUrl are read at their final values rather than while the
        /// tree is being built.
        /// </summary>
        private OC.OCCodeBlock BuildScriptBlock() {
            var block = new OC.OCCodeBlock();
            block.SetRenderMethodDelegate(RenderScriptBlock);
            return block;
        }

        /// <summary>
        /// Writes two script includes, each URL passed through TimeProtectedUrl, followed by inline
        /// JavaScript. The inline functions find client objects by the ClientIDs of radTrackTime,
        /// GeneralWindow, RadEmailWindow and txtMessage, so all four fields must be assigned before
        /// rendering, or a NullReferenceException is thrown here.
        /// </summary>
        private void RenderScriptBlock(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n\r\n    <script type=\"text/javascript\" src='");
            writer.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(Page, "~/Javascript/timer.jquery.js"));
            writer.Write("'></script>\r\n    <script type=\"text/javascript\" src='");
            writer.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(Page, "~/Javascript/ClockCode.js"));
            // showRadWindow loads PopUpUrl into the track time window and shows it; its false
            // return lets an onclick handler cancel the element's default action.
            writer.Write("'></script>\r\n    <script type=\"text/javascript\">\r\n        function showRadWindow() {\r\n            var oWnd = $find('");
            writer.Write(radTrackTime.ClientID);
            writer.Write("');\r\n            var popUpURL = '");
            writer.Write(PopUpUrl);
            // openRadWindow reuses the single general window, setting its title and URL on each
            // call before showing it.
            writer.Write("';\r\n            oWnd.setUrl(popUpURL);\r\n            oWnd.show();\r\n            return false;\r\n        }\r\n\r\n        function openRadWindow(navUrl, title) {\r\n            var oWnd = $find('");
            writer.Write(GeneralWindow.ClientID);
            // OnAutoCompleteClientLoad sets autocomplete to "new-password" on the box element and
            // on its "_Input" child; both autocomplete boxes name it as their OnClientLoad.
            writer.Write("');\r\n            oWnd.SetTitle(title);\r\n            oWnd.setUrl(navUrl);\r\n            oWnd.show();\r\n        }\r\n\r\n        function OnAutoCompleteClientLoad(sender, args) {\r\n            $get(sender.get_id()).setAttribute(\"autocomplete\", \"new-password\");\r\n            $get(sender.get_id() + \"_Input\").setAttribute(\"autocomplete\", \"new-password\");\r\n        }\r\n\r\n        function openRadEmailWindow(title) {\r\n            var oWnd = $find('");
            writer.Write(RadEmailWindow.ClientID);
            // hideRadwindow hides the email window and sets it back to modal.
            writer.Write("');\r\n            oWnd.SetTitle(title);\r\n            oWnd.show();\r\n        }\r\n\r\n        function hideRadwindow() {\r\n            var ocw = $find('");
            writer.Write(RadEmailWindow.ClientID);
            writer.Write("');\r\n            ocw.hide();\r\n            ocw.set_modal(true);\r\n        }\r\n\r\n        function validateMultipleEmailsCommaSeparated(sender, args) {\r\n            var value = args.Value.trim();\r\n            if (value != '') {\r\n                var result = value.split(';');\r\n                for (var i = 0; i < result.length; i++) {\r\n                    if (result[i] != '') {\r\n                        if (!validateEmail(result[i].trim())) {\r\n                            args.IsValid = false;\r\n                            value = \"\";\r\n                            return;\r\n                        }\r\n                    }\r\n                }\r\n            }\r\n            args.IsValid = true;\r\n        }\r\n\r\n        function validateEmail(field) {\r\n            var regex = /^[a-zA-Z0-9._-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,5}$/;\r\n            return (regex.test(field)) ? true : false;\r\n        }\r\n\r\n        function fixEditor() {\r\n            $find(\"");
            // fixEditor calls onParentNodeChanged on the message editor's client object; the email
            // window runs it on every show through OnClientShow.
            writer.Write(txtMessage.ClientID);
            writer.Write("\").onParentNodeChanged();\r\n        }\r\n\r\n        function OnClientLoad(editor, outerDiv) {\r\n            editor.set_mode(3);\r\n        }\r\n    </script>\r\n");
        }

        #endregion

        #region Case title and status

        /// <summary>
        /// Favourite star control shown beside the case number in the header.
        /// </summary>
        private general_starfavourite_ascx BuildStarForDetails() {
            var star = new general_starfavourite_ascx();
            starForDetails = star;
            star.InitializeAsUserControl(Page);
            star.ID = "starForDetails";
            return star;
        }

        /// <summary>
        /// Literals emit their Text with no wrapping element; this one and the title literal render
        /// nothing until code assigns them.
        /// </summary>
        private Literal BuildCaseNumLiteral() {
            var literal = new Literal();
            lblCaseNum = literal;
            literal.ID = "lblCaseNum";
            return literal;
        }

        private Literal BuildCaseTitleLiteral() {
            var literal = new Literal();
            lblCaseTitle = literal;
            literal.ID = "lblCaseTitle";
            return literal;
        }

        /// <summary>
        /// The style pair goes into Attributes, and the "(Archived)" literal becomes the label's
        /// Text through Label's handling of parsed literals. The label is visible by default, so
        /// code must hide it for cases that are not archived.
        /// </summary>
        private Label BuildArchivedLabel() {
            var label = new Label();
            litArchived = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "litArchived";
            SetAttribute(label, "Style", "margin-left: 12px; color: red");
            AddText(label, "(Archived)");
            return label;
        }

        /// <summary>
        /// AssociatedControlID makes the label render as a label element whose "for" points at
        /// ddlStatus; the ID is looked up in the same naming container at render, which holds
        /// because both sit on the root.
        /// </summary>
        private Label BuildStatusLabel() {
            var label = new Label();
            lblStatus = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblStatus";
            label.AssociatedControlID = "ddlStatus";
            label.CssClass = "oc-subheader-small";
            return label;
        }

        /// <summary>
        /// Status picker whose items are supplied elsewhere; lnkSave sits beside it in the same
        /// row.
        /// </summary>
        private OC.OCCombobox BuildStatusCombo() {
            var combo = new OC.OCCombobox();
            ddlStatus = combo;
            combo.ApplyStyleSheetSkin(Page);
            combo.ID = "ddlStatus";
            return combo;
        }

        private void BuildSaveButtonContent(Control container) {
            AddText(container, "\r\n                        <i class=\"icon-oc-save\"></i>Save&nbsp;\r\n                    ");
        }

        /// <summary>
        /// Save button drawn as the primary standard button, with its icon and text supplied by
        /// BuildSaveButtonContent.
        /// </summary>
        private OC.OcButton BuildSaveButton() {
            var button = new OC.OcButton();
            lnkSave = button;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildSaveButtonContent);
            button.ID = "lnkSave";
            button.CssClass = "m-t-0 m-l-4 m-r-4";
            button.Primary = true;
            button.ButtonType = Rad.RadButtonType.StandardButton;
            return button;
        }

        private void BuildRefreshButtonContent(Control container) {
            AddText(container, "\r\n                        <i class=\"icon-oc-refresh\"></i>\r\n                    ");
        }

        /// <summary>
        /// No ButtonType is set, so the OcButton default applies; with view state off, anything
        /// changed on it must be set again on each request.
        /// </summary>
        private OC.OcButton BuildRefreshButton() {
            var button = new OC.OcButton();
            btnRefresh = button;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildRefreshButtonContent);
            button.ID = "btnRefresh";
            button.EnableViewState = false;
            button.ToolTip = "Refresh";
            button.CssClass = "imageButton m-t-0 m-l-4 m-r-4";
            return button;
        }

        #endregion

        #region Tabs

        /// <summary>
        /// Tabs carry only text, with no ID or value, so code can tell them apart only by position
        /// or text.
        /// </summary>
        private OC.OCTab BuildTab(string text) {
            var tab = new OC.OCTab();
            tab.ApplyStyleSheetSkin(Page);
            tab.Text = text;
            return tab;
        }

        /// <summary>
        /// Order matters: tab N selects page view N of RadMultiPage1, so Details, Attachments,
        /// Track Time and Notes show RadPageView1, RadPageView3, OCPageView2 and OCPageView1 in
        /// turn; reordering one list without the other mismatches tabs and pages.
        /// </summary>
        private void BuildTabs(Rad.RadTabCollection tabs) {
            tabs.Add(BuildTab("Details"));
            tabs.Add(BuildTab("Attachments"));
            tabs.Add(BuildTab("Track Time"));
            tabs.Add(BuildTab("Notes"));
        }

        /// <summary>
        /// MultiPageID links the strip to the multipage by ID at run time, which is why the
        /// multipage can be built after the strip; scrolling keeps the strip usable when tabs
        /// overflow its width.
        /// </summary>
        private OC.OCTabStrip BuildTabStrip() {
            var tabStrip = new OC.OCTabStrip();
            rts = tabStrip;
            tabStrip.ApplyStyleSheetSkin(Page);
            tabStrip.ID = "rts";
            tabStrip.ScrollChildren = true;
            tabStrip.ScrollButtonsPosition = Rad.TabStripScrollButtonsPosition.Middle;
            tabStrip.MultiPageID = "RadMultiPage1";
            BuildTabs(tabStrip.Tabs);
            return tabStrip;
        }

        #endregion

        #region Details page

        private void BuildEditButtonContent(Control container) {
            AddText(container, "\r\n                                        <i class=\"icon-oc-edit buttonIcon\"></i>Modify&nbsp;\r\n                                    ");
        }

        /// <summary>
        /// "alternatetext" is set as a raw attribute and rendered verbatim; view state is off, so
        /// visibility or enabling must be applied on every request.
        /// </summary>
        private OC.OcButton BuildEditButton() {
            var button = new OC.OcButton();
            btnEdit = button;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildEditButtonContent);
            button.ID = "btnEdit";
            button.Primary = true;
            SetAttribute(button, "alternatetext", "Modify");
            button.EnableViewState = false;
            button.ButtonType = Rad.RadButtonType.StandardButton;
            return button;
        }

        private void BuildDeleteButtonContent(Control container) {
            AddText(container, "\r\n                                        <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                                    ");
        }

        /// <summary>
        /// Delete button built like the edit button, but not marked primary.
        /// </summary>
        private OC.OcButton BuildDeleteButton() {
            var button = new OC.OcButton();
            btnDelete = button;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildDeleteButtonContent);
            button.ID = "btnDelete";
            SetAttribute(button, "alternatetext", "Remove this Case");
            button.EnableViewState = false;
            button.ButtonType = Rad.RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// A DataBoundLiteralControl with 4 static and 3 bound slots renders static 0, bound 0,
        /// static 1, bound 1, static 2, bound 2, static 3. That produces a table row whose class is
        /// bound 0, with bound 1 followed by a colon in the left cell and bound 2 in the right
        /// cell. Only DataBindFieldRow fills the bound slots.
        /// </summary>
        private DataBoundLiteralControl BuildFieldRow() {
            var row = new DataBoundLiteralControl(4, 3) { TemplateControl = this };
            row.SetStaticString(0, "\r\n                                <tr class=\"");
            row.SetStaticString(1, "\" style=\"height: 25px;\">\r\n                                    <td class=\"repeater_cell_left\">\r\n                                        ");
            row.SetStaticString(2, ":\r\n                                    </td>\r\n                                    <td class=\"repeater_cell_right\">\r\n                                        ");
            row.SetStaticString(3, "\r\n                                    </td>\r\n                                </tr>\r\n                            ");
            row.DataBinding += DataBindFieldRow;
            return row;
        }

        /// <summary>
        /// Runs while each repeater item is data bound; Eval reads the current data item, so
        /// calling it outside data binding throws. The row class follows item parity: index 0 gets
        /// "", index 1 "alternate_row", index 2 "" again. "key" and "value" are converted with the
        /// current culture and HTML encoded; a null value becomes "" and the cell renders empty.
        /// </summary>
        public void DataBindFieldRow(object sender, EventArgs e) {
            var row = (DataBoundLiteralControl)sender;
            var item = (RepeaterItem)row.BindingContainer;
            row.SetDataBoundString(0, item.ItemIndex % 2 == 0 ? "" : "alternate_row");
            row.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(Convert.ToString(Eval("key"), CultureInfo.CurrentCulture)));
            row.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(Convert.ToString(Eval("value"), CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Called once per repeater item, so each item gets its own row control and its own
        /// DataBinding handler.
        /// </summary>
        private void BuildFieldTemplate(Control container) {
            AddChild(container, BuildFieldRow());
        }

        /// <summary>
        /// Only an ItemTemplate is given; rows appear after code sets a data source and calls
        /// DataBind, and an empty source leaves just the buttons row in the table.
        /// </summary>
        private Repeater BuildFieldsRepeater() {
            var repeater = new Repeater();
            rptFields = repeater;
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildFieldTemplate);
            repeater.ID = "rptFields";
            return repeater;
        }

        /// <summary>
        /// The repeater rows render inside the table opened here; "rowButtons" is plain HTML, not a
        /// server control, so code cannot reach it by ID.
        /// </summary>
        private OC.OCPageView BuildDetailsPageView() {
            var pageView = new OC.OCPageView();
            RadPageView1 = pageView;
            pageView.ApplyStyleSheetSkin(Page);
            pageView.ID = "RadPageView1";
            pageView.Width = Unit.Pixel(700);
            pageView.CssClass = "detailsPageView";
            AddText(pageView, "\r\n                    <table width=\"100%\">\r\n                        <tr id=\"rowButtons\">\r\n                            <td colspan=\"2\" class=\"p-b-16 t-center\">\r\n                                ");
            AddChild(pageView, BuildEditButton());
            AddText(pageView, "\r\n                                &nbsp;\r\n                                ");
            AddChild(pageView, BuildDeleteButton());
            AddText(pageView, "\r\n                                &nbsp;\r\n                                \r\n                            </td>\r\n                        </tr>\r\n                        ");
            AddChild(pageView, BuildFieldsRepeater());
            AddText(pageView, "\r\n                    </table>\r\n\r\n                ");
            return pageView;
        }

        #endregion

        #region Attachments page

        /// <summary>
        /// Warning control that starts hidden and renders only once code sets Visible to true.
        /// </summary>
        private usercontrol_guardwarning_ascx BuildFreeWarning() {
            var warning = new usercontrol_guardwarning_ascx();
            free = warning;
            warning.InitializeAsUserControl(Page);
            warning.ID = "free";
            warning.Visible = false;
            return warning;
        }

        /// <summary>
        /// Document attach control placed in the single cell of tblContent.
        /// </summary>
        private general_document_documentattach_ascx BuildDocumentAttach() {
            var attach = new general_document_documentattach_ascx();
            docatch = attach;
            attach.InitializeAsUserControl(Page);
            attach.ID = "docatch";
            return attach;
        }

        /// <summary>
        /// The "td" constructor argument sets the tag name; the cell holds only the attach control
        /// between whitespace literals.
        /// </summary>
        private HtmlTableCell BuildAttachCell() {
            var cell = new HtmlTableCell("td");
            AddText(cell, "\r\n                                ");
            AddChild(cell, BuildDocumentAttach());
            AddText(cell, "\r\n                            ");
            return cell;
        }

        private HtmlTableRow BuildAttachRow() {
            var row = new HtmlTableRow();
            row.Cells.Add(BuildAttachCell());
            return row;
        }

        /// <summary>
        /// A server-side table with one row and one cell, so code can reach tblContent, for example
        /// to hide the attach area while the warning shows.
        /// </summary>
        private HtmlTable BuildContentTable() {
            var table = new HtmlTable();
            tblContent = table;
            table.ID = "tblContent";
            SetAttribute(table, "class", "m-t-16");
            table.Rows.Add(BuildAttachRow());
            return table;
        }

        /// <summary>
        /// Attachments page: the hidden warning followed by the attachments table, in that order.
        /// </summary>
        private OC.OCPageView BuildAttachmentsPageView() {
            var pageView = new OC.OCPageView();
            RadPageView3 = pageView;
            pageView.ApplyStyleSheetSkin(Page);
            pageView.ID = "RadPageView3";
            pageView.Width = Unit.Pixel(700);
            pageView.CssClass = "attachmentsPageView";
            AddText(pageView, "\r\n                    ");
            AddChild(pageView, BuildFreeWarning());
            AddText(pageView, "\r\n                    ");
            AddChild(pageView, BuildContentTable());
            AddText(pageView, "\r\n                ");
            return pageView;
        }

        #endregion

        #region Track time and notes pages

        /// <summary>
        /// Time tracking control for the Track Time tab, initialised like the other user controls
        /// created with new.
        /// </summary>
        private general_task_tracktimecontrol_ascx BuildTrackTimeControl() {
            var trackTime = new general_task_tracktimecontrol_ascx();
            trackTimectrl = trackTime;
            trackTime.InitializeAsUserControl(Page);
            trackTime.ID = "trackTimectrl";
            return trackTime;
        }

        /// <summary>
        /// Third page view, selected by the Track Time tab; 750 pixels wide against 700 for the
        /// first two.
        /// </summary>
        private OC.OCPageView BuildTrackTimePageView() {
            var pageView = new OC.OCPageView();
            OCPageView2 = pageView;
            pageView.ApplyStyleSheetSkin(Page);
            pageView.ID = "OCPageView2";
            pageView.Width = Unit.Pixel(750);
            AddText(pageView, "\r\n                    ");
            AddChild(pageView, BuildTrackTimeControl());
            AddText(pageView, "\r\n                ");
            return pageView;
        }

        private general_note_noteslist_ascx BuildNotesControl() {
            var notes = new general_note_noteslist_ascx();
            ctrlNotes = notes;
            notes.InitializeAsUserControl(Page);
            notes.ID = "ctrlNotes";
            return notes;
        }

        /// <summary>
        /// Fourth page view, selected by the Notes tab.
        /// </summary>
        private OC.OCPageView BuildNotesPageView() {
            var pageView = new OC.OCPageView();
            OCPageView1 = pageView;
            pageView.ApplyStyleSheetSkin(Page);
            pageView.ID = "OCPageView1";
            pageView.Width = Unit.Pixel(750);
            AddText(pageView, "\r\n                    ");
            AddChild(pageView, BuildNotesControl());
            AddText(pageView, "\r\n                ");
            return pageView;
        }

        /// <summary>
        /// SelectedIndex 0 shows the Details page first. The page views are added in tab order,
        /// details, attachments, track time, notes, which is what keeps each tab aligned with its
        /// page.
        /// </summary>
        private OC.OCMultiPage BuildMultiPage() {
            var multiPage = new OC.OCMultiPage();
            RadMultiPage1 = multiPage;
            multiPage.ApplyStyleSheetSkin(Page);
            multiPage.ID = "RadMultiPage1";
            multiPage.SelectedIndex = 0;
            AddText(multiPage, "\r\n                ");
            AddChild(multiPage, BuildDetailsPageView());
            AddText(multiPage, "\r\n\r\n                ");
            AddChild(multiPage, BuildAttachmentsPageView());
            AddText(multiPage, "\r\n                ");
            AddChild(multiPage, BuildTrackTimePageView());
            AddText(multiPage, "\r\n                ");
            AddChild(multiPage, BuildNotesPageView());
            AddText(multiPage, "\r\n            ");
            return multiPage;
        }

        #endregion

        #region Share panel

        /// <summary>
        /// Tooltip control placed next to the "Cc mail to" caption.
        /// </summary>
        private usercontrol_tooltip_ascx BuildCcToolTip() {
            var toolTip = new usercontrol_tooltip_ascx();
            toolTipCCMailTo = toolTip;
            toolTip.InitializeAsUserControl(Page);
            toolTip.ID = "toolTipCCMailTo";
            return toolTip;
        }

        /// <summary>
        /// Token entry box for Cc addresses: free text is allowed, tokens split on ",", and
        /// suggestions match anywhere in the text. Height goes in as a raw attribute. This box is
        /// comma separated while the email window's box uses ";", and the client validator checks
        /// only the latter.
        /// </summary>
        private Rad.RadAutoCompleteBox BuildCcEmailsBox() {
            var box = new Rad.RadAutoCompleteBox();
            radAutoCompleteEmails = box;
            box.ApplyStyleSheetSkin(Page);
            box.ID = "radAutoCompleteEmails";
            box.Width = Unit.Pixel(250);
            SetAttribute(box, "Height", "180px");
            box.EmptyMessage = "Enter email addresses to send";
            box.InputType = Rad.RadAutoCompleteInputType.Token;
            box.AllowCustomEntry = true;
            box.Delimiter = ",";
            box.Filter = Rad.RadAutoCompleteFilter.Contains;
            box.OnClientLoad = "OnAutoCompleteClientLoad";
            box.DropDownHeight = Unit.Pixel(30);
            return box;
        }

        /// <summary>
        /// Text is what the user sees; Value ("btnCheckUrl" and so on) is what code must compare to
        /// tell which share action was chosen.
        /// </summary>
        private OC.OCToolBarButton BuildShareButton(string text, string value, string toolTip) {
            var button = new OC.OCToolBarButton();
            button.ApplyStyleSheetSkin(Page);
            button.Text = text;
            button.Value = value;
            button.Height = Unit.Pixel(30);
            button.ToolTip = toolTip;
            return button;
        }

        /// <summary>
        /// Three share actions, added in display order: check URL, copy to clipboard and email.
        /// </summary>
        private void BuildShareButtons(Rad.RadToolBarButtonCollection buttons) {
            buttons.Add(BuildShareButton("Check Url", "btnCheckUrl", "Click here to check url."));
            buttons.Add(BuildShareButton("Copy to Clipboard", "btnCopyClipBoard", "Click to copy url to clipboard."));
            buttons.Add(BuildShareButton("Email", "btnEmail", "Click to send email."));
        }

        private OC.OCToolBarDropDown BuildShareDropDown() {
            var dropDown = new OC.OCToolBarDropDown();
            dropDown.ApplyStyleSheetSkin(Page);
            dropDown.Text = "Share";
            BuildShareButtons(dropDown.Buttons);
            return dropDown;
        }

        /// <summary>
        /// View state can be off because the toolbar and its items are rebuilt on every request by
        /// BuildControlTree.
        /// </summary>
        private OC.OCToolBar BuildShareToolBar() {
            var toolBar = new OC.OCToolBar();
            shareToolBar = toolBar;
            toolBar.ApplyStyleSheetSkin(Page);
            toolBar.ID = "shareToolBar";
            toolBar.EnableViewState = false;
            toolBar.Width = Unit.Pixel(77);
            toolBar.CssClass = "tAlignRight";
            toolBar.Items.Add(BuildShareDropDown());
            return toolBar;
        }

        /// <summary>
        /// Groups the Cc box and the share toolbar into one two-row table inside the panel.
        /// </summary>
        private OC.OCAjaxPanel BuildAjaxPanel() {
            var panel = new OC.OCAjaxPanel();
            radAjaxPanel = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "radAjaxPanel";
            AddText(panel, "\r\n                <table>\r\n                    <tr>\r\n                        <td>Cc mail to: \r\n                                        ");
            AddChild(panel, BuildCcToolTip());
            AddText(panel, "\r\n                            ");
            AddChild(panel, BuildCcEmailsBox());
            AddText(panel, "\r\n                        </td>\r\n                    </tr>\r\n\r\n                    <tr>\r\n                        <td class=\"local-shareToolbar p-t-32\">\r\n                            ");
            AddChild(panel, BuildShareToolBar());
            AddText(panel, "\r\n                        </td>\r\n                    </tr>\r\n                    \r\n                </table>\r\n            ");
            return panel;
        }

        #endregion

        #region Windows

        /// <summary>
        /// No URL is set here; openRadWindow supplies title and URL on the client each time it
        /// opens the window.
        /// </summary>
        private OC.OCWindow BuildGeneralWindow() {
            var window = new OC.OCWindow();
            GeneralWindow = window;
            window.ApplyStyleSheetSkin(Page);
            window.ID = "GeneralWindow";
            window.Modal = true;
            window.Behaviors = Rad.WindowBehaviors.Close | Rad.WindowBehaviors.Move;
            window.Width = Unit.Pixel(700);
            window.Height = Unit.Pixel(400);
            window.VisibleStatusbar = false;
            return window;
        }

        /// <summary>
        /// Starts without a URL; showRadWindow loads PopUpUrl into it on the client before showing
        /// it.
        /// </summary>
        private Rad.RadWindow BuildTrackTimeWindow() {
            var window = new Rad.RadWindow();
            radTrackTime = window;
            window.ApplyStyleSheetSkin(Page);
            window.ID = "radTrackTime";
            window.Behaviors = Rad.WindowBehaviors.Close | Rad.WindowBehaviors.Move;
            window.Width = Unit.Pixel(700);
            window.Height = Unit.Pixel(540);
            window.Modal = true;
            window.Title = "Track time";
            window.VisibleStatusbar = false;
            window.CssClass = "RadWindow_Default";
            return window;
        }

        /// <summary>
        /// ControlToValidate is an ID resolved in the validator's naming container when validation
        /// runs; it works because the validator and radSendEmailFromShare are both created in the
        /// email window template. The client check runs validateMultipleEmailsCommaSeparated, and
        /// only for EmailSendGroup.
        /// </summary>
        private CustomValidator BuildEmailValidator() {
            var validator = new CustomValidator();
            valtxtDescAreaCust = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = "valtxtDescAreaCust";
            validator.ErrorMessage = "*Invalid email address";
            validator.ValidationGroup = "EmailSendGroup";
            validator.ControlToValidate = "radSendEmailFromShare";
            validator.ClientValidationFunction = "validateMultipleEmailsCommaSeparated";
            return validator;
        }

        /// <summary>
        /// Dynamic display takes no space until the error shows; the required check covers the
        /// empty case that the custom validator passes as valid.
        /// </summary>
        private RequiredFieldValidator BuildRequiredValidator() {
            var validator = new RequiredFieldValidator();
            RequiredFieldValidator = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = "RequiredFieldValidator";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ValidationGroup = "EmailSendGroup";
            validator.CssClass = "error";
            SetAttribute(validator, "Style", "padding: 0px;");
            validator.ForeColor = System.Drawing.Color.Red;
            validator.ErrorMessage = "**Please fill empty field.";
            validator.ControlToValidate = "radSendEmailFromShare";
            SetAttribute(validator, "ValidateEmptyText", "true");
            return validator;
        }

        /// <summary>
        /// Empty literal inside the email form; it renders nothing until code sets its Text.
        /// </summary>
        private Literal BuildCloseWindowLiteral() {
            var literal = new Literal();
            litCloseWindow = literal;
            literal.TemplateControl = this;
            literal.ID = "litCloseWindow";
            return literal;
        }

        private Label BuildSendToLabel() {
            var label = new Label();
            lblSendTo = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblSendTo";
            label.Text = "Send to ";
            return label;
        }

        /// <summary>
        /// The ";" delimiter matches the split in validateMultipleEmailsCommaSeparated, so tokens
        /// entered here are validated one by one.
        /// </summary>
        private Rad.RadAutoCompleteBox BuildSendToBox() {
            var box = new Rad.RadAutoCompleteBox();
            radSendEmailFromShare = box;
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(Page);
            box.ID = "radSendEmailFromShare";
            box.Width = Unit.Pixel(580);
            box.EmptyMessage = "Enter email addresses separated by ;";
            box.InputType = Rad.RadAutoCompleteInputType.Token;
            box.AllowCustomEntry = true;
            box.Delimiter = ";";
            box.OnClientLoad = "OnAutoCompleteClientLoad";
            box.Filter = Rad.RadAutoCompleteFilter.Contains;
            return box;
        }

        private Label BuildSubjectLabel() {
            var label = new Label();
            lblSubject = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblSubject";
            label.Text = "Subject";
            return label;
        }

        /// <summary>
        /// Subject prefilled with a default the user may edit before sending.
        /// </summary>
        private TextBox BuildSubjectTextBox() {
            var textBox = new TextBox();
            txtSubject = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = "txtSubject";
            textBox.Text = "[LorriLia] An issue has been shared with you";
            textBox.Width = Unit.Pixel(580);
            return textBox;
        }

        private Label BuildMessageLabel() {
            var label = new Label();
            lblMessage = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblMessage";
            label.Text = "Message";
            return label;
        }

        /// <summary>
        /// Rows and Columns are raw attributes; the toolbar comes from the tools file, and
        /// OnClientLoad names the script function emitted in RenderScriptBlock.
        /// </summary>
        private OC.OCEditor BuildMessageEditor() {
            var editor = new OC.OCEditor();
            txtMessage = editor;
            editor.TemplateControl = this;
            editor.ApplyStyleSheetSkin(Page);
            editor.ID = "txtMessage";
            editor.Width = Unit.Pixel(580);
            SetAttribute(editor, "Rows", "5");
            SetAttribute(editor, "Columns", "60");
            editor.CssClass = "align";
            editor.Height = Unit.Pixel(300);
            editor.ToolsFile = "~/App_Data/ToolsFile.xml";
            editor.OnClientLoad = "OnClientLoad";
            return editor;
        }

        /// <summary>
        /// ValidationGroup limits the check on click to the two EmailSendGroup validators, so
        /// validators elsewhere on the page do not block sending; "Primary" is rendered as a raw
        /// HTML attribute.
        /// </summary>
        private Button BuildSendButton() {
            var button = new Button();
            btnSend = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "btnSend";
            button.Text = "Send";
            button.EnableViewState = false;
            SetAttribute(button, "Primary", "true");
            button.ValidationGroup = "EmailSendGroup";
            return button;
        }

        /// <summary>
        /// No NavigateUrl is set, so the anchor renders without href; the pointer class keeps the
        /// hand cursor over it.
        /// </summary>
        private HyperLink BuildCancelLink() {
            var link = new HyperLink();
            hypCancel = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "hypCancel";
            link.Text = "Cancel";
            link.CssClass = "cancel-link pointer";
            return link;
        }

        /// <summary>
        /// Body of the email window's template. Every control in it shares the template's naming
        /// container, which lets the validators find radSendEmailFromShare by ID. Fields such as
        /// txtMessage are assigned only when the window instantiates this template, and
        /// RenderScriptBlock relies on txtMessage by then.
        /// </summary>
        private void BuildEmailWindowContent(Control container) {
            AddText(container, "\r\n        <table style=\"padding: 5px;\">\r\n            <tr>\r\n                <td>\r\n                    ");
            AddChild(container, BuildEmailValidator());
            AddText(container, "\r\n                    ");
            AddChild(container, BuildRequiredValidator());
            AddText(container, "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        ");
            AddChild(container, BuildCloseWindowLiteral());
            AddText(container, "\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <fieldset class=\"inputForm\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            AddChild(container, BuildSendToLabel());
            AddText(container, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            AddChild(container, BuildSendToBox());
            AddText(container, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            AddChild(container, BuildSubjectLabel());
            AddText(container, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            AddChild(container, BuildSubjectTextBox());
            AddText(container, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            AddChild(container, BuildMessageLabel());
            AddText(container, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            AddChild(container, BuildMessageEditor());
            AddText(container, "\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"p-t-24\">\r\n                    ");
            AddChild(container, BuildSendButton());
            AddText(container, "&nbsp;\r\n                       &nbsp;    \r\n                    ");
            AddChild(container, BuildCancelLink());
            AddText(container, "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
        }

        /// <summary>
        /// The form lives in ContentTemplate, built by BuildEmailWindowContent; OnClientShow runs
        /// fixEditor every time the window opens.
        /// </summary>
        private Rad.RadWindow BuildEmailWindow() {
            var window = new Rad.RadWindow();
            RadEmailWindow = window;
            window.ApplyStyleSheetSkin(Page);
            window.ContentTemplate = new CompiledTemplateBuilder(BuildEmailWindowContent);
            window.ID = "RadEmailWindow";
            window.Modal = true;
            window.Behaviors = Rad.WindowBehaviors.Close | Rad.WindowBehaviors.Move;
            window.Width = Unit.Pixel(750);
            window.Height = Unit.Pixel(500);
            window.OnClientShow = "fixEditor";
            return window;
        }

        #endregion

        #region Control tree

        /// <summary>
        /// Each AddText and AddChild appends in sequence, so call order is rendering order: styles,
        /// header bar, notify, scripts, main table, then the three windows. The script block
        /// renders before the windows yet can use their ClientIDs, because it writes at render
        /// time, once all fields are set.
        /// </summary>
        private void BuildControlTree(general_tracker_viewcasectrl2_ascx root) {
            AddText(root, "\r\n\r\n<style type=\"text/css\">\r\n    .repeater_cell_left {\r\n        padding: 0 10px 0 10px;\r\n        white-space: nowrap;\r\n        opacity: 0.8;\r\n        vertical-align: top;\r\n    }\r\n\r\n    .repeater_cell_right {\r\n        text-align: left;\r\n        padding-right: 10px;\r\n        vertical-align: top;\r\n        max-width: 800px;\r\n        word-wrap: break-word;\r\n    }\r\n\r\n    .local-backButton {\r\n        padding-bottom: 34px;\r\n        padding-right: 5px;\r\n    }\r\n\r\n    .local-heading {\r\n        padding-top: 2px !important;\r\n        margin-bottom: 5px;\r\n        margin-top: 0px;\r\n    }\r\n\r\n    .local-shareToolbar {\r\n        vertical-align: top;\r\n        padding-left: 10px;\r\n        padding-top: 5px\r\n    }\r\n\r\n    .RadAutoCompleteBox .racRemoveTokenLink {\r\n        top: auto;\r\n    }\r\n\r\n    .pointer {\r\n        cursor: pointer;\r\n    }\r\n\r\n    .RadToolBar {\r\n        padding: 0px !important;\r\n    }\r\n</style>\r\n<fieldset class=\"stickyBar\">\r\n    <div>\r\n        <div class=\"d-inline-block\">\r\n            ");
            AddChild(root, BuildBackButton());
            AddText(root, "\r\n            <div class=\"d-inline-block p-t-2\">\r\n                ");
            AddChild(root, BuildProjectNameLabel());
            AddText(root, "\r\n            </div>\r\n        </div>\r\n        <div class=\"d-inline-block f-right\">\r\n            ");
            AddChild(root, BuildActivityStream());
            AddText(root, "\r\n        </div>\r\n    </div>\r\n</fieldset>\r\n");
            AddChild(root, BuildFormDecorator());
            AddText(root, "\r\n\r\n");
            AddChild(root, BuildNotify());
            AddText(root, "\r\n");
            AddChild(root, BuildScriptBlock());
            AddText(root, "\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td class=\"v-align-top\">\r\n            <div class=\"oc-header\">\r\n                <span style=\"display: inline-flex;\">\r\n                    ");
            AddChild(root, BuildStarForDetails());
            AddText(root, "\r\n                </span>\r\n                ");
            AddChild(root, BuildCaseNumLiteral());
            AddText(root, "\r\n                ");
            AddChild(root, BuildCaseTitleLiteral());
            AddText(root, "\r\n                ");
            AddChild(root, BuildArchivedLabel());
            AddText(root, "\r\n            </div>\r\n        </td>\r\n        <td class=\"p-t-4\">\r\n            <div class=\"nowrap\">\r\n                ");
            AddChild(root, BuildStatusLabel());
            AddText(root, "\r\n                ");
            AddChild(root, BuildStatusCombo());
            AddText(root, "\r\n\r\n                ");
            AddChild(root, BuildSaveButton());
            AddText(root, "\r\n                ");
            AddChild(root, BuildRefreshButton());
            AddText(root, "\r\n            </div>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16 p-r-32 v-align-top\">\r\n            ");
            AddChild(root, BuildTabStrip());
            AddText(root, "\r\n\r\n            ");
            AddChild(root, BuildMultiPage());
            AddText(root, "\r\n        </td>\r\n        <td class=\"p-t-32 vAlignTop\">\r\n            ");
            AddChild(root, BuildAjaxPanel());
            AddText(root, "\r\n\r\n\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            AddChild(root, BuildGeneralWindow());
            AddText(root, "\r\n\r\n");
            AddChild(root, BuildTrackTimeWindow());
            AddText(root, "\r\n\r\n");
            AddChild(root, BuildEmailWindow());
            AddText(root, "\r\n");
        }

        /// <summary>
        /// Called before Init on every new instance, so the whole tree exists in time to load view
        /// state and posted values; base runs first, then the children are added to this control.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        #endregion
    }
}

#pragma warning restore 1591
