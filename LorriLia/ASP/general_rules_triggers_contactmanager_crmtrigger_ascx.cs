/*
 * Builds the trigger form's controls in code and renders them inside a fixed three-row table.
 * During framework initialization, BuildLayout creates thirteen controls, stores each in a field
 * inherited from CRMTrigger and adds them as children in a set order. RenderLayout then writes the
 * surrounding HTML and renders each child by its index. Two radio buttons choose between the
 * condition "field is changed from its current value" and "field value is changed to" a value
 * entered through the text box, list, date box or check box, and two required-field validators
 * guard the value and date boxes.
 */
using System.Drawing;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace ASP
{
    /// <summary>
    /// The compiled markup of the CRM trigger control (another version's form: it builds the
    /// controls whose fields LorriLia/General/Rules/Triggers/ContactManager/CRMTrigger.aspx.cs declares).
    /// </summary>
    public class general_rules_triggers_contactmanager_crmtrigger_ascx : LorriLia.General.Rules.Triggers.ContactManager.CRMTrigger
    {
        public general_rules_triggers_contactmanager_crmtrigger_ascx()
        {
            // Gives the control a virtual location, so app-relative paths it resolves start from
            // the ContactManager triggers folder.
            AppRelativeVirtualPath = "~/General/Rules/Triggers/ContactManager/CRMTrigger.ascx";
        }

        protected new ASP.global_asax ApplicationInstance
        {
            get { return (ASP.global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Returning false stops Page_Load-style methods from being wired to events automatically
        /// by their names; handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// The base call comes first and the children are created next, all before Init, so view
        /// state and posted values can later be loaded into them.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildLayout();
        }

        /// <summary>
        /// The order of these calls is the order of the child collection, and RenderLayout reads
        /// children only by position. 0 is rbfieldtoanyvalue, 1 ddlField, 2 Localize1, 3
        /// rbfieldtoselectedvalue, 4 ddlField1, 5 Localize2, 6 txtValue, 7 ddlValue, 8 txtDate, 9
        /// lblDate, 10 ocChkbox, 11 txtreqVal and 12 datereqVal. Inserting, removing or swapping a
        /// call shifts every later index and moves controls to the wrong table cells.
        /// </summary>
        private void BuildLayout()
        {
            IParserAccessor parser = this;
            parser.AddParsedSubObject(CreateFieldToAnyValueRadio());
            parser.AddParsedSubObject(CreateFieldList());
            parser.AddParsedSubObject(CreateAnyValueText());
            parser.AddParsedSubObject(CreateFieldToSelectedValueRadio());
            parser.AddParsedSubObject(CreateSelectedFieldList());
            parser.AddParsedSubObject(CreateSelectedValueText());
            parser.AddParsedSubObject(CreateValueTextBox());
            parser.AddParsedSubObject(CreateValueList());
            parser.AddParsedSubObject(CreateDateTextBox());
            parser.AddParsedSubObject(CreateDateLabel());
            parser.AddParsedSubObject(CreateCheckBox());
            parser.AddParsedSubObject(CreateValueValidator());
            parser.AddParsedSubObject(CreateDateValidator());
            SetRenderMethodDelegate(RenderLayout);
        }

        private RadioButton CreateFieldToAnyValueRadio()
        {
            rbfieldtoanyvalue = new RadioButton();
            // Applies the page's style sheet theme skin to the control before its own properties
            // are set, so the explicit settings below win over the skin.
            rbfieldtoanyvalue.ApplyStyleSheetSkin(Page);
            rbfieldtoanyvalue.ID = "rbfieldtoanyvalue";
            rbfieldtoanyvalue.GroupName = "trigger";
            // This is the default choice on first load; the second radio in the same group starts
            // unchecked.
            rbfieldtoanyvalue.Checked = true;
            // Changing the choice posts the form back, so server code can react to the newly
            // selected mode.
            rbfieldtoanyvalue.AutoPostBack = true;
            rbfieldtoanyvalue.Text = "If the field ";
            return rbfieldtoanyvalue;
        }

        private DropDownList CreateFieldList()
        {
            ddlField = new DropDownList();
            ddlField.ApplyStyleSheetSkin(Page);
            ddlField.ID = "ddlField";
            ddlField.Width = Unit.Pixel(230);
            return ddlField;
        }

        private Localize CreateAnyValueText()
        {
            Localize1 = new Localize();
            Localize1.ID = "Localize1";
            Localize1.Text = " is changed from its current value.";
            return Localize1;
        }

        private RadioButton CreateFieldToSelectedValueRadio()
        {
            rbfieldtoselectedvalue = new RadioButton();
            rbfieldtoselectedvalue.ApplyStyleSheetSkin(Page);
            rbfieldtoselectedvalue.ID = "rbfieldtoselectedvalue";
            // The shared group name "trigger" makes the two radios mutually exclusive; checking
            // one clears the other.
            rbfieldtoselectedvalue.GroupName = "trigger";
            rbfieldtoselectedvalue.AutoPostBack = true;
            rbfieldtoselectedvalue.Text = "If the field ";
            return rbfieldtoselectedvalue;
        }

        private DropDownList CreateSelectedFieldList()
        {
            ddlField1 = new DropDownList();
            ddlField1.ApplyStyleSheetSkin(Page);
            ddlField1.ID = "ddlField1";
            // Unlike ddlField, this list posts back when its selection changes.
            ddlField1.AutoPostBack = true;
            ddlField1.Width = Unit.Pixel(230);
            return ddlField1;
        }

        private Localize CreateSelectedValueText()
        {
            Localize2 = new Localize();
            Localize2.ID = "Localize2";
            Localize2.Text = "\r\n                <span style=\"padding-top: 5px; display: inline-block;\">value is changed to</span>\r\n            ";
            return Localize2;
        }

        private TextBox CreateValueTextBox()
        {
            txtValue = new TextBox();
            txtValue.ApplyStyleSheetSkin(Page);
            txtValue.ID = "txtValue";
            return txtValue;
        }

        private DropDownList CreateValueList()
        {
            ddlValue = new DropDownList();
            ddlValue.ApplyStyleSheetSkin(Page);
            ddlValue.ID = "ddlValue";
            // The minimum width goes through the raw style attribute, so the list can still grow
            // wider than 75 pixels for long items.
            ddlValue.Attributes["Style"] = "min-width:75px";
            // The placeholder item has only Text, so its Value reads back as "------" as well.
            ListItem placeholder = new ListItem();
            placeholder.Text = "------";
            ddlValue.Items.Add(placeholder);
            return ddlValue;
        }

        private TextBox CreateDateTextBox()
        {
            txtDate = new TextBox();
            txtDate.ApplyStyleSheetSkin(Page);
            txtDate.ID = "txtDate";
            txtDate.Attributes["value"] = "";
            // Focus selects any existing text and calls the page script function scwShow; the
            // click handler calls it too and sets cancelBubble so the click does not propagate to
            // parent elements.
            txtDate.Attributes["onfocus"] = "this.select();scwShow(this,event);";
            txtDate.Attributes["onclick"] = "event.cancelBubble=true;scwShow(this,event);";
            return txtDate;
        }

        private Label CreateDateLabel()
        {
            lblDate = new Label();
            lblDate.ApplyStyleSheetSkin(Page);
            lblDate.ID = "lblDate";
            return lblDate;
        }

        private CheckBox CreateCheckBox()
        {
            ocChkbox = new CheckBox();
            ocChkbox.ApplyStyleSheetSkin(Page);
            ocChkbox.ID = "ocChkbox";
            return ocChkbox;
        }

        private RequiredFieldValidator CreateValueValidator()
        {
            txtreqVal = new RequiredFieldValidator();
            txtreqVal.ApplyStyleSheetSkin(Page);
            txtreqVal.ID = "txtreqVal";
            txtreqVal.EnableClientScript = true;
            txtreqVal.Display = ValidatorDisplay.Dynamic;
            // The validator finds its target by ID string, so renaming txtValue's ID without
            // changing this breaks validation.
            txtreqVal.ControlToValidate = "txtValue";
            // The leading <br/> puts the message on its own line. With dynamic display, the
            // message takes no space until validation fails.
            txtreqVal.Text = "<br/>Error: Value should not be empty.";
            txtreqVal.ForeColor = Color.Red;
            return txtreqVal;
        }

        private RequiredFieldValidator CreateDateValidator()
        {
            datereqVal = new RequiredFieldValidator();
            datereqVal.ApplyStyleSheetSkin(Page);
            datereqVal.ID = "datereqVal";
            datereqVal.EnableClientScript = true;
            datereqVal.Display = ValidatorDisplay.Dynamic;
            // Bound to txtDate by ID, the same way txtreqVal is bound to txtValue.
            datereqVal.ControlToValidate = "txtDate";
            datereqVal.Text = "<br/>Error: Value should not be empty.";
            datereqVal.ForeColor = Color.Red;
            return datereqVal;
        }

        /// <summary>
        /// Writes static markup between children and renders each child by index, relying on the
        /// order set in BuildLayout.
        /// </summary>
        private void RenderLayout(HtmlTextWriter writer, Control container)
        {
            ControlCollection children = container.Controls;
            // Emits script variables scwDateOutputFormat and scwDateDisplayFormat, both set from
            // DATE_PATTERN, ahead of the table so they exist before the date box is used.
            writer.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    var scwDateOutputFormat = '");
            writer.Write(DATE_PATTERN);
            writer.Write("';\r\n    var scwDateDisplayFormat = '");
            writer.Write(DATE_PATTERN);
            writer.Write("';\r\n    var scwLanguage = 'en';    \r\n</script>\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            children[0].RenderControl(writer);
            writer.Write("\r\n            ");
            children[1].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n        <td>\r\n            ");
            children[2].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            children[3].RenderControl(writer);
            writer.Write("\r\n\r\n            ");
            children[4].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n        <td>\r\n            ");
            // Every value input (text box, list, date box with its label, check box) shares this
            // one cell; which one is shown is not decided here.
            children[5].RenderControl(writer);
            writer.Write("\r\n\r\n            ");
            children[6].RenderControl(writer);
            writer.Write("\r\n\r\n            ");
            children[7].RenderControl(writer);
            writer.Write("\r\n\r\n            ");
            children[8].RenderControl(writer);
            writer.Write("\r\n            ");
            children[9].RenderControl(writer);
            writer.Write("\r\n\r\n            ");
            children[10].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            // The third row holds only the two validators, so their messages appear below the
            // inputs.
            children[11].RenderControl(writer);
            writer.Write("\r\n            ");
            children[12].RenderControl(writer);
            writer.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
    }
}
