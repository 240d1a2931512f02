using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;

namespace ASP
{
    public class invoice_admin_payment_aspx : LorriLia.Invoice.Admin.Payment, IRequiresSessionState, IHttpHandler
    {
        #region Fields

        private const string ItemCellOpen = "\r\n                                                    ";
        private const string ItemCellClose = "\r\n                                                ";
        private const string FormCellOpen = "\r\n                                        ";
        private const string FormCellClose = "\r\n                                    ";
        private const string FormRowGap = "\r\n                                ";
        private const string ButtonGap = "\r\n                                            ";

        private static bool _initialized;
        private static object _stringResource;
        private static object _fileDependencies;

        #endregion

        #region Constructor

        public invoice_admin_payment_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Admin/Payment.aspx";
            // The resource and the dependency list are shared by all instances, so they are built
            // on the first construction and reused afterwards.
            if (!_initialized)
            {
                // Edits to any of these files invalidate the cached page, so every user control
                // loaded by this page belongs in the list.
                _fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    "~/Invoice/Admin/Payment.aspx",
                    "~/Invoice/Admin/AdminMenus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/UserControl/Notify.ascx",
                    "~/UserControl/FreeGuardWarning.ascx"
                });
                _initialized = true;
            }
        }

        #endregion

        #region Page Setup

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must run before BuildPage, because every AddResourceText call reads its slice from
            // the resource registered here.
            SetStringResourcePointer(_stringResource, 0);
            BuildPage();
            AddWrappedFileDependencies(_fileDependencies);
            // Turns on request validation so that form, query and cookie values are checked when
            // first read during the page lifecycle.
            Request.ValidateInput();
        }

        private void BuildPage()
        {
            InitializeCulture();
            AddText(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddChild(this, BuildHead());
            AddText(this, "\r\n");
            AddChild(this, BuildBody());
            AddText(this, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            Head1 = head;
            head.ID = "Head1";
            AddChild(head, new HtmlTitle());
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            AddText(body, "\r\n    ");
            AddChild(body, BuildForm());
            AddText(body, "\r\n");
            return body;
        }

        #endregion

        #region Form

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsAjaxClient = true;
            webResource.IsBasicFunctions = true;
            AddChild(form, webResource);

            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            AddChild(form, scriptManager);

            invoice_admin_adminmenus_ascx adminMenus = new invoice_admin_adminmenus_ascx();
            menuup = adminMenus;
            adminMenus.InitializeAsUserControl(Page);
            adminMenus.ID = "menuup";
            AddChild(form, adminMenus);

            usercontrol_freeguardwarning_ascx freeWarning = new usercontrol_freeguardwarning_ascx();
            free = freeWarning;
            freeWarning.InitializeAsUserControl(Page);
            freeWarning.ID = "free";
            AddChild(form, freeWarning);

            Label supported = new Label();
            lblSupported = supported;
            supported.ApplyStyleSheetSkin(this);
            supported.ID = "lblSupported";
            supported.Font.Size = FontUnit.Medium;
            supported.Text = "Supported Gateways";
            AddChild(form, supported);

            OCToolTip toolTip = new OCToolTip();
            OCToolTip1 = toolTip;
            toolTip.ApplyStyleSheetSkin(this);
            toolTip.ID = "OCToolTip1";
            // The target is taken as a client ID, so infoImg1 must be the rendered ID of an
            // element in the resource markup, not a server control ID.
            toolTip.TargetControlID = "infoImg1";
            toolTip.IsClientID = true;
            toolTip.ShowEvent = ToolTipShowEvent.OnClick;
            toolTip.OnClientBeforeShow = "ShowToolTip";
            AddResourceText(toolTip, 0, 326);
            AddChild(form, toolTip);

            Repeater gateways = new Repeater();
            rptPaymentGateways = gateways;
            gateways.ItemTemplate = new CompiledTemplateBuilder(BuildGatewayItem);
            gateways.ID = "rptPaymentGateways";
            AddChild(form, gateways);

            // No postback happens; the click is handled only by the client function
            // transferWindow.
            OcSmallButton cancelLink = new OcSmallButton();
            hypCancel = cancelLink;
            cancelLink.ApplyStyleSheetSkin(this);
            cancelLink.ID = "hypCancel";
            cancelLink.EnableViewState = false;
            cancelLink.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            cancelLink.AutoPostBack = false;
            cancelLink.OnClientClicking = "transferWindow";
            cancelLink.Text = "Cancel";
            cancelLink.Attributes["AlternateText"] = "Cancel changes and go to the list screen";
            AddChild(form, cancelLink);

            OCWindow window = new OCWindow();
            ocwPayment = window;
            window.ApplyStyleSheetSkin(this);
            window.ContentTemplate = new CompiledTemplateBuilder(BuildAccountWindowContent);
            window.ID = "ocwPayment";
            window.Skin = "Outlook";
            window.Width = new Unit(524d, UnitType.Pixel);
            // Only close and move are offered, so the window cannot be resized, minimized or
            // pinned.
            window.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            window.VisibleStatusbar = false;
            AddChild(form, window);

            // The form renders through RenderForm instead of its default child loop, so markup
            // written there sits between the children; any child added here must also get a slot
            // there.
            form.SetRenderMethodDelegate(RenderForm);
            return form;
        }

        /// <summary>
        /// Renders children by position, so it depends on the order BuildForm adds them: 0 web
        /// resource, 1 script manager, 2 admin menus, 3 free warning, 4 supported label, 5 tooltip,
        /// 6 gateway repeater, 7 cancel link, 8 payment window. Adding, removing or reordering a
        /// child in BuildForm shifts these indexes and renders the wrong control or throws.
        /// </summary>
        private void RenderForm(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n    ");
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n    ");
            container.Controls[1].RenderControl(writer);
            // This script is left open; the client ID of the window is spliced into the $find call
            // and the resource string that follows continues the same script block.
            writer.Write("\r\n    <script type=\"text/javascript\" language=\"JavaScript\">\r\n        function closeDiv() {\r\n            document.getElementById(\"trPayment\").style.display = 'none';\r\n        }\r\n\r\n        function showPayment() {\r\n            var ocw = $find('");
            writer.Write(ocwPayment.ClientID);
            // Resource slices are contiguous: each offset plus its size is the next offset used,
            // e.g. 0 + 326 = 326, 326 + 262 = 588, and this one 3149 + 278 = 3427. Changing a size
            // means moving every later offset.
            WriteUTF8ResourceString(writer, 3149, 278, true);
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"theme1-m1 boxBorder\" style=\"width:100% !important;\">\r\n                ");
            container.Controls[3].RenderControl(writer);
            writer.Write("\r\n                <span style=\"float: left;\">\r\n                    ");
            container.Controls[4].RenderControl(writer);
            WriteUTF8ResourceString(writer, 3427, 309, true);
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n                </span>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-l1\">\r\n            </td>\r\n        </tr>\r\n        ");
            container.Controls[6].RenderControl(writer);
            writer.Write("\r\n        <tr>\r\n            <td>\r\n                ");
            container.Controls[7].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            container.Controls[8].RenderControl(writer);
            writer.Write("\r\n    ");
        }

        #endregion

        #region Gateway List Item

        /// <summary>
        /// Runs once per repeater item; the IDs below repeat in every item and are unique only
        /// within the item's naming container, so code finds them through the item rather than the
        /// page.
        /// </summary>
        private void BuildGatewayItem(Control container)
        {
            AddText(container, "\r\n                <tr>\r\n                    <td class=\"gray11 boxBorder\">\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td style=\"width: 150px;\">\r\n                                    ");

            ImageButton image = new ImageButton();
            // Controls inside templates get the page as their template control so that relative
            // URLs and skins resolve against this page, not the repeater.
            image.TemplateControl = this;
            image.ApplyStyleSheetSkin(this);
            image.ID = "imgButton";
            AddChild(container, image);

            AddText(container, "\r\n                                </td>\r\n                                <td style=\"width: 10px\">\r\n                                    &nbsp;\r\n                                </td>\r\n                                ");
            AddChild(container, BuildGatewayDetails());
            AddText(container, "\r\n                                <td class=\"bold\" style=\"margin-top: 18px; float: right; width: 125px !important;\">\r\n                                    ");

            LinkButton edit = new LinkButton();
            edit.TemplateControl = this;
            edit.ApplyStyleSheetSkin(this);
            edit.ID = "lnkEdit";
            edit.Text = "Edit";
            edit.Attributes["Style"] = "cursor: pointer";
            AddChild(container, edit);

            // The resource text after the Edit link closes the item's cells and rows opened by the
            // literals above.
            AddResourceText(container, 588, 293);
        }

        /// <summary>
        /// The panel wraps table cells; the resource text at its start opens the inner table and
        /// the literal at its end closes it, so the pieces only make valid markup together.
        /// </summary>
        private Panel BuildGatewayDetails()
        {
            Panel details = new Panel();
            details.TemplateControl = this;
            details.ApplyStyleSheetSkin(this);
            details.ID = "pnlDetails";

            AddResourceText(details, 326, 262);
            AddChild(details, new Localize { ID = "lclUserIdName" });
            AddText(details, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            AddChild(details, new Localize { ID = "lclUserIdValue" });
            AddText(details, "\r\n                                                </td>\r\n                                            </tr>\r\n                                            ");

            HtmlTableRow keyRow = new HtmlTableRow();
            keyRow.ID = "key1Row";
            // CreateCell with null CSS leaves the second cell without a class attribute; the first
            // is bold like the other name cells.
            keyRow.Cells.Add(CreateCell("bold", new Localize { ID = "lclKey2Name" }, ItemCellOpen, ItemCellClose));
            keyRow.Cells.Add(CreateCell(null, new Localize { ID = "lclKey2Value" }, ItemCellOpen, ItemCellClose));
            AddChild(details, keyRow);

            AddText(details, "\r\n                                            <tr>\r\n                                                <td class=\"bold\">\r\n                                                    ");
            AddChild(details, new Localize { ID = "lclRecurringName", Text = "Recurring :" });
            AddText(details, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            AddChild(details, new Localize { ID = "lclRecurringValue" });
            AddText(details, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                ");
            return details;
        }

        #endregion

        #region Account Window

        /// <summary>
        /// Content of the pop-up window; it is built as a template, so the fields assigned here
        /// point at the controls of the one instantiated window.
        /// </summary>
        private void BuildAccountWindowContent(Control container)
        {
            AddText(container, "\r\n            <div>\r\n                <table class=\"boxBorder\">\r\n                    <tr>\r\n                        <td>\r\n                            ");

            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            AddChild(container, notify);

            // Static markup from the resource between the notify control and the merchant name; it
            // opens the span closed by the literal just after the label.
            AddResourceText(container, 1785, 421);

            Label merchantName = new Label();
            lblMarchantName = merchantName;
            merchantName.TemplateControl = this;
            merchantName.ApplyStyleSheetSkin(this);
            merchantName.ID = "lblMarchantName";
            AddChild(container, merchantName);

            AddText(container, "</span>\r\n                                        ");

            HiddenField merchantId = new HiddenField();
            hdnMerchantId = merchantId;
            merchantId.TemplateControl = this;
            merchantId.ID = "hdnMerchantId";
            AddChild(container, merchantId);

            AddText(container, "\r\n                                        <span style=\"float: right;\">\r\n                                         ");

            HyperLink setupLink = new HyperLink();
            hlSetupNewAct = setupLink;
            setupLink.TemplateControl = this;
            setupLink.ApplyStyleSheetSkin(this);
            setupLink.ID = "hlSetupNewAct";
            // Opens in a new tab so the edit window and its unsaved values stay in place.
            setupLink.Target = "_blank";
            setupLink.Text = " Setup New Account";
            AddChild(container, setupLink);

            AddResourceText(container, 2206, 269);

            Literal userIdLabel = new Literal();
            lblUserId = userIdLabel;
            userIdLabel.TemplateControl = this;
            userIdLabel.ID = "lblUserId";
            AddChild(container, userIdLabel);

            AddText(container, "\r\n                                    </td>\r\n                                    <td class=\"clear-m1\">\r\n                                        ");

            TextBox userId = new TextBox();
            txtUserId = userId;
            userId.TemplateControl = this;
            userId.ApplyStyleSheetSkin(this);
            userId.ID = "txtUserId";
            userId.Columns = 60;
            AddChild(container, userId);

            AddText(container, "\r\n                                    </td>\r\n                                </tr>\r\n                                ");
            // The rows are kept in fields (Key1Row, Key2Row, Key3Row, RecurringRow, ACHRow), so
            // each can be shown or hidden as a whole depending on the gateway.
            AddChild(container, BuildKey1Row());
            AddText(container, FormRowGap);
            AddChild(container, BuildKey2Row());
            AddText(container, FormRowGap);
            AddChild(container, BuildKey3Row());
            AddText(container, FormRowGap);
            AddChild(container, BuildRecurringRow());
            AddText(container, FormRowGap);
            AddChild(container, BuildAchRow());
            // Resource markup between the last form row and the buttons; the ACH row's trailing
            // literal has already closed the inner table.
            AddResourceText(container, 2475, 391);

            OcSmallButton save = new OcSmallButton();
            btnSave = save;
            save.TemplateControl = this;
            save.ApplyStyleSheetSkin(this);
            save.ID = "btnSave";
            // View state is off for the buttons, so their text and icons come from this setup on
            // every request rather than from posted state.
            save.EnableViewState = false;
            save.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            save.Text = "Save";
            save.Attributes["AlternateText"] = "Save";
            AddChild(container, save);

            AddText(container, ButtonGap);

            OcShortMediumButton deactivate = new OcShortMediumButton();
            btnDeactivate = deactivate;
            deactivate.TemplateControl = this;
            deactivate.ApplyStyleSheetSkin(this);
            deactivate.ID = "btnDeactivate";
            deactivate.EnableViewState = false;
            deactivate.Icon.PrimaryIconUrl = "~/images/icons/Small/Deactivate.gif";
            deactivate.Text = "Deactivate";
            deactivate.Attributes["AlternateText"] = "Deactivate";
            AddChild(container, deactivate);

            AddText(container, ButtonGap);

            OcSmallButton cancel = new OcSmallButton();
            btnCancel = cancel;
            cancel.TemplateControl = this;
            cancel.ApplyStyleSheetSkin(this);
            cancel.ID = "btnCancel";
            cancel.EnableViewState = false;
            cancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            cancel.Text = "Cancel";
            cancel.Attributes["AlternateText"] = "Cancel";
            AddChild(container, cancel);

            AddResourceText(container, 2866, 283);
        }

        private HtmlTableRow BuildKey1Row()
        {
            Literal label = new Literal();
            lblKey1 = label;
            label.ID = "lblKey1";

            TextBox key = new TextBox();
            txtKey1 = key;
            key.ApplyStyleSheetSkin(this);
            // In password mode the box does not render its text back to the browser, so a posted
            // key is not echoed into the page and the field comes back empty after a postback.
            key.TextMode = TextBoxMode.Password;
            key.ID = "txtKey1";
            key.Columns = 60;

            HtmlTableRow row = CreateFormRow("Key1Row", label, key);
            Key1Row = row;
            return row;
        }

        private HtmlTableRow BuildKey2Row()
        {
            Literal label = new Literal();
            lblKey2 = label;
            label.ID = "lblKey2";

            // The card types accepted by the account are chosen here; each list item becomes its
            // own check box.
            CheckBoxList payments = new CheckBoxList();
            chkListPayment = payments;
            payments.ApplyStyleSheetSkin(this);
            payments.ID = "chkListPayment";

            HtmlTableRow row = CreateFormRow("Key2Row", label, payments);
            Key2Row = row;
            return row;
        }

        private HtmlTableRow BuildKey3Row()
        {
            Label label = new Label();
            lblKey3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblKey3";

            CheckBox cvv = new CheckBox();
            chkCvv = cvv;
            cvv.ApplyStyleSheetSkin(this);
            cvv.ID = "chkCvv";

            HtmlTableRow row = CreateFormRow("Key3Row", label, cvv);
            Key3Row = row;
            return row;
        }

        private HtmlTableRow BuildRecurringRow()
        {
            Label label = new Label();
            lblRecurring = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRecurring";
            label.Text = "Recurring";

            CheckBox recurring = new CheckBox();
            chkRecurring = recurring;
            recurring.ApplyStyleSheetSkin(this);
            recurring.ID = "chkRecurring";

            HtmlTableRow row = CreateFormRow("RecurringRow", label, recurring);
            RecurringRow = row;
            return row;
        }

        /// <summary>
        /// A single cell spanning both columns of the two-column form rows, holding both ACH check
        /// boxes with their resource labels around them.
        /// </summary>
        private HtmlTableRow BuildAchRow()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            AddResourceText(cell, 881, 429);

            CheckBox allowAch = new CheckBox();
            chkAllowACH = allowAch;
            allowAch.ApplyStyleSheetSkin(this);
            allowAch.ID = "chkAllowACH";
            AddChild(cell, allowAch);

            AddResourceText(cell, 1310, 475);

            CheckBox achRecurring = new CheckBox();
            chkACHRecurring = achRecurring;
            achRecurring.ApplyStyleSheetSkin(this);
            achRecurring.ID = "chkACHRecurring";
            AddChild(cell, achRecurring);

            // Closes the cell, row and inner table, so this row must stay the last one added
            // before the buttons.
            AddText(cell, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");

            HtmlTableRow row = new HtmlTableRow();
            ACHRow = row;
            row.TemplateControl = this;
            row.ID = "ACHRow";
            row.Cells.Add(cell);
            return row;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Every form row is label cell then input cell with the fixed classes gray11 and clear-m1,
        /// matching the two columns the ACH cell spans.
        /// </summary>
        private HtmlTableRow CreateFormRow(string id, Control label, Control input)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.TemplateControl = this;
            row.ID = id;
            row.Cells.Add(CreateCell("gray11", label, FormCellOpen, FormCellClose));
            row.Cells.Add(CreateCell("clear-m1", input, FormCellOpen, FormCellClose));
            return row;
        }

        /// <summary>
        /// A null cssClass means no class attribute is written; the open and close text only indent
        /// the rendered markup.
        /// </summary>
        private static HtmlTableCell CreateCell(string cssClass, Control content, string openText, string closeText)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (cssClass != null)
            {
                cell.Attributes["class"] = cssClass;
            }
            AddText(cell, openText);
            AddChild(cell, content);
            AddText(cell, closeText);
            return cell;
        }

        /// <summary>
        /// Offset and size select a slice of the string resource loaded in the constructor; the
        /// slice holds static markup, so the pair must stay in step with that resource.
        /// </summary>
        private void AddResourceText(Control parent, int offset, int size)
        {
            AddChild(parent, CreateResourceBasedLiteralControl(offset, size, true));
        }

        private static void AddText(Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }

        /// <summary>
        /// Goes through the same entry point as declaratively parsed children, so controls and
        /// literal text are added exactly as markup would add them.
        /// </summary>
        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        #endregion
    }
}
