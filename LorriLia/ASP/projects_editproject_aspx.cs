/*
 * Builds the whole project-edit page by hand, in code, instead of parsing markup at request time.
 * FrameworkInitialize calls BuildControlTree, which nests the head, body and form. BuildForm
 * passes one long ordered list of HTML text and controls to AddParsed, and that order is the order
 * in which the page renders. Each Build and Create helper makes one control, sets its skin, ID and
 * options, and often stores it in a page member on the way in. Validators, tooltips and the
 * slider's client script find their target elements only by the ID strings set here.
 */
using System;
using System.Drawing;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Projects;

namespace ASP
{
    /// <summary>
    /// Page for editing the details of a project.
    /// </summary>
    public class projects_editproject_aspx : EditProject, IRequiresSessionState
    {
        /// <summary>
        /// Reusable whitespace and markup fragments that stitch the form's table layout between
        /// controls, so the long part list in BuildForm stays short.
        /// </summary>
        private const string Indent = "\r\n                                    ";
        /// <summary>
        /// Closes the current cell and opens the next cell in the same row, so a label and its
        /// input sit side by side.
        /// </summary>
        private const string CellBreak = "\r\n                                </td>\r\n                                <td>\r\n                                    ";
        /// <summary>
        /// Closes the cell and the row, then opens a new row with its first cell ready for the next
        /// part.
        /// </summary>
        private const string RowBreak = "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ";
        /// <summary>
        /// Same as RowBreak, but the new cell carries the section-header classes, so the part after
        /// it must be a section caption such as "Budget Info".
        /// </summary>
        private const string SectionBreak = "\r\n                                </td>\r\n                            </tr>\r\n\r\n                            <tr>\r\n                                <td class=\"oc-header t-left p-t-24\">\r\n                                    ";
        /// <summary>
        /// RequiredOpen and RequiredClose are always used as a pair around a label, marking that
        /// field as mandatory through the "required" class.
        /// </summary>
        private const string RequiredOpen = "<span class=\"required\">\r\n                                        ";
        private const string RequiredClose = "\r\n                                    </span>";
        private const string HelpIconContent = "\r\n                                        <i class=\"icon-oc-help imgIcon\"></i>\r\n                                    ";
        /// <summary>
        /// Shared by both save buttons through BuildSaveButtonContent, so the top and bottom
        /// buttons look the same.
        /// </summary>
        private const string SaveButtonContent = "\r\n                \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                \t";

        /// <summary>
        /// CreateToolTip names ShowToolTip as each tooltip's before-show hook, so tooltip holds the
        /// last one opened for HideToolTip. HandleValueChanged is the slider's client value-changed
        /// hook. It uses the ASP.NET AJAX $get lookup to write the value into the element whose id
        /// is percentSliderValueChange.
        /// </summary>
        private const string HeadContent =
            "\r\n    <script type=\"text/javascript\">\r\n        var tooltip;\r\n        function ShowToolTip(sender, args) {\r\n            tooltip = sender;\r\n        }\r\n        function HideToolTip() {\r\n            if (tooltip)\r\n                tooltip.hide();\r\n        }\r\n        function HandleValueChanged(sender, eventArgs) {\r\n            $get(\"percentSliderValueChange\").value = sender.get_value();\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .pvt-top {\r\n            width: 700px;\r\n            border-collapse: collapse;\r\n        }\r\n\r\n        .pvt-top tr{\r\n            border-bottom: 5px solid transparent;\r\n            border-top: 5px solid transparent;\r\n        }\r\n            .pvt-top td:nth-child(odd) {\r\n                white-space: nowrap;\r\n            }\r\n\r\n            .pvt-top td:nth-child(3) {\r\n                padding-left: 10px;\r\n            }\r\n    </style>\r\n";

        public projects_editproject_aspx()
        {
            // Lets the page resolve relative paths, such as "~/" URLs and theme lookups, against
            // its markup location under Projects.
            AppRelativeVirtualPath = "~/Projects/editProject.aspx";
        }

        /// <summary>
        /// Desc:   DefaultProfile in Profile gives you the profile of the
        ///         current user.
        /// </summary>
        protected new DefaultProfile Profile
        {
            // The cast throws InvalidCastException if the current context's profile is not a
            // DefaultProfile.
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Desc: Page events are wired up explicitly, not by name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            // With this false, handlers are not bound by method name, so each event must be
            // attached in code, as the validators below do with ServerValidate.
            get { return false; }
        }

        /// <summary>
        /// Desc:   ApplicationInstance gives us access to the underlying HttpApplication
        ///         object for the current Web request.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            // The cast fails if the running application object is not the site's global_asax type.
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            // The base call runs first and the tree is built after it. The controls then exist
            // before Init and view-state loading, which look them up by position and ID.
            base.FrameworkInitialize();
            BuildControlTree();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildControlTree()
        {
            // Culture is set before any control is created, so text and formats made during the
            // build follow the request's culture.
            InitializeCulture();
            // The head and body are built inside the argument list, so the whole tree is made
            // depth-first here. The parts are added in this exact order.
            AddParsed(this,
                "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                BuildHead(),
                "\r\n",
                BuildBody(),
                "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // Stored in the page's head member before use; Telerik and theme styles are injected
            // into the page header, which must be an HtmlHead.
            head = pageHead;
            pageHead.ID = "head";
            // An empty title comes first, then the inline script and styles.
            AddParsed(pageHead, new HtmlTitle(), HeadContent);
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            // The form is the body's only control. The strings around it only add line breaks.
            AddParsed(body, "\r\n    ", BuildForm(), "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            // Each string becomes literal HTML and each control is added between them, so moving a
            // part moves it on screen. Assignments inside the list, such as btnTopSave = ...,
            // store the control in a page member while adding it. Many parts are linked by ID
            // strings: valNameReq to txtName, each tooltip to its help icon, and each format
            // validator to its text box. Renaming a control's ID means updating those strings too.
            AddParsed(form,
                "\r\n    ",
                BuildWebResource(),
                "\r\n    ",
                BuildScriptManager(),
                "\r\n    ",
                BuildMenu(),
                "\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ",
                BuildBackButton(),
                "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        ",
                BuildAccountNameLabel(),
                "\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ",
                btnTopSave = CreateSaveButton("btnTopSave"),
                "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            \r\n            <tr>\r\n                <td>\r\n                    ",
                BuildNotify(),
                "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <fieldset class=\"inputForm\">\r\n                        <table>\r\n                            <tr>\r\n                                <td class=\"oc-header t-left\">\r\n                                    ",
                loc2 = CreateLocalize("loc2", "Project Info"),
                RowBreak + RequiredOpen,
                loc3 = CreateLocalize("loc3", "Name:"),
                RequiredClose + CellBreak,
                txtName = CreateTextBox("txtName", 50, "30", 250),
                Indent,
                BuildNameValidator(),
                CellBreak + RequiredOpen,
                lclAccount = CreateLocalize("lclAccount", "Account:"),
                RequiredClose + CellBreak,
                BuildCustomerCombo(),
                RowBreak,
                Localize1 = CreateLocalize("Localize1", "Project Number:"),
                CellBreak,
                txtProjectNum = CreateTextBox("txtProjectNum", 50, "30", 250),
                CellBreak,
                loc4 = CreateLocalize("loc4", "Project Code:"),
                Indent,
                imgDetails = CreateHelpIcon("imgDetails"),
                Indent,
                RadToolTip1 = CreateToolTip("RadToolTip1", "imgDetails",
                    "\r\n                                <div style=\"margin: 4px;\">\r\n                                    Project Code:\r\n                                    <ul style=\"padding: 0px; margin: 13px;\">\r\n                                        <li>Name can be abbreviated for entry screens </li>\r\n                                    </ul>\r\n                                </div>\r\n                            "),
                CellBreak,
                txtScreenName = CreateTextBox("txtScreenName", 50, "30", 250),
                RowBreak,
                Localize4 = CreateLocalize("Localize4", "Project Type:"),
                Indent,
                img12 = CreateHelpIcon("img12"),
                "\r\n" + Indent,
                Octooltip2 = CreateToolTip("Octooltip2", "img12",
                    "\r\n                        <div  style=\"margin:4px;\">\r\n                        Project Type :\r\n                        <ul style=\"padding:0px;margin:12px;\" >\r\n                            <li>\r\n                                Select Previous Project Type from drop down or\r\n                                type new Project Type of your choice.\r\n                            </li>\r\n                        </ul>\r\n                        </div>\r\n                    "),
                CellBreak,
                BuildProjectTypeCombo(),
                CellBreak,
                Localize2 = CreateLocalize("Localize2", "Project Manager:"),
                CellBreak,
                BuildManagerCombo(),
                "\r\n                                </td>\r\n                            </tr>\r\n\r\n\r\n                            <tr>\r\n                                <td class=\"oc-header t-left p-t-24\">\r\n                                    ",
                Localize3 = CreateLocalize("Localize3", "Status Info"),
                RowBreak,
                loc9 = CreateLocalize("loc9", "Project Status:"),
                CellBreak,
                ddlIsActive = CreateComboBox("ddlIsActive"),
                CellBreak,
                loc12 = CreateLocalize("loc12", "Percent Complete:"),
                Indent,
                imgDetails1 = CreateHelpIcon("imgDetails1"),
                Indent,
                Octooltip1 = CreateToolTip("Octooltip1", "imgDetails1",
                    "\r\n                        <div style=\"margin: 5px;\">\r\n                            Percent Complete :\r\n                            <ul style=\"padding: 0px; margin: 12px;\">\r\n                                <li>up to two decimal places </li>\r\n                            </ul>\r\n                        </div>\r\n                    "),
                CellBreak + "<div class=\"clear\">\r\n                                        <div class=\"f-left\">\r\n                                            ",
                BuildPercentSlider(),
                "\r\n                                        </div>\r\n                                        <div class=\"f-left\">\r\n                                            ",
                BuildPercentValueBox(),
                "%\r\n                                        </div>\r\n                                    </div>" + RowBreak,
                loc10 = CreateLocalize("loc10", "Date Started:"),
                CellBreak,
                ocdpStartDate = CreateDatePicker("ocdpStartDate"),
                CellBreak,
                loc11 = CreateLocalize("loc11", "Expected End Date:"),
                CellBreak,
                ocdpEndDate = CreateDatePicker("ocdpEndDate"),
                SectionBreak,
                Localize5 = CreateLocalize("Localize5", "Budget Info"),
                RowBreak,
                loc14 = CreateLocalize("loc14", "Budgeted Hours:"),
                CellBreak,
                txtBudgetedHours = CreateTextBox("txtBudgetedHours", 10, "10", 0),
                Indent,
                valBudgetedHoursCustom = CreateFormatValidator("valBudgetedHoursCustom", "txtBudgetedHours", "6"),
                CellBreak,
                loc15 = CreateLocalize("loc15", "Budgeted Amount:"),
                CellBreak,
                txtBudgetedAmount = CreateTextBox("txtBudgetedAmount", 12, "12", 0),
                Indent,
                valBudgetedAmountCustom = CreateFormatValidator("valBudgetedAmountCustom", "txtBudgetedAmount", "10"),
                RowBreak,
                loc16 = CreateLocalize("loc16", "Amount Spent:"),
                CellBreak,
                txtAmountSpent = CreateTextBox("txtAmountSpent", 12, "12", 0),
                Indent,
                valAmountSpentCustom = CreateFormatValidator("valAmountSpentCustom", "txtAmountSpent", "10"),
                SectionBreak,
                loc6 = CreateLocalize("loc6", "Contact Info"),
                RowBreak,
                loc7 = CreateLocalize("loc7", "Name:"),
                CellBreak,
                txtContactPerson = CreateTextBox("txtContactPerson", 50, "30", 0),
                CellBreak,
                loc8 = CreateLocalize("loc8", "Telephone:"),
                CellBreak,
                txtContactPhone = CreateTextBox("txtContactPhone", 25, "20", 0),
                RowBreak,
                loc17 = CreateLocalize("loc17", "Description:"),
                "\r\n                                </td>\r\n                                <td colspan=\"3\">\r\n                                    ",
                BuildNotesBox(),
                Indent,
                BuildNotesValidator(),
                "\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"p-t-24\">\r\n                    ",
                btnSave = CreateSaveButton("btnSave"),
                "\r\n                    ",
                BuildCancelLink(),
                "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");

            return form;
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            // The theme skin is applied before any property is set, so the values set afterwards
            // override the skin's values. Every helper here follows that order.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager manager = new OCScriptManager();
            // It is added to the form before the menu and every Telerik control in the part list.
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private projects_menus_ascx BuildMenu()
        {
            projects_menus_ascx menu = new projects_menus_ascx();
            menuup = menu;
            // The control is made with new rather than LoadControl, so this call gives it its page
            // and builds its own child controls.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private OcButton BuildBackButton()
        {
            OcButton button = new OcButton();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            // The template builder calls BuildBackButtonContent with the button's container
            // whenever the template is instantiated. The button's content is then just an arrow
            // icon, with "Back to List" as its tooltip.
            button.ContentTemplate = new CompiledTemplateBuilder(BuildBackButtonContent);
            button.ID = "btnBack";
            button.ButtonType = RadButtonType.StandardButton;
            button.ToolTip = "Back to List";
            button.CssClass = "ocTransparentButton";
            return button;
        }

        private void BuildBackButtonContent(Control container)
        {
            AddParsed(container, "\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                ");
        }

        private void BuildSaveButtonContent(Control container)
        {
            AddParsed(container, SaveButtonContent);
        }

        /// <summary>
        /// Used for both btnTopSave and btnSave, so the two differ only by ID. The caller assigns
        /// the result to the matching member.
        /// </summary>
        private OcButton CreateSaveButton(string id)
        {
            OcButton button = new OcButton();
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildSaveButtonContent);
            button.ID = id;
            button.Primary = true;
            // View state is off, so these buttons keep no property changes across postbacks and
            // fall back to the values set here on each request.
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.SkinnedButton;
            return button;
        }

        private Label BuildAccountNameLabel()
        {
            Label label = new Label();
            lblAccountName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAccountName";
            return label;
        }

        private usercontrol_notify_ascx BuildNotify()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // The notify user control is also made with new, so it needs the same page
            // initialisation as the menu. It starts hidden with a fixed message.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Text = "*** Please Fix the errors below";
            notify.Visible = false;
            return notify;
        }

        private RequiredFieldValidator BuildNameValidator()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            valNameReq = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valNameReq";
            // The leading <br /> puts the message on its own line under the name box.
            validator.ErrorMessage = "<br />Name is mandatory";
            validator.ControlToValidate = "txtName";
            validator.ForeColor = Color.Red;
            // With client script off, this check runs only during server-side validation on
            // postback.
            validator.EnableClientScript = false;
            return validator;
        }

        private OCCombobox BuildCustomerCombo()
        {
            // The shared combo setup runs first. Then AllowCustomText lets the user type an
            // account that is not in the list, and the items are sorted ascending.
            OCCombobox combo = CreateComboBox("cmbCustomer");
            cmbCustomer = combo;
            combo.AllowCustomText = true;
            combo.Sort = RadComboBoxSort.Ascending;
            combo.Width = Unit.Pixel(250);
            return combo;
        }

        private OCCombobox BuildProjectTypeCombo()
        {
            OCCombobox combo = CreateComboBox("occmbProjectType");
            occmbProjectType = combo;
            // Custom text is allowed so a new project type can be typed, as the Project Type
            // tooltip says.
            combo.AllowCustomText = true;
            combo.Width = Unit.Pixel(250);
            return combo;
        }

        private OCCombobox BuildManagerCombo()
        {
            // Unlike the other two combos, this one takes no custom text, so only listed managers
            // can be chosen.
            OCCombobox combo = CreateComboBox("occmbManager");
            occmbManager = combo;
            combo.Width = Unit.Pixel(250);
            return combo;
        }

        private OCSlider BuildPercentSlider()
        {
            OCSlider slider = new OCSlider();
            percentSlider = slider;
            slider.ApplyStyleSheetSkin(this);
            slider.ID = "percentSlider";
            // The range is 0 to 100 percent. Large steps move by 10 and small steps by 5, so, for
            // example, two small steps from 0 reach 10.
            slider.LargeChange = 10m;
            slider.SmallChange = 5m;
            slider.Value = 0m;
            slider.MinimumValue = 0m;
            slider.MaximumValue = 100m;
            slider.Width = Unit.Pixel(155);
            slider.TrackPosition = SliderTrackPosition.BottomRight;
            // This names the script function in HeadContent that copies each new value into the
            // read-only box beside the slider.
            slider.OnClientValueChanged = "HandleValueChanged";
            return slider;
        }

        private HtmlInputText BuildPercentValueBox()
        {
            HtmlInputText input = new HtmlInputText();
            percentSliderValueChange = input;
            input.Attributes["type"] = "text";
            // The box only displays the slider's value, which the client script writes into it.
            input.Attributes["readonly"] = "readonly";
            input.ID = "percentSliderValueChange";
            input.Value = "<%= sliderTextValue %>";
            input.Attributes["style"] = "width: 47px;";
            return input;
        }

        private TextBox BuildNotesBox()
        {
            TextBox notes = new TextBox();
            txtNotes = notes;
            notes.ApplyStyleSheetSkin(this);
            notes.ID = "txtNotes";
            // The notes box spans the three cells to its right (colspan 3), hence its greater
            // width than the 250-pixel inputs.
            notes.Width = Unit.Pixel(605);
            notes.Rows = 3;
            notes.TextMode = TextBoxMode.MultiLine;
            notes.Wrap = true;
            return notes;
        }

        private CustomValidator BuildNotesValidator()
        {
            CustomValidator validator = new CustomValidator();
            valNotesCustom = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valNotesCustom";
            validator.ErrorMessage = "*<br />(Notes is too long! Maximum allowed is 1000 characters)";
            validator.ControlToValidate = "txtNotes";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            // The handler attached here decides validity. The error text gives the limit as 1000
            // characters. Like the other validators, it runs only on the server.
            validator.ServerValidate += sLenDescription;
            return validator;
        }

        private LinkButton BuildCancelLink()
        {
            // A LinkButton posts back to the page instead of following a URL.
            LinkButton link = new LinkButton();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }

        private static Localize CreateLocalize(string id, string text)
        {
            // The text is the default shown; no resource key is set here.
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// The size argument is a string written as the HTML Size attribute. A widthInPixels of 0
        /// or less leaves Width unset, so that attribute sets the box width. For example, txtName
        /// gets 250 pixels, while txtBudgetedHours, passed 0, is sized only by Size "10".
        /// </summary>
        private TextBox CreateTextBox(string id, int maxLength, string size, int widthInPixels)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.MaxLength = maxLength;
            // Attributes takes strings, which is why size is passed as text rather than an int.
            textBox.Attributes["Size"] = size;
            if (widthInPixels > 0)
            {
                textBox.Width = Unit.Pixel(widthInPixels);
            }
            return textBox;
        }

        private OCCombobox CreateComboBox(string id)
        {
            // Only the skin and ID are shared. Each caller sets width, sorting and custom text
            // itself, and ddlIsActive uses just this base setup.
            OCCombobox combo = new OCCombobox();
            combo.ApplyStyleSheetSkin(this);
            combo.ID = id;
            return combo;
        }

        private static HtmlGenericControl CreateHelpIcon(string id)
        {
            // A div shown inline works as a clickable icon next to its label. A tooltip finds it
            // by this ID.
            HtmlGenericControl icon = new HtmlGenericControl("div");
            icon.ID = id;
            icon.Attributes["style"] = "cursor: pointer; display: inline;";
            AddParsed(icon, HelpIconContent);
            return icon;
        }

        private OCToolTip CreateToolTip(string id, string targetControlId, string content)
        {
            OCToolTip toolTip = new OCToolTip();
            toolTip.ApplyStyleSheetSkin(this);
            toolTip.ID = id;
            // Every tooltip reports to ShowToolTip in the page script before showing.
            toolTip.OnClientBeforeShow = "ShowToolTip";
            // The target is found by ID. The tooltip and its icon are both direct children of the
            // form, which lets that lookup succeed.
            toolTip.TargetControlID = targetControlId;
            // Tooltips open on click rather than hover.
            toolTip.ShowEvent = ToolTipShowEvent.OnClick;
            // The HTML help text is added as literal content inside the tooltip.
            AddParsed(toolTip, content);
            return toolTip;
        }

        private OCDatePicker CreateDatePicker(string id)
        {
            OCDatePicker picker = new OCDatePicker();
            picker.ApplyStyleSheetSkin(this);
            picker.ID = id;
            // Dates outside 1 Jan 1900 to 31 Dec 2100 cannot be picked, on both the start and end
            // pickers.
            picker.MinDate = new DateTime(1900, 1, 1);
            picker.MaxDate = new DateTime(2100, 12, 31);
            // A TabIndex of -1 drops the calendar button from keyboard tabbing, so Tab goes from
            // one date box straight to the next field.
            picker.DatePopupButton.TabIndex = -1;
            return picker;
        }

        /// <summary>
        /// Three format validators use this helper and share the handler
        /// valCustom_OnServerValidate. They differ only in target box and in the
        /// MaxLengthBeforeDecimal attribute: "6" for hours and "10" for the two amounts.
        /// </summary>
        private CustomValidator CreateFormatValidator(string id, string controlToValidate, string maxLengthBeforeDecimal)
        {
            CustomValidator validator = new CustomValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ID = id;
            validator.ErrorMessage = "<br />Format Incorrect";
            validator.ForeColor = Color.Red;
            validator.ControlToValidate = controlToValidate;
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            // This is stored as an HTML attribute string on the validator, so anything reading it
            // gets text, not a number.
            validator.Attributes["MaxLengthBeforeDecimal"] = maxLengthBeforeDecimal;
            validator.ServerValidate += valCustom_OnServerValidate;
            return validator;
        }

        /// <summary>
        /// Turns each string part into a LiteralControl and passes any other part through
        /// unchanged, keeping the given order.
        /// </summary>
        private static void AddParsed(Control parent, params object[] parts)
        {
            // Control implements IParserAccessor explicitly, so the interface reference is needed
            // to call AddParsedSubObject. This also lets each container, such as a tooltip, handle
            // its parsed children in its own way.
            IParserAccessor accessor = parent;
            foreach (object part in parts)
            {
                string text = part as string;
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }
    }
}
