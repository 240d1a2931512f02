/*
 * Builds the whole control tree of the campaign details page in code instead of from parsed
 * markup. FrameworkInitialize sets the string resource and then calls BuildPage, which nests head,
 * body and form. The form builder then calls one helper per region: the header row, the tools
 * cell, the widget and children tables, the photo column and the modal windows. Each helper
 * creates its controls, stores them in fields so the rest of the page can reach them, and appends
 * them with AddContent, which turns plain strings into literal markup. The order of the arguments
 * in each AddContent call is the order in which they render.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Layout of the campaign details page
    /// </summary>
    public class crm_campaign_campaign_aspx : LorriLia.CRM.Campaign.Campaign, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// CellIndent goes before a control inside a cell and CellEnd goes before the closing td.
        /// They only shape the whitespace of the rendered HTML.
        /// </summary>
        private const string CellIndent = "\r\n                                ";
        private const string CellEnd = "\r\n                            ";
        /// <summary>
        /// Put at the start of each action-button cell, this 275px padded span pushes the Modify,
        /// Clone and Delete buttons to the right.
        /// </summary>
        private const string ButtonsSpacer = "\r\n                                <span style=\"padding-left: 275px;\">&nbsp;</span>\r\n                                ";

        private static bool initialized;
        private static object stringResource;

        // The controls of the markup that the code-behind does not declare.
        protected HtmlTableCell tdTools;
        protected OCToolBar newItemsToolBar;
        protected HtmlTableRow rowButtons;
        protected HtmlTableCell tblPhoto;
        protected HtmlTable tblDesign;
        protected general_importexportitem_ascx eiEmailHistory;
        protected HtmlTable tblEmailHistory;
        protected HtmlTable tblTags;
        protected Label Localize1;
        protected OCWindow RadWindowManager1;
        /// <summary>
        /// Assigned only inside BuildHistoryTemplate, which runs when the window instantiates its
        /// content template, so this field is not set by BuildPage itself.
        /// </summary>
        protected general_metabase_result_ascx history;

        public crm_campaign_campaign_aspx()
        {
            // The page's directory comes from this path, and the "~/" image URLs below resolve
            // against the application root relative to it.
            AppRelativeVirtualPath = "~/CRM/Campaign/campaign.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, so every handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The base call runs first. The string resource pointer must then be set before BuildPage,
        /// because CreateResourceBasedLiteralControl reads its text from that resource by offset
        /// and length.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
        }

        private void BuildPage()
        {
            // View state and event validation are turned off for the whole page, so postbacks are
            // not checked against registered values. The navigation and action buttons also turn
            // off their own view state.
            EnableViewState = false;
            EnableEventValidation = false;
            // Runs before any control is created, so a culture chosen here already applies while
            // the tree is built.
            InitializeCulture();
            AddContent(this,
                "\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                BuildHead(),
                "\r\n",
                BuildBody(),
                "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            head = new HtmlHead("head");
            head.ID = "head";
            // The empty HtmlTitle gives Page.Title an element to fill, since a title only renders
            // through a server-side head.
            AddContent(head, CreateResourceBasedLiteralControl(0, 501, true), new HtmlTitle());
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            // The body holds only the form, padded with whitespace literals on both sides.
            AddContent(body, "\r\n    ", BuildForm(), "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            ocform = new HtmlForm();
            ocform.ID = "ocform";

            ZenreNoResource1 = Skinned(new ZenreNoResource(), "ZenreNoResource1");
            ZenreNoResource1.IsBasicFunctions = true;

            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            // With page methods enabled, client script can call static web methods of this page
            // through the script manager's generated proxy.
            ScriptManager1.EnablePageMethods = true;

            // C# evaluates arguments left to right, so each control is created, initialized and
            // stored in its field in render order before AddContent receives the whole list.
            // Literal strings open and close the surrounding table and div markup, so a change
            // here must keep the tags balanced.
            AddContent(ocform,
                "\r\n        ", ZenreNoResource1,
                "\r\n        ", ScriptManager1,
                CreateResourceBasedLiteralControl(501, 532, true),
                menuup = InitUserControl(new crm_campaign_menus_ascx(), "menuup"),
                "\r\n        <table class=\"topgap metaStyleLink\">\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    ",
                notifyMsg = InitUserControl(new usercontrol_notify_ascx(), "notifyMsg"),
                "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 25px\">\r\n                <td style=\"width: 24px;\">\r\n                    ",
                BuildBackButton(),
                "\r\n                </td>\r\n                <td>\r\n                    <h4 class=\"metaHeading\" style=\"display: inline-flex;\">\r\n                        ",
                BuildNameLiteral(),
                "\r\n                        <span style=\"padding-left: 5px; padding-top: 5px;\">\r\n                            ",
                BuildStarForDetails(),
                "\r\n                        </span>\r\n                    </h4>\r\n                </td>\r\n                ",
                BuildToolsCell(),
                CreateResourceBasedLiteralControl(1033, 285, true),
                tagLinks = InitUserControl(new usercontrol_choicebar_ascx(), "tagLinks"),
                "\r\n                        </div>\r\n                    </div>\r\n                </td>\r\n                    <td>\r\n                        <div style=\"margin-left:15px\">\r\n                        ",
                btnRefresh = CreateNavigationButton("btnRefresh", "Refresh", "rbRefresh"),
                "\r\n                        ",
                btnPrevious = CreateNavigationButton("btnPrevious", "Previous Contact", "rbPrevious"),
                "\r\n                        ",
                btnNext = CreateNavigationButton("btnNext", "Next Contact", "rbNext"),
                "\r\n                    </div>\r\n                </td>\r\n                \r\n            </tr>\r\n            <tr>\r\n                <td class=\"boxBorder rfdTable\" style=\"width: 650px; vertical-align: top; border-top-left-radius: 0\">\r\n                    ",
                BuildWidgetTable(),
                "\r\n                    ",
                BuildChildrenTable(),
                "\r\n                </td>\r\n                ",
                BuildPhotoCell(),
                "\r\n            </tr>\r\n        </table>\r\n\r\n        ",
                BuildWindowManager(),
                "\r\n        ",
                RadNew = CreateWindow("RadNew", 650, 400),
                "\r\n        ",
                RadNoteNew = CreateWindow("RadNoteNew", 880, 530),
                "\r\n    ");
            return ocform;
        }

        /// <summary>
        /// The button is a 24 by 24 link-style button. Its icon fills the whole button at offset
        /// zero and swaps to a different image on hover.
        /// </summary>
        private RadButton BuildBackButton()
        {
            btnBack = Skinned(new RadButton(), "btnBack");
            btnBack.Height = Unit.Pixel(24);
            btnBack.Width = Unit.Pixel(24);
            btnBack.ButtonType = RadButtonType.LinkButton;
            btnBack.CssClass = "showBackDecoration";
            btnBack.ToolTip = "Back to List";
            btnBack.Icon.PrimaryIconUrl = "~/images/icons/small/back_20.png";
            btnBack.Icon.PrimaryHoveredIconUrl = "~/images/icons/small/back2list.png";
            btnBack.Icon.PrimaryIconLeft = Unit.Pixel(0);
            btnBack.Icon.PrimaryIconTop = Unit.Pixel(0);
            btnBack.Icon.PrimaryIconHeight = Unit.Pixel(24);
            btnBack.Icon.PrimaryIconWidth = Unit.Pixel(24);
            return btnBack;
        }

        private Literal BuildNameLiteral()
        {
            lblName = new Literal();
            lblName.ID = "lblName";
            return lblName;
        }

        /// <summary>
        /// The user control is stored in starForDetails and given a 10px left padding through its
        /// attribute collection.
        /// </summary>
        private general_starfavourite_ascx BuildStarForDetails()
        {
            general_starfavourite_ascx star = InitUserControl(new general_starfavourite_ascx(), "starForDetails");
            starForDetails = star;
            star.Attributes["style"] = "padding-left: 10px;";
            return star;
        }

        private HtmlTableCell BuildToolsCell()
        {
            // This cell floats right with a 140px right padding. It holds, in order, the Tools
            // dropdown, the New dropdown and the activity stream in a right-floated div.
            tdTools = new HtmlTableCell("td");
            tdTools.ID = "tdTools";
            tdTools.Attributes["style"] = "padding-right: 140px; float: right;";
            AddContent(tdTools,
                "\r\n                    ",
                BuildToolsToolBar(),
                "\r\n                    &nbsp;&nbsp;\r\n                ",
                BuildNewItemsToolBar(),
                "\r\n                    &nbsp;&nbsp;\r\n                    <div style=\"float: right\">\r\n                        ",
                activityStream = InitUserControl(new general_activitiesstream_ascx(), "activityStream"),
                "\r\n                    </div>\r\n                ");
            return tdTools;
        }

        private OCToolBar BuildToolsToolBar()
        {
            // All five Tools buttons are visible, and the click handler tells them apart by their
            // Value. The Csv and Print buttons pass a null tooltip, so they keep the default.
            toolsToolBar = Skinned(new OCToolBar(), "toolsToolBar");
            toolsToolBar.Items.Add(CreateDropDown("Tools",
                CreateToolBarButton("~/images/icons/Small/preview.png", "btnPreview", "Preview", "Preview", true),
                CreateToolBarButton("~/images/icons/Small/email.png", "btnSendMail", "Send E-Mails", "Send E-Mails", true),
                CreateToolBarButton("~/images/icons/Small/history.png", "btnEmailHistory", "Email History", "Email History", true),
                CreateToolBarButton("~/images/icons/Small/csv.png", "btnCsv", "Export to csv", null, true),
                CreateToolBarButton("~/images/icons/Small/printer.png", "btnPrinter", "Print", null, true)));
            return toolsToolBar;
        }

        private OCToolBar BuildNewItemsToolBar()
        {
            newItemsToolBar = Skinned(new OCToolBar(), "newItemsToolBar");
            // The client function named here runs before a New button click is processed. All four
            // New buttons are created hidden, so the dropdown shows nothing unless their Visible
            // is set to true later.
            newItemsToolBar.OnClientButtonClicking = "openNewWinContentTemplate";
            newItemsToolBar.Items.Add(CreateDropDown("New",
                CreateToolBarButton("~/images/leftbar/document_page.png", "btnDocument", "Document", null, false),
                CreateToolBarButton("~/images/leftbar/notes.png", "btnNote", "Note", null, false),
                CreateToolBarButton("~/images/buttonbar/roles.png", "btnRelationship", "Relationship", null, false),
                CreateToolBarButton("~/images/leftbar/task.png", "btnTask", "Task", null, false)));
            return newItemsToolBar;
        }

        /// <summary>
        /// The skin is applied before Text and the buttons are set, so these values win over the
        /// skin. Buttons appear in the order they are passed.
        /// </summary>
        private OCToolBarDropDown CreateDropDown(string text, params OCToolBarButton[] buttons)
        {
            OCToolBarDropDown dropDown = new OCToolBarDropDown();
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.Text = text;
            foreach (OCToolBarButton button in buttons)
            {
                dropDown.Buttons.Add(button);
            }
            return dropDown;
        }

        /// <summary>
        /// Every button is 30px high. ToolTip is set only when it is not null, and Visible is only
        /// ever switched to false, so passing true keeps the control's default visibility.
        /// </summary>
        private OCToolBarButton CreateToolBarButton(string imageUrl, string value, string text, string toolTip, bool visible)
        {
            OCToolBarButton button = new OCToolBarButton();
            button.ApplyStyleSheetSkin(this);
            button.ImageUrl = imageUrl;
            button.Value = value;
            button.Text = text;
            if (toolTip != null)
            {
                button.ToolTip = toolTip;
            }
            button.Height = Unit.Pixel(30);
            if (!visible)
            {
                button.Visible = false;
            }
            return button;
        }

        /// <summary>
        /// Refresh, Previous and Next take their icon from a CSS class rather than an image URL and
        /// keep no view state.
        /// </summary>
        private OcEmbeddedImageButton CreateNavigationButton(string id, string toolTip, string iconCssClass)
        {
            OcEmbeddedImageButton button = Skinned(new OcEmbeddedImageButton(), id);
            button.EnableViewState = false;
            button.ToolTip = toolTip;
            button.Icon.PrimaryIconCssClass = iconCssClass;
            return button;
        }

        private OcShortMediumButton CreateActionButton(string id, string alternateText, string iconUrl, string text)
        {
            OcShortMediumButton button = Skinned(new OcShortMediumButton(), id);
            // alternatetext is written as a raw attribute rather than a property, so it renders
            // into the markup exactly as given.
            button.Attributes["alternatetext"] = alternateText;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }

        /// <summary>
        /// The table has five single-cell rows in this order: a spacer, the top button row, the
        /// metabase widgets with two loading panels, a second button row whose IDs end in 1, and an
        /// empty section heading. The two button sets share captions and icons but need distinct
        /// IDs within the naming container.
        /// </summary>
        private HtmlTable BuildWidgetTable()
        {
            tblWidget = new HtmlTable();
            tblWidget.ID = "tblWidget";
            tblWidget.Width = "100%";

            tblWidget.Rows.Add(CreateRow(CreateCell("&nbsp;" + CellEnd)));

            // This is the only row that gets an ID and a field, so it alone can be reached from
            // code. The bottom button row built below has neither.
            rowButtons = new HtmlTableRow();
            rowButtons.ID = "rowButtons";
            rowButtons.Cells.Add(CreateCell(
                ButtonsSpacer,
                btnEdit = CreateActionButton("btnEdit", "Modify", "~/images/icons/Small/Edit.png", "Modify"),
                CellIndent,
                btnClone = CreateActionButton("btnClone", "Clone", "~/images/icons/Small/Copy.png", "Clone"),
                CellIndent,
                btnDelete = CreateActionButton("btnDelete", "Remove this Contact", "~/images/icons/Small/delete.png", "Delete"),
                CellEnd));
            tblWidget.Rows.Add(rowButtons);

            tblWidget.Rows.Add(CreateRow(CreateCell(
                CellIndent,
                main = InitUserControl(new general_metabase_widgets_ascx(), "main"),
                CellIndent,
                LoadingPanel1 = Skinned(new OCAjaxLoadingPanel(), "LoadingPanel1"),
                CellIndent,
                LoadingPanel2 = Skinned(new OCAjaxLoadingPanel(), "LoadingPanel2"),
                CellEnd)));

            tblWidget.Rows.Add(CreateRow(CreateCell(
                ButtonsSpacer,
                btnEdit1 = CreateActionButton("btnEdit1", "Modify", "~/images/icons/Small/Edit.png", "Modify"),
                CellIndent,
                btnClone1 = CreateActionButton("btnClone1", "Clone", "~/images/icons/Small/Copy.png", "Clone"),
                CellIndent,
                btnDelete1 = CreateActionButton("btnDelete1", "Remove this Contact", "~/images/icons/Small/delete.png", "Delete"),
                CellEnd)));

            // The cell holds an empty h4 and takes the metaSection class, so it acts as a styled
            // divider under the bottom buttons.
            HtmlTableCell sectionCell = CreateCell(CellIndent + "<h4></h4>" + CellEnd);
            sectionCell.Attributes["class"] = "metaSection";
            tblWidget.Rows.Add(CreateRow(sectionCell));

            return tblWidget;
        }

        /// <summary>
        /// The table has three rows: a spacer, the children user control and a trailing spacer.
        /// Only the top spacer spans two columns, while each row still has a single cell.
        /// </summary>
        private HtmlTable BuildChildrenTable()
        {
            tblChildren = new HtmlTable();
            tblChildren.ID = "tblChildren";

            HtmlTableCell topCell = CreateCell("&nbsp;" + CellEnd);
            topCell.ColSpan = 2;
            tblChildren.Rows.Add(CreateRow(topCell));

            tblChildren.Rows.Add(CreateRow(CreateCell(
                CellIndent,
                children = InitUserControl(new general_metabase_children_ascx(), "children"),
                CellEnd)));

            tblChildren.Rows.Add(CreateRow(CreateCell("&nbsp;" + CellEnd)));
            return tblChildren;
        }

        /// <summary>
        /// The right-hand column stacks three single-item tables (Design, Send Emails, Email
        /// History), then the campaign stats control and the tags table. Each item table gets its
        /// own padding.
        /// </summary>
        private HtmlTableCell BuildPhotoCell()
        {
            tblPhoto = new HtmlTableCell("td");
            tblPhoto.Attributes["class"] = "contactPhoto";
            tblPhoto.ID = "tblPhoto";

            eiDesignCampaign = CreateExportItem("eiDesignCampaign", "../images/icons/medium/graphic_design.png",
                "Design your Campaign", "Use the html designer and templates to design your own email campaigns");
            tblDesign = CreateItemTable("tblDesign", "padding: 30px 0px 30px 0px; border-spacing: 5px;", eiDesignCampaign);

            eiSendEmails = CreateExportItem("eiSendEmails", "../images/icons/medium/SendEmail.png",
                "Send Campaign Emails", "Send all your Campaign Emails directly through LorriLia");
            tblSendEmails = CreateItemTable("tblSendEmails", "padding: 10px 0 30px 0; border-spacing: 5px;", eiSendEmails);

            eiEmailHistory = CreateExportItem("eiEmailHistory", "../images/icons/medium/History1.png",
                "Campaign Email History", "Check all your Campaign Email History directly through LorriLia");
            tblEmailHistory = CreateItemTable("tblEmailHistory", "padding: 10px 0 30px 0; border-spacing: 5px;", eiEmailHistory);

            AddContent(tblPhoto,
                "\r\n                    ", tblDesign,
                "\r\n                    ", tblSendEmails,
                "\r\n                    ", tblEmailHistory,
                "\r\n                    ", csCampaignStats = InitUserControl(new general_metabase_campaignstats_ascx(), "csCampaignStats"),
                "\r\n                    ", BuildTagsTable(),
                "\r\n                ");
            return tblPhoto;
        }

        /// <summary>
        /// Every item built through here sets IsShowInOtherPage to false. The ID is assigned by
        /// InitUserControl before the display properties are set.
        /// </summary>
        private general_importexportitem_ascx CreateExportItem(string id, string imageUrl, string text, string toolTip)
        {
            general_importexportitem_ascx item = InitUserControl(new general_importexportitem_ascx(), id);
            item.ImageUrl = imageUrl;
            item.Text = text;
            item.ToolTip = toolTip;
            item.IsShowInOtherPage = false;
            return item;
        }

        /// <summary>
        /// Wraps one control in a one-row, one-cell table with the given ID and inline style, so
        /// each item can be styled or hidden as a unit.
        /// </summary>
        private HtmlTable CreateItemTable(string id, string style, Control item)
        {
            HtmlTable table = new HtmlTable();
            table.ID = id;
            table.Attributes["style"] = style;
            table.Rows.Add(CreateRow(CreateCell(CellIndent, item, CellEnd)));
            return table;
        }

        /// <summary>
        /// The first row is a heading with the Tags label, a tooltip control and a right-floated
        /// link. The second row holds the panel for the tag values.
        /// </summary>
        private HtmlTable BuildTagsTable()
        {
            tblTags = new HtmlTable();
            tblTags.ID = "tblTags";
            tblTags.Attributes["class"] = "metaTags";
            tblTags.Attributes["style"] = "border-spacing: 5px";

            Localize1 = Skinned(new Label(), "Localize1");
            Localize1.Text = "Tags";

            hypTags = Skinned(new HyperLink(), "hypTags");
            hypTags.CssClass = "rfdLoginControl metaRightLink";

            HtmlTableCell tagsCell = CreateCell(
                CellIndent + "<h5 class=\"metaSection\">\r\n                                    ",
                Localize1,
                "\r\n                                    ",
                toolTipTag = InitUserControl(new usercontrol_tooltip_ascx(), "toolTipTag"),
                "\r\n                                    <span style=\"float: right\">\r\n                                        ",
                hypTags,
                "\r\n                                    </span>\r\n                                    <br />\r\n\r\n                                </h5>" + CellEnd);
            tagsCell.Attributes["class"] = "detailRight";
            tblTags.Rows.Add(CreateRow(tagsCell));
            // The tag values, which the code-behind renders into this panel.
            cellTagValues = Skinned(new Panel(), "cellTagValues");
            tblTags.Rows.Add(CreateRow(CreateCell(CellIndent, cellTagValues, CellEnd)));
            return tblTags;
        }

        private OCWindow BuildWindowManager()
        {
            // Created by CreateWindow like the other windows, at 550 by 400 pixels. It is the only
            // one given a content template.
            RadWindowManager1 = CreateWindow("RadWindowManager1", 550, 400);
            // CompiledTemplateBuilder wraps BuildHistoryTemplate as an ITemplate. The window calls
            // it with its own container whenever it instantiates the template.
            RadWindowManager1.ContentTemplate = new CompiledTemplateBuilder(BuildHistoryTemplate);
            return RadWindowManager1;
        }

        private void BuildHistoryTemplate(Control container)
        {
            // The history control is added inside the template container rather than the form, and
            // the field keeps a reference to it.
            AddContent(container,
                "\r\n            ",
                history = InitUserControl(new general_metabase_result_ascx(), "history"),
                "\r\n        ");
        }

        /// <summary>
        /// Windows are modal and can only be closed or moved, with no status bar, and are kept
        /// inside the element with ID NavigateUrlZone. For example, RadNew is 650 by 400 and
        /// RadNoteNew is 880 by 530 pixels.
        /// </summary>
        private OCWindow CreateWindow(string id, int width, int height)
        {
            OCWindow window = Skinned(new OCWindow(), id);
            window.Modal = true;
            window.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            window.RestrictionZoneID = "NavigateUrlZone";
            window.VisibleStatusbar = false;
            window.Width = Unit.Pixel(width);
            window.Height = Unit.Pixel(height);
            return window;
        }

        /// <summary>
        /// The skin is applied first, so any property the caller sets afterwards overrides the
        /// skin's value for that property. The ID is set last, and the same control is returned so
        /// it can be assigned inline.
        /// </summary>
        private T Skinned<T>(T control, string id) where T : Control
        {
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Runs the user control's initialization against this page before it is given its ID, so
        /// its own child controls exist before it is placed in the tree.
        /// </summary>
        private T InitUserControl<T>(T control, string id) where T : UserControl
        {
            control.InitializeAsUserControl(Page);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Creates a td and passes every part to AddContent in order, so strings and controls can
        /// be mixed freely, as in CreateCell(CellIndent, item, CellEnd).
        /// </summary>
        private static HtmlTableCell CreateCell(params object[] parts)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddContent(cell, parts);
            return cell;
        }

        private static HtmlTableRow CreateRow(HtmlTableCell cell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// Strings become LiteralControl instances and every other part is added as is. For
        /// example, AddContent(body, "\r\n    ", form, "\r\n") gives three children: a literal, the
        /// form and a literal. Going through IParserAccessor lets each container apply the same
        /// rules it uses for parsed markup.
        /// </summary>
        private static void AddContent(Control parent, params object[] parts)
        {
            IParserAccessor accessor = parent;
            foreach (object part in parts)
            {
                string text = part as string;
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }
    }
}
