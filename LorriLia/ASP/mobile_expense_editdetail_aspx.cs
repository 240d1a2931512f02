/*
 * Builds the server control tree for the mobile expense-detail edit form and serves it as an HTTP
 * handler on top of EditDetail, which holds the form's logic. On construction it sets the page's
 * virtual path, registers its markup and user-control files as dependencies once per application
 * domain, and raises the script timeout. FrameworkInitialize then calls __BuildControlTree, which
 * nests the builder methods in this order: page shell, header, form, head part, content div with
 * two button rows, error label and input list, then footer. Each builder that creates a named
 * control also stores it in the inherited field of the same name, so EditDetail's code can reach
 * it once the tree exists.
 */
namespace ASP
{
    using LorriLia.Component.Web.UI;
    using LorriLia.Mobile.Expense;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Adds only markup and wiring to EditDetail; session state is available because it implements
    /// IRequiresSessionState, and requests reach it through IHttpHandler.
    /// </summary>
    [CompilerGlobalScope]
    public class mobile_expense_editdetail_aspx : EditDetail, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; once set, later
        /// constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped form of the eight dependency paths, built by the first constructor and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize on every request.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs for each request, since each request gets a new page instance; only the first one
        /// builds the dependency list.
        /// </summary>
        [DebuggerNonUserCode]
        public mobile_expense_editdetail_aspx()
        {
            // Ties this instance to its markup path, which the framework uses when resolving
            // relative URLs and user-control paths for the page.
            base.AppRelativeVirtualPath = "~/Mobile/Expense/EditDetail.aspx";
            // The check and the later assignment are not locked, so two first requests can both
            // build the list; each stores an equivalent result.
            if (!__initialized)
            {
                // The array size must match the number of entries filled below; adding a user
                // control to the markup means growing it and adding its path.
                string[] dependencies = new string[8];
                dependencies[0] = "~/Mobile/Expense/EditDetail.aspx";
                dependencies[1] = "~/Mobile/control/footer.ascx";
                dependencies[2] = "~/Mobile/control/header.ascx";
                dependencies[3] = "~/mobile/control/logout.ascx";
                dependencies[4] = "~/Mobile/control/headpart.ascx";
                dependencies[5] = "~/mobile/control/leftPanel.ascx";
                dependencies[6] = "~/mobile/control/photoattach.ascx";
                dependencies[7] = "~/Mobile/DeletePopup.ascx";
                // Wrapping happens once here so later requests reuse the stored object instead of
                // converting the paths again.
                __fileDependencies = base.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // ScriptTimeout counts seconds, so 30,000,000 allows about 347 days (30,000,000 /
            // 86,400) before the request is cut off.
            base.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Casts the context's profile to DefaultProfile; the cast fails if the configured profile
        /// is of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Exposes the running application object typed as global_asax; the cast throws if the
        /// application instance is not that class.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Builds the header user control, which is added before the body tag and has no ID, so
        /// code cannot look it up by name.
        /// </summary>
        [DebuggerNonUserCode]
        private mobile_control_header_ascx __BuildControl__control2()
        {
            mobile_control_header_ascx __ctrl = new mobile_control_header_ascx();
            // A user control created in code must be initialized against the page so that its own
            // child controls get built.
            __ctrl.InitializeAsUserControl(this.Page);
            return __ctrl;
        }

        /// <summary>
        /// Creates the script manager placed first inside the form, ahead of the controls that may
        /// register scripts with it.
        /// </summary>
        [DebuggerNonUserCode]
        private OCScriptManager __BuildControl__control3()
        {
            OCScriptManager __ctrl = new OCScriptManager();
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private mobile_control_headpart_ascx __BuildControlheadPart()
        {
            mobile_control_headpart_ascx __ctrl = new mobile_control_headpart_ascx();
            // The field is set before initialization so the inherited reference points at the
            // control even if initialization throws.
            this.headPart = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "headPart";
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlButton __BuildControlbtnSave()
        {
            // Top Save button; the bottom row has a separate Save with its own ID, so each needs
            // its own handling in EditDetail.
            HtmlButton __ctrl = new HtmlButton();
            this.btnSave = __ctrl;
            __ctrl.ID = "btnSave";
            __ctrl.Attributes.Add("class", "ui-btn ui-btn-raised button-wrap clr-primary");
            __ctrl.Attributes.Add("data-inline", "true");
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.Attributes.Add("style", "margin-left:10px");
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <i class=\"zmdi zmdi-check-circle\"></i>&nbsp; Save"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlAnchor __BuildControlbtnDelete()
        {
            // Delete is a plain link, not a postback: jQuery Mobile opens the element with id
            // popupDialog as a popup centered in the window.
            HtmlAnchor __ctrl = new HtmlAnchor();
            this.btnDelete = __ctrl;
            __ctrl.ID = "btnDelete";
            __ctrl.HRef = "#popupDialog";
            __ctrl.Attributes.Add("data-rel", "popup");
            __ctrl.Attributes.Add("data-position-to", "window");
            __ctrl.Attributes.Add("data-transition", "pop");
            __ctrl.Attributes.Add("class", "ui-btn ui-btn-raised margin-right clr-warning");
            __ctrl.Attributes.Add("data-inline", "true");
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <i class=\"zmdi zmdi-delete\"></i>&nbsp;Delete"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlButton __BuildControlbtnCancel()
        {
            // Top Cancel button; the class attribute is set before the ID here, which changes
            // nothing since both are applied before rendering.
            HtmlButton __ctrl = new HtmlButton();
            this.btnCancel = __ctrl;
            __ctrl.Attributes.Add("class", "ui-btn ui-btn-raised");
            __ctrl.ID = "btnCancel";
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <i class=\"zmdi zmdi-close-circle\"></i>&nbsp; Cancel"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private mobile_deletepopup_ascx __BuildControldeletePopup()
        {
            // The delete confirmation user control, named deletePopup so EditDetail can reach it
            // through the inherited field.
            mobile_deletepopup_ascx __ctrl = new mobile_deletepopup_ascx();
            this.deletePopup = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "deletePopup";
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private Label __BuildControllblError()
        {
            Label __ctrl = new Label();
            this.lblError = __ctrl;
            // The theme skin is applied first so that the properties set below override any skin
            // values instead of being overwritten by them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblError";
            // Starts hidden, so nothing is rendered until code sets Visible to true, typically
            // along with the error text.
            __ctrl.Visible = false;
            // Uses the lower-case-insensitive attribute name "Style"; HTML attribute names are
            // case-insensitive, so browsers treat it as the style attribute.
            __ctrl.ForeColor = Color.Red;
            __ctrl.Attributes.Add("Style", "margin: 10px");
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlDate()
        {
            // Date list starts with no items; any dates must be added by code, and view state
            // keeps them across postbacks.
            DropDownList __ctrl = new DropDownList();
            this.ddlDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlDate";
            __ctrl.EnableViewState = true;
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.Attributes.Add("data-inline", "true");
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControllblCustomerProject()
        {
            // Renders a literal <Label> tag whose only content is whitespace, so any caption has
            // to be put in from code.
            HtmlGenericControl __ctrl = new HtmlGenericControl("Label");
            this.lblCustomerProject = __ctrl;
            __ctrl.ID = "lblCustomerProject";
            // The for value matches the list's client ID only while neither control sits inside a
            // naming container; moving them into a user control would break the link.
            __ctrl.Attributes.Add("for", "pcParent");
            __ctrl.Controls.Add(new LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlpcParent()
        {
            // Customer/project list; like the date list it starts empty and relies on view state
            // to keep its items between postbacks.
            DropDownList __ctrl = new DropDownList();
            this.pcParent = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pcParent";
            __ctrl.EnableViewState = true;
            __ctrl.Attributes.Add("data-mini", "true");
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlExpType()
        {
            DropDownList __ctrl = new DropDownList();
            this.ddlExpType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlExpType";
            // Unlike the other lists, changing the expense type posts the form back at once, so
            // the server can react before Save is pressed.
            __ctrl.AutoPostBack = true;
            __ctrl.EnableViewState = true;
            __ctrl.Attributes.Add("data-mini", "true");
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlPayMethod()
        {
            DropDownList __ctrl = new DropDownList();
            this.ddlPayMethod = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPayMethod";
            __ctrl.EnableViewState = true;
            __ctrl.Attributes.Add("data-mini", "true");
            return __ctrl;
        }

        /// <summary>
        /// With "Y" added first, a fresh Billable list shows Yes selected, because a DropDownList
        /// with no selection selects its first item.
        /// </summary>
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control5()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "Y";
            __ctrl.Text = "Yes";
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private ListItem __BuildControl__control6()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "N";
            __ctrl.Text = "No";
            return __ctrl;
        }

        /// <summary>
        /// Fills the Billable list in order: Yes, then No; the order decides the default selection.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control4(ListItemCollection __ctrl)
        {
            ListItem listitem;
            listitem = this.__BuildControl__control5();
            __ctrl.Add(listitem);
            listitem = this.__BuildControl__control6();
            __ctrl.Add(listitem);
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlBillable()
        {
            DropDownList __ctrl = new DropDownList();
            this.ddlBillable = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlBillable";
            __ctrl.EnableViewState = true;
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.Attributes.Add("data-inline", "true");
            // Static items are added at build time, before view state loads, so a posted selection
            // still applies to these two entries.
            this.__BuildControl__control4(__ctrl.Items);
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltxtAmount()
        {
            TextBox __ctrl = new TextBox();
            // Free-text amount field; its format is checked only by regVal, which finds it through
            // the server ID "txtAmount".
            this.txtAmount = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtAmount";
            __ctrl.EnableViewState = true;
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private RegularExpressionValidator __BuildControlregVal()
        {
            RegularExpressionValidator __ctrl = new RegularExpressionValidator();
            this.regVal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // ControlToValidate is resolved by server ID within the same naming container, so the
            // validator and text box must stay side by side.
            __ctrl.ControlToValidate = "txtAmount";
            __ctrl.ID = "regVal";
            // Accepts an optional leading digit or minus, digits or commas, an optional dot, then
            // digits: "-1,234.50" passes; "12.3.4" and "1a" fail.
            __ctrl.ValidationExpression = @"^(\d|-)?(\d|,)*\.?\d*$";
            __ctrl.Text = "Amount is not in correct format";
            // Checks run in the browser before submit and again on the server; empty input is not
            // checked by this validator at all.
            __ctrl.EnableClientScript = true;
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControldivExpContent()
        {
            HtmlGenericControl __ctrl = new HtmlGenericControl("div");
            // Empty div apart from whitespace; code can fill or hide it through the inherited
            // divExpContent field.
            this.divExpContent = __ctrl;
            __ctrl.ID = "divExpContent";
            __ctrl.Attributes.Add("style", "padding-left: 5px;");
            __ctrl.Controls.Add(new LiteralControl("\r\n                        "));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltxtTax()
        {
            TextBox __ctrl = new TextBox();
            this.txtTax = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtTax";
            __ctrl.EnableViewState = true;
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private RegularExpressionValidator __BuildControlRegularExpressionValidator1()
        {
            RegularExpressionValidator __ctrl = new RegularExpressionValidator();
            this.RegularExpressionValidator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ControlToValidate = "txtTax";
            __ctrl.ID = "RegularExpressionValidator1";
            // Same pattern as the amount check, so "1,000.25" passes and "5%" fails.
            __ctrl.ValidationExpression = @"^(\d|-)?(\d|,)*\.?\d*$";
            __ctrl.Text = "Tax is not in correct format";
            __ctrl.EnableClientScript = true;
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlliTax()
        {
            // The whole Tax row is a server control, so code can hide the label, text box and
            // validator together by toggling this one element.
            HtmlGenericControl __ctrl = new HtmlGenericControl("li");
            this.liTax = __ctrl;
            __ctrl.ID = "liTax";
            __ctrl.Attributes.Add("data-mini", "true");
            // The label's for value "txtTax" matches the text box's rendered id because the row is
            // not a naming container.
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <label for=\"txtTax\">Tax</label> \r\n                            <span class=\"value\">\r\n                                "));
            TextBox __ctrl1 = this.__BuildControltxtTax();
            __ctrl.Controls.Add(__ctrl1);
            __ctrl.Controls.Add(new LiteralControl("\r\n                                "));
            RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator1();
            __ctrl.Controls.Add(__ctrl2);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span>"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltxtDesc()
        {
            TextBox __ctrl = new TextBox();
            this.txtDesc = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtDesc";
            __ctrl.Rows = 3;
            __ctrl.Columns = 22;
            // Font size is set in pixels after the skin is applied, so it overrides any skin font
            // size.
            __ctrl.Font.Size = new FontUnit(new Unit(16.0, UnitType.Pixel));
            __ctrl.TextMode = TextBoxMode.MultiLine;
            __ctrl.EnableViewState = true;
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlliDesc()
        {
            // Server-side list item wrapping the required Description field, letting code show or
            // hide the row as one unit.
            HtmlGenericControl __ctrl = new HtmlGenericControl("li");
            this.liDesc = __ctrl;
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.ID = "liDesc";
            // The red asterisk only marks the field; no validator is attached to txtDesc here, so
            // a required check, if any, is left to EditDetail.
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <label for=\"txtDesc\" class=\"red\">* Description</label>\r\n                            "));
            TextBox __ctrl1 = this.__BuildControltxtDesc();
            __ctrl.Controls.Add(__ctrl1);
            __ctrl.Controls.Add(new LiteralControl("\r\n                        "));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltxtComments()
        {
            // Comments box shares Description's size and font settings but has no server-side row
            // wrapper, so it is always rendered.
            TextBox __ctrl = new TextBox();
            this.txtComments = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtComments";
            __ctrl.Rows = 3;
            __ctrl.Columns = 22;
            __ctrl.Font.Size = new FontUnit(new Unit(16.0, UnitType.Pixel));
            __ctrl.TextMode = TextBoxMode.MultiLine;
            __ctrl.EnableViewState = true;
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlButton __BuildControlbtnBottomSave()
        {
            HtmlButton __ctrl = new HtmlButton();
            // Bottom Save button, a second Save with a distinct ID so the form can be saved from
            // either end of the list.
            this.btnBottomSave = __ctrl;
            __ctrl.ID = "btnBottomSave";
            __ctrl.Attributes.Add("class", "ui-btn ui-btn-raised button-wrap clr-primary");
            __ctrl.Attributes.Add("data-inline", "true");
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <i class=\"zmdi zmdi-check-circle\"></i>&nbsp; Save"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlAnchor __BuildControlbtnBottomDelete()
        {
            HtmlAnchor __ctrl = new HtmlAnchor();
            // Also targets #popupDialog, so both Delete links open the same confirmation popup.
            this.btnBottomDelete = __ctrl;
            __ctrl.ID = "btnBottomDelete";
            __ctrl.HRef = "#popupDialog";
            __ctrl.Attributes.Add("data-rel", "popup");
            __ctrl.Attributes.Add("data-position-to", "window");
            __ctrl.Attributes.Add("data-transition", "pop");
            __ctrl.Attributes.Add("class", "ui-btn ui-btn-raised margin-right clr-warning");
            __ctrl.Attributes.Add("data-inline", "true");
            __ctrl.Attributes.Add("data-mini", "true");
            __ctrl.Controls.Add(new LiteralControl("\r\n                        <i class=\"zmdi zmdi-delete\"></i>&nbsp;Delete"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlButton __BuildControlbtnBottomCancel()
        {
            HtmlButton __ctrl = new HtmlButton();
            this.btnBottomCancel = __ctrl;
            __ctrl.ID = "btnBottomCancel";
            __ctrl.Attributes.Add("class", "ui-btn ui-btn-raised");
            __ctrl.Controls.Add(new LiteralControl("\r\n                    <i class=\"zmdi zmdi-close-circle\"></i>&nbsp; Cancel"));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlcontent()
        {
            // The jQuery Mobile content region holding both button rows, the popup, the error
            // label and every input row.
            HtmlGenericControl __ctrl = new HtmlGenericControl("div");
            this.content = __ctrl;
            __ctrl.ID = "content";
            __ctrl.Attributes.Add("data-role", "content");
            __ctrl.Attributes.Add("style", "padding-bottom: 0px !important;");
            // Child order below is render order: top buttons, delete popup, error label, card of
            // inputs, bottom buttons.
            __ctrl.Controls.Add(new LiteralControl("\r\n                <div class=\"center\">\r\n                    <div class=\"ui-grid-a\">\r\n                    </div>\r\n                    <div class=\"ui-grid-b center buttonHeight\"  data-role=\"controlgroup\" data-type=\"horizontal\">         \r\n                        "));
            HtmlButton __ctrl1 = this.__BuildControlbtnSave();
            __ctrl.Controls.Add(__ctrl1);
            __ctrl.Controls.Add(new LiteralControl("\r\n                        "));
            HtmlAnchor __ctrl2 = this.__BuildControlbtnDelete();
            __ctrl.Controls.Add(__ctrl2);
            __ctrl.Controls.Add(new LiteralControl("\r\n                        "));
            HtmlButton __ctrl3 = this.__BuildControlbtnCancel();
            __ctrl.Controls.Add(__ctrl3);
            __ctrl.Controls.Add(new LiteralControl("\r\n                    </div>\r\n                    "));
            // The popup control is placed right after the top buttons, inside the centered block,
            // before the error label.
            mobile_deletepopup_ascx __ctrl4 = this.__BuildControldeletePopup();
            __ctrl.Controls.Add(__ctrl4);
            __ctrl.Controls.Add(new LiteralControl("\r\n                </div>\r\n                <div>\r\n                    "));
            Label __ctrl5 = this.__BuildControllblError();
            __ctrl.Controls.Add(__ctrl5);
            __ctrl.Controls.Add(new LiteralControl("\r\n                </div>\r\n                <div class=\"nd2-card\">\r\n                  <span class=\"bold\">Add Expense Details</span>\r\n                    <ul data-role=\"listview\" data-inset=\"true\">\r\n                        <li data-mini=\"true\">\r\n                            <label for=\"ddlDate\">\r\n                                Expense Date</label>\r\n                            <span class=\"value\">\r\n                                "));
            DropDownList __ctrl6 = this.__BuildControlddlDate();
            __ctrl.Controls.Add(__ctrl6);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span>\r\n                        </li>\r\n                        <li data-mini=\"true\">\r\n                            "));
            HtmlGenericControl __ctrl7 = this.__BuildControllblCustomerProject();
            __ctrl.Controls.Add(__ctrl7);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            <span class=\"value\">\r\n                                "));
            DropDownList __ctrl8 = this.__BuildControlpcParent();
            __ctrl.Controls.Add(__ctrl8);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span>\r\n                        </li>\r\n                        <li data-mini=\"true\">\r\n                            <label for=\"ddlExpType\" class=\"red\">* Expense Type</label>\r\n                            <span class=\"value\">\r\n                                "));
            DropDownList __ctrl9 = this.__BuildControlddlExpType();
            __ctrl.Controls.Add(__ctrl9);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span>\r\n                        </li>\r\n                        <li data-mini=\"true\">\r\n                            <label for=\"ddlPayMethod\">\r\n                                Payment Method</label>\r\n                            <span class=\"value\">\r\n                                "));
            DropDownList __ctrl10 = this.__BuildControlddlPayMethod();
            __ctrl.Controls.Add(__ctrl10);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span>\r\n                        </li>\r\n                        <li data-mini=\"true\">\r\n                            <label for=\"ddlBillable\">\r\n                                Billable</label>\r\n                            <span class=\"value\">\r\n                                "));
            DropDownList __ctrl11 = this.__BuildControlddlBillable();
            __ctrl.Controls.Add(__ctrl11);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span>\r\n                        </li>\r\n                        <li data-mini=\"true\">\r\n                            <label for=\"txtAmount\" class=\"red\">* Amount</label>\r\n                            <span class=\"value\">\r\n                                "));
            TextBox __ctrl12 = this.__BuildControltxtAmount();
            __ctrl.Controls.Add(__ctrl12);
            __ctrl.Controls.Add(new LiteralControl("\r\n                                "));
            RegularExpressionValidator __ctrl13 = this.__BuildControlregVal();
            __ctrl.Controls.Add(__ctrl13);
            __ctrl.Controls.Add(new LiteralControl("\r\n                            </span></li>\r\n                        "));
            // The expense-content div sits between Amount and Tax, so anything code puts in it
            // renders in that spot of the list.
            HtmlGenericControl __ctrl14 = this.__BuildControldivExpContent();
            __ctrl.Controls.Add(__ctrl14);
            __ctrl.Controls.Add(new LiteralControl("\r\n                        "));
            HtmlGenericControl __ctrl15 = this.__BuildControlliTax();
            __ctrl.Controls.Add(__ctrl15);
            __ctrl.Controls.Add(new LiteralControl("\r\n                        "));
            HtmlGenericControl __ctrl16 = this.__BuildControlliDesc();
            __ctrl.Controls.Add(__ctrl16);
            // The Comments row is plain markup, unlike liTax and liDesc, so only the text box
            // inside it is reachable from code.
            __ctrl.Controls.Add(new LiteralControl("\r\n                        <li data-mini=\"true\">\r\n                            <label for=\"txtComments\">Comments</label>\r\n                            "));
            TextBox __ctrl17 = this.__BuildControltxtComments();
            __ctrl.Controls.Add(__ctrl17);
            __ctrl.Controls.Add(new LiteralControl("\r\n                        </li>\r\n                    </ul>\r\n                </div>\r\n                <div class=\"ui-grid-b center buttonHeight\"  data-role=\"controlgroup\" data-type=\"horizontal\">\r\n                    "));
            HtmlButton __ctrl18 = this.__BuildControlbtnBottomSave();
            __ctrl.Controls.Add(__ctrl18);
            __ctrl.Controls.Add(new LiteralControl("\r\n                    "));
            HtmlAnchor __ctrl19 = this.__BuildControlbtnBottomDelete();
            __ctrl.Controls.Add(__ctrl19);
            __ctrl.Controls.Add(new LiteralControl("\r\n                    "));
            HtmlButton __ctrl20 = this.__BuildControlbtnBottomCancel();
            __ctrl.Controls.Add(__ctrl20);
            __ctrl.Controls.Add(new LiteralControl("\r\n                </div>\r\n            "));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private mobile_control_footer_ascx __BuildControl__control7()
        {
            // Footer user control with no ID; it is initialized against the page so its own
            // children are built.
            mobile_control_footer_ascx __ctrl = new mobile_control_footer_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlform1()
        {
            // The single server form; all postback controls must sit inside it, which is why the
            // whole page body is built beneath it.
            HtmlForm __ctrl = new HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            __ctrl.Controls.Add(new LiteralControl("\r\n        "));
            // The script manager is added before the page div so it exists before any control that
            // depends on it.
            OCScriptManager __ctrl1 = this.__BuildControl__control3();
            __ctrl.Controls.Add(__ctrl1);
            // Opens the jQuery Mobile page div that wraps the head part, content and footer; it is
            // closed in the last literal below.
            __ctrl.Controls.Add(new LiteralControl("\r\n        <div data-role=\"page\">\r\n            "));
            mobile_control_headpart_ascx __ctrl2 = this.__BuildControlheadPart();
            __ctrl.Controls.Add(__ctrl2);
            __ctrl.Controls.Add(new LiteralControl("\r\n            "));
            HtmlGenericControl __ctrl3 = this.__BuildControlcontent();
            __ctrl.Controls.Add(__ctrl3);
            __ctrl.Controls.Add(new LiteralControl("\r\n            "));
            mobile_control_footer_ascx __ctrl4 = this.__BuildControl__control7();
            __ctrl.Controls.Add(__ctrl4);
            __ctrl.Controls.Add(new LiteralControl("\r\n        </div>\r\n    "));
            return __ctrl;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(mobile_expense_editdetail_aspx __ctrl)
        {
            // Culture is set before any control is built, so controls that format values at
            // creation use the request's culture.
            this.InitializeCulture();
            // The document type and opening html tag are written straight from literals; only the
            // header and form are server controls.
            __ctrl.Controls.Add(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" id=\"no-fouc\">\r\n"));
            mobile_control_header_ascx __ctrl1 = this.__BuildControl__control2();
            __ctrl.Controls.Add(__ctrl1);
            __ctrl.Controls.Add(new LiteralControl("\r\n<body>\r\n    "));
            // The form and everything inside it are built here; by the time this returns, every
            // inherited control field has been assigned.
            HtmlForm __ctrl2 = this.__BuildControlform1();
            __ctrl.Controls.Add(__ctrl2);
            __ctrl.Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base call runs first so the page is ready before the tree is attached to it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the markup and user-control files with the page, using the list built once
            // by the constructor.
            base.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns a fixed value the framework uses to tie posted view state to this page type;
        /// changing it makes view state already sent to clients fail to load.
        /// </summary>
        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return -1835152028;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Only forwards to the base handler, which runs the full page lifecycle for the
            // request.
            base.ProcessRequest(context);
        }
    }
}
