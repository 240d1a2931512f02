/*
 * Builds, entirely in code, the control tree for the page that sends a campaign's emails, as an
 * ASP.NET page class that inherits its page logic from CMail. FrameworkInitialize sets the page's
 * string resource, then BuildControlTree nests head, body and form, and the form's builder calls
 * smaller builders for table cells and the list-box row. Each builder creates a control, stores it
 * in the matching field so the inherited page code can reach it, sets its properties, and appends
 * children in render order. Static markup comes either from short literal strings or from
 * offset/length spans of the shared string resource.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.CRM.Campaign;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Page layout for sending the emails of a campaign.
    /// </summary>
    public class crm_campaign_cmail_aspx : CMail, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Closes a caption cell and opens the value cell of the same row, so it always sits
        /// between a caption Localize and its value control.
        /// </summary>
        private const string CellSeparator = "\r\n                                        </td>\r\n                                        <td style=\"padding-top: 10px;\">\r\n                                            ";
        /// <summary>
        /// Closes the value cell and its row, then opens a new row and its first cell, ready for
        /// the next caption.
        /// </summary>
        private const string RowSeparator = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-top: 10px;\">\r\n                                            ";
        /// <summary>
        /// Opens a new row but no cell, because the control added next (accountCell or optOutCell)
        /// is an HtmlTableCell that renders its own td tags.
        /// </summary>
        private const string RowBreak = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ";

        /// <summary>
        /// Static, so it is shared by every instance of the page; the constructor sets it on the
        /// first construction in the app domain.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public crm_campaign_cmail_aspx()
        {
            // Ties this class to the .aspx location it serves, which ASP.NET uses for resolving
            // app-relative URLs such as the icon paths set below.
            AppRelativeVirtualPath = "~/CRM/Campaign/CMail.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, so a method such
        /// as Page_Load is not hooked up just by its name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// The resource pointer must be set before BuildControlTree, since the resource-based
        /// literals and WriteUTF8ResourceString calls read their spans from it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        /// <summary>
        /// Culture is initialized before any control exists, so controls created afterwards see the
        /// request's culture; the children are appended in the order they render.
        /// </summary>
        private void BuildControlTree()
        {
            InitializeCulture();
            AddParsed(this,
                Markup("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"),
                BuildHead(),
                Markup("\r\n"),
                BuildBody(),
                Markup("\r\n</html>\r\n"));
        }

        /// <summary>
        /// The head control is stored in the head field and keeps the ID "head"; its style block
        /// indents the text of controls using the buttonClassText class, which the submit button
        /// uses.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            AddParsed(pageHead,
                new HtmlTitle(),
                Markup("\r\n    <style type=\"text/css\">\r\n        .buttonClassText .rbText{\r\n            margin-left:30px;\r\n        }\r\n    </style>\r\n"));
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";

            // The script is written by a delegate at render time, when the client IDs of the
            // filter box and list box are final.
            OCCodeBlock scriptBlock = new OCCodeBlock();
            scriptBlock.SetRenderMethodDelegate(RenderFilterScript);

            AddParsed(body,
                Markup("\r\n    "),
                scriptBlock,
                Markup("\r\n\r\n    "),
                BuildForm(),
                Markup("\r\n"));
            return body;
        }

        /// <summary>
        /// Writes the client functions filterList and clearFilterText, embedding the client IDs of
        /// oclbAvailable and tbAvailableFilter so $find can locate their client objects. filterList
        /// is run by the filter box's onkeyup attribute set in BuildListBoxesRow.
        /// </summary>
        private void RenderFilterScript(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n        <script type=\"text/javascript\">\r\n            function filterList() {\r\n                var listbox = $find(\"");
            writer.Write(oclbAvailable.ClientID);
            writer.Write("\");\r\n                var textbox = $find('");
            writer.Write(tbAvailableFilter.ClientID);
            // Writes the resource span at offset 0 with length 1414, which sits between the two
            // writes of the list box's client ID inside filterList.
            WriteUTF8ResourceString(writer, 0, 1414, true);
            writer.Write(oclbAvailable.ClientID);
            writer.Write("\");\r\n\r\n                createMatchingList(listbox, \"\");\r\n            }\r\n\r\n            // Clears the text from the filter.\r\n            function clearFilterText() {\r\n                var textbox = $find('");
            writer.Write(tbAvailableFilter.ClientID);
            writer.Write("');\r\n                textbox.clear();\r\n            }\r\n\r\n        </script>\r\n    ");
        }

        /// <summary>
        /// Every control is created and stored in its field before any is added, then AddParsed
        /// appends them in one list whose order is the HTML order, so moving an item moves it in
        /// the output.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";

            // The warning control is not stored in a field, so it is reachable only through the
            // control tree by its ID "free".
            usercontrol_freeguardwarning_ascx freeWarning = new usercontrol_freeguardwarning_ascx();
            freeWarning.InitializeAsUserControl(Page);
            freeWarning.ID = "free";

            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";

            Localize stepOne = CreateLocalize("loc1", "Step 1: Set Properties");
            loc1 = stepOne;
            Localize nameCaption = CreateLocalize("loc3", "Name:");
            loc3 = nameCaption;

            // A Label has no Columns property, so the value goes through IAttributeAccessor and
            // renders as a plain Columns attribute on the label's tag.
            Label nameLabel = Prepare(new Label(), "lblName");
            lblName = nameLabel;
            ((IAttributeAccessor)nameLabel).SetAttribute("Columns", "40");

            Localize descriptionCaption = CreateLocalize("loc4", "Description:");
            loc4 = descriptionCaption;
            Label descriptionLabel = Prepare(new Label(), "lblDesc");
            lblDesc = descriptionLabel;

            Localize modeCaption = CreateLocalize("loc5", "Mode:");
            loc5 = modeCaption;
            Label modeLabel = Prepare(new Label(), "lblMode");
            lblMode = modeLabel;

            Localize detailsCaption = CreateLocalize("loc6", "Details:");
            loc6 = detailsCaption;
            // Target _blank makes the preview open in a new browser window; no NavigateUrl is set
            // here.
            HyperLink previewLink = Prepare(new HyperLink(), "hypPreview");
            hypPreview = previewLink;
            previewLink.Text = "Preview";
            previewLink.CssClass = "rfdLoginControl";
            previewLink.Target = "_blank";

            // The account cell is built before ddlAccount, but it is placed after RowBreak and
            // renders as its own td, ahead of the cell that holds the combobox.
            HtmlTableCell accountCell = BuildAccountCell();

            OCCombobox accountList = Prepare(new OCCombobox(), "ddlAccount");
            ddlAccount = accountList;
            HyperLink newAccountLink = Prepare(new HyperLink(), "hypNewAccount");
            hypNewAccount = newAccountLink;
            newAccountLink.Text = "New Account";
            newAccountLink.CssClass = "rfdLoginControl";

            Localize accountHint = CreateLocalize("loc8", "(A smtp account can be setup from the LorriLia email application)");
            loc8 = accountHint;

            Localize senderNameCaption = CreateLocalize("loc9", "Sender Name:");
            loc9 = senderNameCaption;
            TextBox senderName = Prepare(new TextBox(), "txtSenderName");
            txtSenderName = senderName;
            senderName.Columns = 40;

            Localize senderEmailCaption = CreateLocalize("loc10", "Sender Email:");
            loc10 = senderEmailCaption;
            TextBox senderEmail = Prepare(new TextBox(), "txtSenderEmail");
            txtSenderEmail = senderEmail;
            senderEmail.Columns = 40;

            HtmlTableCell optOutCell = BuildEmailOptOutCell();
            HtmlTableCell contactsCell = BuildContactsCell();
            HtmlTableRow listBoxesRow = BuildListBoxesRow();

            Localize stepThree = CreateLocalize("loc13", "Step 3: Send Emails");
            loc13 = stepThree;

            // With view state off, the submit and cancel buttons take their text and styling from
            // this tree on every request rather than from posted state.
            OcSmallButton submitButton = Prepare(new OcSmallButton(), "btnSubmit");
            btnSubmit = submitButton;
            submitButton.EnableViewState = false;
            submitButton.Icon.PrimaryIconUrl = "~/images/icons/Small/Submit.png";
            submitButton.Text = "Submit";
            submitButton.CssClass = "buttonClassText";

            LinkButton cancelButton = Prepare(new LinkButton(), "btnCancel");
            btnCancel = cancelButton;
            cancelButton.EnableViewState = false;
            cancelButton.CssClass = "cancel-link";
            cancelButton.Text = "Cancel";

            // The resource spans used here lie end to end: 2276+461=2737, 2737+268=3005,
            // 3005+459=3464, 3464+264=3728, 3728+258=3986 and 3986+347=4333, so each literal
            // starts where the previous one ends in the resource.
            AddParsed(form,
                Markup("\r\n        "),
                scriptManager,
                CreateResourceBasedLiteralControl(2276, 461, true),
                freeWarning,
                Markup("\r\n                                "),
                notify,
                CreateResourceBasedLiteralControl(2737, 268, true),
                stepOne,
                CreateResourceBasedLiteralControl(3005, 459, true),
                nameCaption,
                Markup(CellSeparator),
                nameLabel,
                CreateResourceBasedLiteralControl(3464, 264, true),
                descriptionCaption,
                Markup(CellSeparator),
                descriptionLabel,
                Markup(RowSeparator),
                modeCaption,
                Markup(":" + CellSeparator),
                modeLabel,
                Markup(RowSeparator),
                detailsCaption,
                Markup(CellSeparator),
                previewLink,
                Markup(RowBreak),
                accountCell,
                Markup("\r\n                                        <td style=\"padding-top: 10px;\">\r\n                                            "),
                accountList,
                Markup("\r\n                                            &nbsp;"),
                newAccountLink,
                Markup("<br />\r\n                                            <span>\r\n                                                "),
                accountHint,
                CreateResourceBasedLiteralControl(3728, 258, true),
                senderNameCaption,
                Markup(CellSeparator),
                senderName,
                Markup(RowSeparator),
                senderEmailCaption,
                Markup(CellSeparator),
                senderEmail,
                Markup(RowBreak),
                optOutCell,
                CreateResourceBasedLiteralControl(3986, 347, true),
                contactsCell,
                Markup("\r\n                        </tr>\r\n                        "),
                listBoxesRow,
                CreateResourceBasedLiteralControl(4333, 336, true),
                stepThree,
                Markup("\r\n                                </h6>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "),
                submitButton,
                Markup("\r\n                                "),
                cancelButton,
                Markup("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            // The returned form becomes a child of the body, and the body a child of the page.
            return form;
        }

        /// <summary>
        /// Wraps the "Select Account:" caption in its own td with the ID cellAccount, stored in the
        /// cellAccount field.
        /// </summary>
        private HtmlTableCell BuildAccountCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cellAccount = cell;
            cell.ID = "cellAccount";

            Localize accountCaption = CreateLocalize("loc7", "Select Account:");
            loc7 = accountCaption;

            AddParsed(cell,
                Markup("\r\n                                            "),
                accountCaption,
                Markup("\r\n                                        "));
            return cell;
        }

        /// <summary>
        /// This td spans both columns of its row and carries its own top padding, since RowBreak
        /// leaves the row open with no cell.
        /// </summary>
        private HtmlTableCell BuildEmailOptOutCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cellEmailOptOut = cell;
            cell.ColSpan = 2;
            ((IAttributeAccessor)cell).SetAttribute("style", "padding-top: 10px;");
            cell.ID = "cellEmailOptOut";

            CheckBox optOutCheck = Prepare(new CheckBox(), "chkEmailOptout");
            chkEmailOptout = optOutCheck;
            // The opt-out box starts checked, and because AutoPostBack is true each change to it
            // posts the form back at once.
            optOutCheck.Checked = true;
            optOutCheck.AutoPostBack = true;

            Localize optOutCaption = CreateLocalize("lcl22", "Do not include Email Opt Out?");
            lcl22 = optOutCaption;

            AddParsed(cell,
                Markup("\r\n                                            "),
                optOutCheck,
                Markup("\r\n                                            &nbsp;\r\n                                        "),
                optOutCaption,
                Markup(".\r\n                                        "));
            return cell;
        }

        /// <summary>
        /// Holds the "Step 2" heading in a td with the ID cellContacts, stored in the cellContacts
        /// field.
        /// </summary>
        private HtmlTableCell BuildContactsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cellContacts = cell;
            cell.ID = "cellContacts";

            Localize stepTwo = CreateLocalize("loc11", "Step 2: Modify Recepients");
            loc11 = stepTwo;

            AddParsed(cell,
                Markup("\r\n                                <h6 style=\"padding: 0 !important; border-bottom: 0 !important;\">\r\n                                    "),
                stepTwo,
                Markup("\r\n                                </h6>\r\n                            "));
            return cell;
        }

        /// <summary>
        /// Builds one row holding a single cell: a filter box with a clear button above two
        /// side-by-side list boxes, where items move from the available list to the allocated one.
        /// </summary>
        private HtmlTableRow BuildListBoxesRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trListBoxes = row;
            row.ID = "trListBoxes";

            HtmlTableCell cell = new HtmlTableCell("td");

            // The filter box is 255 pixels wide, turns off browser autocomplete, shows "Search..."
            // while empty, and runs filterList on each keyup through an attribute.
            OCTextBox filterBox = Prepare(new OCTextBox(), "tbAvailableFilter");
            tbAvailableFilter = filterBox;
            filterBox.Width = Unit.Pixel(255);
            ((IAttributeAccessor)filterBox).SetAttribute("autocomplete", "off");
            filterBox.EmptyMessage = "Search...";
            ((IAttributeAccessor)filterBox).SetAttribute("onkeyup", "filterList();");

            OcButton clearButton = Prepare(new OcButton(), "rbtnClear");
            rbtnClear = clearButton;
            // No postback on click; the button only runs the client function named in
            // OnClientClicking.
            clearButton.AutoPostBack = false;
            clearButton.OnClientClicking = "rbtnClear_OnClientClicking";
            clearButton.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";

            // This list box does not go through Prepare, since its header template is assigned
            // before its ID; the skin is still applied first.
            OCListBox availableList = new OCListBox();
            oclbAvailable = availableList;
            availableList.ApplyStyleSheetSkin(this);
            // The header template adds the resource span at offset 1414 with length 432, which
            // ends at 1846, where the allocated list's header span begins.
            availableList.HeaderTemplate = new CompiledTemplateBuilder(
                container => AddParsed(container, CreateResourceBasedLiteralControl(1414, 432, true)));
            availableList.ID = "oclbAvailable";
            // Transfers target oclbAllocated by ID, and AutoPostBackOnTransfer posts back after
            // each move so the server sees the new split of recipients.
            availableList.AllowTransfer = true;
            availableList.AutoPostBackOnTransfer = true;
            availableList.TransferToID = "oclbAllocated";
            availableList.Width = Unit.Pixel(410);
            availableList.Height = Unit.Pixel(240);
            availableList.SelectionMode = ListBoxSelectionMode.Multiple;
            ((IAttributeAccessor)availableList).SetAttribute("ShowTransferAll", "false");
            ListBoxButtonSettings buttonSettings = availableList.ButtonSettings;
            buttonSettings.AreaWidth = Unit.Pixel(90);
            buttonSettings.Position = ListBoxButtonPosition.Left;
            buttonSettings.HorizontalAlign = ListBoxHorizontalAlign.Center;
            buttonSettings.VerticalAlign = ListBoxVerticalAlign.Center;
            buttonSettings.RenderButtonText = true;
            // ShowTransferAll is turned off both through the button settings and through the raw
            // attribute set above, so no transfer-all button is shown.
            buttonSettings.ShowTransferAll = false;

            OCListBox allocatedList = new OCListBox();
            oclbAllocated = allocatedList;
            allocatedList.ApplyStyleSheetSkin(this);
            // The header span starts at 1846 with length 430, ending at 2276, where the form's
            // first resource literal begins.
            allocatedList.HeaderTemplate = new CompiledTemplateBuilder(
                container => AddParsed(container, CreateResourceBasedLiteralControl(1846, 430, true)));
            allocatedList.ID = "oclbAllocated";
            allocatedList.SelectionMode = ListBoxSelectionMode.Multiple;
            // AllowDelete is false, so recipients leave this list only by being moved, not
            // deleted.
            allocatedList.AllowDelete = false;
            allocatedList.Width = Unit.Pixel(320);
            allocatedList.Height = Unit.Pixel(240);

            AddParsed(cell,
                Markup("\r\n                                <table style=\"position: relative; margin-bottom: 2px;\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "),
                filterBox,
                Markup("\r\n                                        </td>\r\n                                        <td>\r\n                                            "),
                clearButton,
                Markup("\r\n\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <div>\r\n                                    "),
                availableList,
                Markup("\r\n\r\n                                    "),
                allocatedList,
                Markup("\r\n                                </div>\r\n                            "));

            // The row gets a single cell, which holds all of the filter and list-box markup.
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// The skin is applied before the ID is set, and the same instance is returned with its own
        /// type so callers can keep setting properties on it.
        /// </summary>
        private T Prepare<T>(T control, string id) where T : Control
        {
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// The text set here is fixed at build time; nothing in this method looks it up in a
        /// resource.
        /// </summary>
        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Wraps raw HTML in a LiteralControl, which renders its text as it is, with no encoding.
        /// </summary>
        private static LiteralControl Markup(string text)
        {
            return new LiteralControl(text);
        }

        /// <summary>
        /// Children are added one at a time in argument order through AddParsedSubObject, which is
        /// what fixes their render order under the parent.
        /// </summary>
        private static void AddParsed(Control parent, params Control[] children)
        {
            IParserAccessor accessor = parent;
            foreach (Control child in children)
            {
                accessor.AddParsedSubObject(child);
            }
        }
    }
}
