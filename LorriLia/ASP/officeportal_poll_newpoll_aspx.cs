/*
 * Builds and renders the form for creating a poll, with fields for the question, choices, poll
 * type, expiration, anonymity, result visibility, e-mail notification and attachments.
 * FrameworkInitialize builds the whole control tree once, nesting head and body under the page and
 * 21 field controls under the form. Each builder also stores its control in the matching inherited
 * field so page logic can read it. The form is not rendered by default: RenderForm writes the
 * table layout and reaches each control by its position in the form's Controls collection. That
 * means the order of AddParsedSubObject calls in BuildForm and the indexes in RenderForm must
 * change together.
 */
using System.Drawing;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;

namespace ASP
{
    public class officeportal_poll_newpoll_aspx : LorriLia.OfficePortal.Poll.NewPoll, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Whitespace placed between rendered fragments so the markup lines up at the depth of a
        /// value cell.
        /// </summary>
        private const string Indent = "\r\n                    ";
        /// <summary>
        /// Line break placed between the two options of a choice pair, so each option shows on its
        /// own line.
        /// </summary>
        private const string LineBreak = "\r\n                    <br />\r\n                    ";
        /// <summary>
        /// Closes the current value cell and table row and opens the next row; each section after
        /// the first starts with it.
        /// </summary>
        private const string RowClose = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ";

        public officeportal_poll_newpoll_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Poll/newPoll.aspx";
        }

        /// <summary>
        /// Throws InvalidCastException if the context profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so
        /// handlers run only where they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// The tree is built right after base initialization, so the controls and their fields
        /// exist before any later page stage. Input validation then makes the request's collections
        /// check for dangerous content when they are read.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            Request.ValidateInput();
        }

        private void BuildControlTree()
        {
            // With event validation off, postback values are not checked against those registered
            // while rendering.
            EnableEventValidation = false;
            InitializeCulture();

            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// The head is kept in the head field. The empty HtmlTitle gives the page a title element
        /// whose text can be set later.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            ((IParserAccessor)pageHead).AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";

            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        /// <summary>
        /// Child indexes follow the add order: 0 script manager, 1 menu, 2 error label, 3 group
        /// label, 4 to 6 question and its two validators, 7 choices, 8 to 11 two radio pairs, 12
        /// date control, 13 to 16 two more radio pairs, 17 notify box, 18 attachments, 19 and 20
        /// buttons.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            IParserAccessor parser = form;
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(BuildErrorLabel());
            parser.AddParsedSubObject(BuildGroupNameLabel());
            parser.AddParsedSubObject(BuildPollQuestion());
            parser.AddParsedSubObject(BuildPollQuestionRequiredValidator());
            parser.AddParsedSubObject(BuildPollQuestionCustomValidator());
            parser.AddParsedSubObject(BuildPollChoices());
            // Each pair shares a group name so only one of the two can be selected, and the first
            // of each pair starts checked. For example, radSingle and radMultiple form "pollType",
            // so by default a single-choice poll is selected.
            parser.AddParsedSubObject(BuildRadioButton(out radSingle, "radSingle", "pollType", true));
            parser.AddParsedSubObject(BuildRadioButton(out radMultiple, "radMultiple", "pollType", false));
            parser.AddParsedSubObject(BuildRadioButton(out radManual, "radManual", "radGrp", true));
            parser.AddParsedSubObject(BuildRadioButton(out radAuto, "radAuto", "radGrp", false));
            parser.AddParsedSubObject(BuildDateTimeUi());
            parser.AddParsedSubObject(BuildRadioButton(out radAnon1, "radAnon1", "anonGrp", true));
            parser.AddParsedSubObject(BuildRadioButton(out radAnon2, "radAnon2", "anonGrp", false));
            parser.AddParsedSubObject(BuildRadioButton(out radSec1, "radSec1", "secGrp", true));
            parser.AddParsedSubObject(BuildRadioButton(out radSec2, "radSec2", "secGrp", false));
            parser.AddParsedSubObject(BuildNotifyCheckBox());
            parser.AddParsedSubObject(BuildDocumentAttachment());
            parser.AddParsedSubObject(BuildCreateButton());
            parser.AddParsedSubObject(BuildCancelButton());

            // After this call the form's children are written only through RenderForm, not by the
            // default child rendering.
            form.SetRenderMethodDelegate(new RenderMethod(RenderForm));
            return form;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        /// <summary>
        /// InitializeAsUserControl has to run on a user control created in code, so that it takes
        /// part in the page lifecycle like one declared in markup.
        /// </summary>
        private officeportal_poll_menus_ascx BuildMenu()
        {
            officeportal_poll_menus_ascx menu = new officeportal_poll_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private Label BuildErrorLabel()
        {
            Label label = new Label();
            lblErrorMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrorMsg";
            label.ForeColor = Color.Red;
            return label;
        }

        private Label BuildGroupNameLabel()
        {
            Label label = new Label();
            lblGroupName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGroupName";
            return label;
        }

        private HtmlTextArea BuildPollQuestion()
        {
            HtmlTextArea textArea = new HtmlTextArea();
            txtPollQuestion = textArea;
            textArea.ID = "txtPollQuestion";
            textArea.Rows = 3;
            textArea.Cols = 70;
            textArea.Name = "annMessage";
            ((IAttributeAccessor)textArea).SetAttribute("class", "clear-m1");
            return textArea;
        }

        /// <summary>
        /// Client script is disabled, so the empty-question check runs only on the server during
        /// postback validation.
        /// </summary>
        private RequiredFieldValidator BuildPollQuestionRequiredValidator()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            valTxtPollQuestionReq = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valTxtPollQuestionReq";
            validator.ControlToValidate = "txtPollQuestion";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            validator.ForeColor = Color.Red;
            return validator;
        }

        /// <summary>
        /// Its server check is done by sLenDescription, which runs when the page validates; the
        /// result controls IsValid for this field.
        /// </summary>
        private CustomValidator BuildPollQuestionCustomValidator()
        {
            CustomValidator validator = new CustomValidator();
            valTxtPollQuestionCust = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valTxtPollQuestionCust";
            validator.ControlToValidate = "txtPollQuestion";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ForeColor = Color.Red;
            validator.ServerValidate += sLenDescription;
            return validator;
        }

        private pollChoices BuildPollChoices()
        {
            pollChoices choices = new pollChoices();
            pollChoice = choices;
            choices.InitializeAsUserControl(Page);
            choices.ID = "pollChoice";
            return choices;
        }

        /// <summary>
        /// The new control is passed back both through the out parameter, which sets the page
        /// field, and as the return value, which is added to the form. When isChecked is false,
        /// Checked keeps its default value.
        /// </summary>
        private RadioButton BuildRadioButton(out RadioButton field, string id, string groupName, bool isChecked)
        {
            RadioButton radio = new RadioButton();
            field = radio;
            radio.ApplyStyleSheetSkin(this);
            radio.ID = id;
            radio.GroupName = groupName;
            if (isChecked)
                radio.Checked = true;
            return radio;
        }

        private datetimeui BuildDateTimeUi()
        {
            datetimeui dateTime = new datetimeui();
            dtui = dateTime;
            dateTime.InitializeAsUserControl(Page);
            dateTime.ID = "dtui";
            // Gives the date control the ID and form name "poll" it uses for its own rendering.
            dateTime.CrtlId = "dtui";
            dateTime.formName = "poll";
            return dateTime;
        }

        private HtmlInputCheckBox BuildNotifyCheckBox()
        {
            HtmlInputCheckBox checkBox = new HtmlInputCheckBox();
            chkPollNotify = checkBox;
            ((IAttributeAccessor)checkBox).SetAttribute("type", "checkbox");
            checkBox.ID = "chkPollNotify";
            // When the box is checked, the posted value is "1".
            checkBox.Value = "1";
            checkBox.Name = "annNotify";
            return checkBox;
        }

        private docattach BuildDocumentAttachment()
        {
            docattach attachment = new docattach();
            documentAttachment = attachment;
            attachment.InitializeAsUserControl(Page);
            attachment.ID = "documentAttachment";
            return attachment;
        }

        /// <summary>
        /// View state is off, so the button's properties are rebuilt from this code on each request
        /// rather than restored from postback data.
        /// </summary>
        private OcSmallButton BuildCreateButton()
        {
            OcSmallButton button = new OcSmallButton();
            btnCreate = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCreate";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            button.Text = "Save";
            ((IAttributeAccessor)button).SetAttribute("AlternateText", "Create Poll");
            return button;
        }

        /// <summary>
        /// AutoPostBack is off, so a click runs only the client function transferWindow and does
        /// not post the form.
        /// </summary>
        private OcSmallButton BuildCancelButton()
        {
            OcSmallButton button = new OcSmallButton();
            hypCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypCancel";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Cancel";
            ((IAttributeAccessor)button).SetAttribute("AlternateText", "Cancel");
            return button;
        }

        /// <summary>
        /// Opens a label cell. LabelCell(true) gives &lt;td class="gray11" nowrap="nowrap"&gt; and
        /// then Indent; with false, the nowrap attribute is left out.
        /// </summary>
        private static string LabelCell(bool noWrap)
        {
            return "<td class=\"gray11\"" + (noWrap ? " nowrap=\"nowrap\"" : "") + ">" + Indent;
        }

        /// <summary>
        /// Writes the colon after a label, closes the label cell and opens the value cell.
        /// ValueCell(true) adds nowrap so a long option text stays on one line.
        /// </summary>
        private static string ValueCell(bool noWrap)
        {
            return Indent + ":\r\n                </td>\r\n                <td class=\"light1-m1\"" + (noWrap ? " nowrap=\"nowrap\"" : "") + ">" + Indent;
        }

        /// <summary>
        /// Writes the input before its caption. The caption text is looked up in ocr with the
        /// English string as key.
        /// </summary>
        private void RenderOption(HtmlTextWriter writer, Control option, string textKey)
        {
            option.RenderControl(writer);
            writer.Write(Indent);
            writer.Write(ocr[textKey]);
        }

        /// <summary>
        /// Every section follows the same pattern: RowClose, LabelCell, the label text from ocr,
        /// ValueCell, then the section's controls. The first section has no RowClose because it
        /// opens the table and the first row.
        /// </summary>
        private void RenderForm(HtmlTextWriter writer, Control form)
        {
            ControlCollection children = form.Controls;

            writer.Write("\r\n    ");
            children[0].RenderControl(writer);
            writer.Write("\r\n    ");
            children[1].RenderControl(writer);
            writer.Write("\r\n    <div class=\"topgap\">\r\n        ");
            // The error label goes above the table so messages show before any field.
            children[2].RenderControl(writer);

            // group
            writer.Write("\r\n        <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" class=\"boxBorder\">\r\n            <tr>\r\n                " + LabelCell(false));
            writer.Write(ocr["Group"]);
            writer.Write(ValueCell(false));
            // The group label sits where the value of the first row goes.
            children[3].RenderControl(writer);

            // question
            writer.Write(RowClose + LabelCell(false) + "<span style=\"color:Red;\">*</span>");
            writer.Write(ocr["Poll Question"]);
            writer.Write(": <font class=\"clear-s3\">\r\n                        <br />\r\n                        (");
            writer.Write(ocr["up to"]);
            writer.Write("\r\n                        ");
            // maxDescLen is written into the hint, so the limit shown matches the field's value
            // when the page renders.
            writer.Write(maxDescLen);
            writer.Write("\r\n                        ");
            writer.Write(ocr["characters"]);
            writer.Write("\r\n                        )</font>\r\n                </td>\r\n                <td class=\"light1-m1\">" + Indent);
            // The question box comes first, then the required and custom validators, so their
            // messages appear right after the box.
            children[4].RenderControl(writer);
            writer.Write(Indent);
            children[5].RenderControl(writer);
            writer.Write(Indent);
            children[6].RenderControl(writer);

            // choices
            writer.Write(RowClose + LabelCell(true));
            writer.Write(ocr["Poll Choices"]);
            writer.Write(ValueCell(false));
            children[7].RenderControl(writer);

            // type
            writer.Write(RowClose + LabelCell(true));
            writer.Write(ocr["Poll Type"]);
            writer.Write(ValueCell(true));
            RenderOption(writer, children[8], "Allow single choice");
            writer.Write(LineBreak);
            RenderOption(writer, children[9], "Allow multiple choices");

            // expiration
            writer.Write(RowClose + LabelCell(false));
            writer.Write(ocr["Expiration"]);
            writer.Write(ValueCell(true));
            // The date control at index 12 is written after the automatic-close option, so the
            // date entry sits below that choice.
            RenderOption(writer, children[10], "Manually close (Creator/Group Admin)");
            writer.Write(LineBreak);
            RenderOption(writer, children[11], "Automatically close Announcement on this date");
            writer.Write(LineBreak);
            children[12].RenderControl(writer);

            // anonymity
            writer.Write(RowClose + LabelCell(true));
            writer.Write(ocr["Anonymity"]);
            writer.Write(ValueCell(true));
            RenderOption(writer, children[13], "Do not show voter names and their choice.");
            writer.Write(LineBreak);
            RenderOption(writer, children[14], "Show voter name and their choice.");

            // security
            writer.Write(RowClose + LabelCell(true));
            writer.Write(ocr["Security"]);
            writer.Write(ValueCell(true));
            RenderOption(writer, children[15], "Results shown at all times.");
            writer.Write(LineBreak);
            RenderOption(writer, children[16], "Results shown after poll expires.");

            // notification
            writer.Write(RowClose + LabelCell(true));
            writer.Write(ocr["Notify by Email"]);
            writer.Write(ValueCell(true));
            RenderOption(writer, children[17], "Notify Poll Creation to all members");

            // attachments
            writer.Write("\r\n                    <br />" + RowClose + LabelCell(false));
            writer.Write(ocr["Attachments"]);
            writer.Write(ValueCell(false));
            children[18].RenderControl(writer);

            // buttons
            writer.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        <table>\r\n            <tr>\r\n                <td>" + Indent);
            children[19].RenderControl(writer);
            writer.Write(Indent);
            children[20].RenderControl(writer);
            // Closes the div that was opened before the error label.
            writer.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    ");
        }
    }
}
