/*
 * Builds the whole "new project" page in code: FrameworkInitialize calls BuildControlTree, which
 * nests the head, the body and a single server form, then fills the form with a sticky header bar,
 * a notification area, a four-column table of project fields and the bottom Save and Cancel
 * controls. Each builder creates its controls and assigns them to fields of the base page class,
 * so code outside these builders can reach them by field as well as by ID. The helpers wrap plain
 * strings in LiteralControl objects and add everything through IParserAccessor, so HTML text and
 * controls come out in exactly the listed order. The client script is written at render time,
 * after the tree is complete, because it embeds the notification checkbox's ClientID.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using OcUI = LorriLia.Component.Web.UI;

namespace ASP
{
	/// <summary>
	/// IRequiresSessionState gives this handler read/write session state, and IHttpHandler lets the
	/// class serve the request for its .aspx path directly.
	/// </summary>
	public class projects_newproject_aspx : LorriLia.Projects.NewProject, IRequiresSessionState, IHttpHandler
	{
		/// <summary>
		/// Whitespace fragments placed between controls so the rendered HTML keeps the markup's
		/// indentation: CellIndent goes before each control in a cell, CellEnd closes the cell, and
		/// CellEndWithGap adds one blank line before the close.
		/// </summary>
		private const string CellIndent = "\r\n                            ";
		private const string CellEnd = "\r\n                        ";
		private const string CellEndWithGap = "\r\n\r\n                        ";

		/// <summary>
		/// The virtual path is what ~ URLs and relative links on this page resolve against, so it
		/// has to match the page's location.
		/// </summary>
		public projects_newproject_aspx()
		{
			AppRelativeVirtualPath = "~/Projects/newProject.aspx";
		}

		/// <summary>
		/// Returning false stops ASP.NET from wiring handlers by method name (Page_Load and the
		/// like); every handler must be attached explicitly, as with ServerValidate for the notes
		/// validator.
		/// </summary>
		protected override bool SupportAutoEvents
		{
			get { return false; }
		}

		/// <summary>
		/// The base runs first, and the tree is built here, before Init, so that view state and
		/// posted values can be matched to controls by ID later in the lifecycle.
		/// </summary>
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			BuildControlTree();
			// The markup turns request validation off for this page (ValidateRequestMode, which Mono
			// lacks); web.config turns it off for the whole site instead.
		}

		#region Helpers
		/// <summary>
		/// Each item must be a Control or a string; any other type makes the string cast throw
		/// InvalidCastException. A null item becomes an empty LiteralControl. Going through
		/// AddParsedSubObject lets the parent apply the same child rules it uses for parsed markup.
		/// </summary>
		private static void AddContent(Control parent, params object[] items)
		{
			foreach (object item in items)
				((IParserAccessor)parent).AddParsedSubObject(item as Control ?? new LiteralControl((string)item));
		}

		private static HtmlTableCell CreateCell(params object[] items)
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			AddContent(cell, items);
			return cell;
		}

		private static HtmlTableCell CreateFieldCell(Control content)
		{
			return CreateCell(CellIndent, content, CellEnd);
		}

		/// <summary>
		/// ColSpan 4 makes the caption span the caption, field, caption, field columns that the
		/// data rows use.
		/// </summary>
		private static HtmlTableCell CreateSectionCell(string cssClass, Control caption)
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.ColSpan = 4;
			cell.Attributes["class"] = cssClass;
			AddContent(cell, CellIndent, caption, CellEnd);
			return cell;
		}

		private static HtmlTableRow CreateRow(params HtmlTableCell[] cells)
		{
			HtmlTableRow row = new HtmlTableRow();
			foreach (HtmlTableCell cell in cells)
				row.Cells.Add(cell);
			return row;
		}

		/// <summary>
		/// With null text, Text keeps its default; loc3 and lclAccount are created this way, so
		/// this method supplies no caption for them.
		/// </summary>
		private static Localize CreateLocalize(string id, string text)
		{
			Localize localize = new Localize();
			localize.ID = id;
			if (text != null)
				localize.Text = text;
			return localize;
		}

		/// <summary>
		/// A maxLength of 0 means no limit and also skips the Size attribute: txtName (0, null)
		/// gets neither, while txtProjectNumber (50, "28") gets MaxLength 50 and Size="28". Width
		/// is set to 100% in every case.
		/// </summary>
		private TextBox CreateTextBox(string id, int maxLength, string size)
		{
			TextBox textBox = new TextBox();
			// The skin is applied before any property is set, so the values assigned below take
			// priority over values from the theme skin.
			textBox.ApplyStyleSheetSkin(this);
			textBox.ID = id;
			if (maxLength > 0)
			{
				textBox.MaxLength = maxLength;
				textBox.Attributes["Size"] = size;
			}
			textBox.Width = Unit.Percentage(100);
			return textBox;
		}

		/// <summary>
		/// Client script is off, so the format check runs only on the server after a postback.
		/// Dynamic display keeps the message out of the layout until it fails, and the leading
		/// &lt;br /&gt; puts it on a new line under the text box.
		/// </summary>
		private RegularExpressionValidator CreateFormatValidator(string id, string controlToValidate)
		{
			RegularExpressionValidator validator = new RegularExpressionValidator();
			validator.ApplyStyleSheetSkin(this);
			validator.ID = id;
			validator.ErrorMessage = "<br />Format Incorrect";
			validator.ForeColor = Color.Red;
			validator.ControlToValidate = controlToValidate;
			validator.Display = ValidatorDisplay.Dynamic;
			validator.EnableClientScript = false;
			return validator;
		}

		/// <summary>
		/// A user control created in code needs InitializeAsUserControl to be bound to the page
		/// before it is added to the tree. The hideevent value is passed as a plain attribute, not
		/// as a typed property.
		/// </summary>
		private usercontrol_tooltip_ascx CreateToolTip(string id)
		{
			usercontrol_tooltip_ascx toolTip = new usercontrol_tooltip_ascx();
			toolTip.InitializeAsUserControl(Page);
			toolTip.ID = id;
			toolTip.Attributes["hideevent"] = "ManualClose";
			return toolTip;
		}

		private OcUI.OCCombobox CreateComboBox(string id)
		{
			OcUI.OCCombobox comboBox = new OcUI.OCCombobox();
			comboBox.ApplyStyleSheetSkin(this);
			comboBox.ID = id;
			return comboBox;
		}

		/// <summary>
		/// Dates are limited to 1900-01-01 through 2100-12-31. TabIndex -1 takes the popup button
		/// out of the tab order, so Tab moves from one date input to the next field.
		/// </summary>
		private OcUI.OCDatePicker CreateDatePicker(string id)
		{
			OcUI.OCDatePicker datePicker = new OcUI.OCDatePicker();
			datePicker.ApplyStyleSheetSkin(this);
			datePicker.ID = id;
			datePicker.MinDate = new DateTime(1900, 1, 1);
			datePicker.Width = Unit.Percentage(100);
			datePicker.MaxDate = new DateTime(2100, 12, 31);
			datePicker.DatePopupButton.TabIndex = -1;
			return datePicker;
		}

		/// <summary>
		/// Used for both btnTopSave and btnSave, so the two get the same look, content and
		/// settings. Their view state is off, so they keep no state between postbacks beyond what
		/// this setup gives them.
		/// </summary>
		private OcUI.OcButton CreateSaveButton(string id)
		{
			OcUI.OcButton button = new OcUI.OcButton();
			button.ApplyStyleSheetSkin(this);
			// The template builder calls BuildSaveButtonContent to fill the button's content
			// container when the template is instantiated.
			button.ContentTemplate = new CompiledTemplateBuilder(BuildSaveButtonContent);
			button.ID = id;
			button.Primary = true;
			button.EnableViewState = false;
			button.ButtonType = RadButtonType.StandardButton;
			return button;
		}

		private void BuildSaveButtonContent(Control container)
		{
			AddContent(container, "\r\n            \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n            \t");
		}

		private void BuildBackButtonContent(Control container)
		{
			AddContent(container, "\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                ");
		}
		#endregion Helpers

		#region Page layout
		/// <summary>
		/// Culture is set before any control is created, so controls and their formatting are built
		/// under the page's culture rather than the thread default.
		/// </summary>
		private void BuildControlTree()
		{
			InitializeCulture();
			AddContent(this, "\r\n\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
				BuildHead(), "\r\n", BuildBody(), "\r\n</html>\r\n");
		}

		/// <summary>
		/// Storing the head in the head field gives the base page access to it; a server-side
		/// HtmlHead is also where ASP.NET places the title and theme links.
		/// </summary>
		private HtmlHead BuildHead()
		{
			HtmlHead pageHead = new HtmlHead("head");
			head = pageHead;
			pageHead.ID = "head";
			AddContent(pageHead, new HtmlTitle(),
				"\r\n    <style>\r\n        .displayContent{\r\n            display:contents !important;\r\n        }\r\n    </style>\r\n");
			return pageHead;
		}

		private HtmlGenericControl BuildBody()
		{
			HtmlGenericControl body = new HtmlGenericControl("body");
			Body = body;
			body.ID = "Body";
			AddContent(body, "\r\n    ", BuildForm(), "\r\n");
			return body;
		}

		/// <summary>
		/// Controls are all created first and then added in a single AddContent call, so their
		/// order in the form follows that call, not the order of creation. The script manager is
		/// placed ahead of the menu and the Telerik controls, since AJAX controls need it earlier
		/// in the form.
		/// </summary>
		private HtmlForm BuildForm()
		{
			HtmlForm form = new HtmlForm();
			ocform = form;
			form.ID = "ocform";

			LorriLia.CustomControl.ZenreNoResource webResource = new LorriLia.CustomControl.ZenreNoResource();
			ZenreNoResource1 = webResource;
			webResource.ApplyStyleSheetSkin(this);
			webResource.ID = "ZenreNoResource1";
			webResource.IsBasicFunctions = true;

			OcUI.OCScriptManager scriptManager = new OcUI.OCScriptManager();
			ScriptManager1 = scriptManager;
			scriptManager.ID = "ScriptManager1";

			OcUI.OCCodeBlock scriptBlock = new OcUI.OCCodeBlock();
			scriptBlock.SetRenderMethodDelegate(RenderScriptBlock);

			projects_menus_ascx menu = new projects_menus_ascx();
			menuup = menu;
			menu.InitializeAsUserControl(Page);
			menu.ID = "menuup";

			OcUI.OcButton backButton = new OcUI.OcButton();
			btnBack = backButton;
			backButton.ApplyStyleSheetSkin(this);
			backButton.ContentTemplate = new CompiledTemplateBuilder(BuildBackButtonContent);
			backButton.ID = "btnBack";
			backButton.ButtonType = RadButtonType.LinkButton;
			backButton.ToolTip = "Back to List";
			backButton.CssClass = "ocTransparentButton";

			Label titleLabel = new Label();
			lblNewProject = titleLabel;
			titleLabel.ApplyStyleSheetSkin(this);
			titleLabel.ID = "lblNewProject";

			// The top Save button is created here so it sits in the sticky header, separate from
			// btnSave at the bottom of the form.
			btnTopSave = CreateSaveButton("btnTopSave");

			usercontrol_guardwarning_ascx guardWarning = new usercontrol_guardwarning_ascx();
			free = guardWarning;
			guardWarning.InitializeAsUserControl(Page);
			guardWarning.ID = "free";

			usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
			notifyMsg = notify;
			notify.InitializeAsUserControl(Page);
			notify.ID = "notifyMsg";
			// The error banner is created hidden with its message already set, so showing it only
			// requires making it visible.
			notify.Text = "*** Please fix the error(s) below";
			notify.Visible = false;

			// The project table is built before btnSave, so every field control and its base-page
			// field exist by the time the form content is added.
			HtmlTable projectTable = BuildProjectInfoTable();

			btnSave = CreateSaveButton("btnSave");

			LinkButton cancelButton = new LinkButton();
			btnCancel = cancelButton;
			cancelButton.ApplyStyleSheetSkin(this);
			cancelButton.ID = "btnCancel";
			cancelButton.Text = "Cancel";
			cancelButton.CssClass = "cancel-link";

			AddContent(form,
				"\r\n        ", webResource,
				"\r\n        ", scriptManager,
				"\r\n        ", scriptBlock,
				"\r\n        ", menu,
				"\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ", backButton,
				"\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        ", titleLabel,
				"\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ", btnTopSave,
				"\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <div class=\"topgap\">\r\n            ", guardWarning,
				"\r\n            ", notify,
				"\r\n\r\n            <fieldset class=\"inputForm\">\r\n                ", projectTable,
				"\r\n            </fieldset>\r\n            <div>\r\n                ", btnSave,
				"\r\n                ", cancelButton,
				"\r\n            </div>\r\n        </div>\r\n    ");
			return form;
		}

		/// <summary>
		/// Runs while the page renders, when chkSendNotify has already been created by
		/// BuildNotificationRow, so its ClientID can be embedded in checkedChanged.
		/// HandleValueChanged looks up percentSliderValueChange by that literal ID, so the text
		/// box's client id has to stay equal to its ID for the slider value to show.
		/// </summary>
		private void RenderScriptBlock(HtmlTextWriter writer, Control container)
		{
			writer.Write("\r\n            <script type=\"text/javascript\">\r\n                function checkedChanged() {\r\n                    var chkNotify = document.getElementById('");
			writer.Write(chkSendNotify.ClientID);
			writer.Write("');\r\n\r\n                    chkNotify.disabled = chkAlloc.checked ? '' : 'disabled';\r\n                }\r\n\r\n                //        var tooltip;\r\n                //        function ShowToolTip(sender, args) {\r\n                //            tooltip = sender;\r\n                //        }\r\n                //        function HideToolTip() {\r\n                //            if (tooltip)\r\n                //                tooltip.hide();\r\n                //        }\r\n\r\n                function confirmRedirect() {\r\n                    return confirm('The data entered in this screen will be lost and redirects to New Account screen. \\nAre you sure you want to leave the page?');\r\n                }\r\n                function GetRadWindow() {\r\n                    var oWindow = null;\r\n                    if (window.radWindow)\r\n                        oWindow = window.radWindow;\r\n                    else if (window.frameElement && window.frameElement.radWindow)\r\n                        oWindow = window.frameElement.radWindow;\r\n                    return oWindow;\r\n                }\r\n                function CloseModal(saved) {\r\n                    // GetRadWindow().close();\r\n                    setTimeout(function () {\r\n                        if (saved)\r\n                            alert(\"Project created successfully\");\r\n                        GetRadWindow().close();\r\n                    }, 0);\r\n                }\r\n                function HandleValueChanged(sender, eventArgs) {\r\n                    $get(\"percentSliderValueChange\").value = sender.get_value();\r\n                }\r\n            </script>\r\n        ");
		}

		/// <summary>
		/// Row order here is the visual order of the form: three section headers (General
		/// Information, Contact Info, Allocation), each followed by its data rows. Most data rows
		/// hold four cells, caption, field, caption, field.
		/// </summary>
		private HtmlTable BuildProjectInfoTable()
		{
			HtmlTable table = new HtmlTable();
			tblProjectInfo = table;
			table.ID = "tblProjectInfo";

			table.Rows.Add(CreateRow(CreateSectionCell("oc-header t-left", loc2 = CreateLocalize("loc2", "General Information"))));
			table.Rows.Add(BuildNameRow());
			table.Rows.Add(BuildNumberRow());
			table.Rows.Add(BuildTypeRow());
			table.Rows.Add(CreateRow(CreateSectionCell("oc-header t-left p-t-24", loc6 = CreateLocalize("loc6", "Contact Info"))));
			table.Rows.Add(BuildContactRow());
			table.Rows.Add(BuildDateRow());
			table.Rows.Add(BuildStatusRow());
			table.Rows.Add(BuildBudgetRow());
			table.Rows.Add(BuildAmountSpentRow());
			table.Rows.Add(BuildDescriptionRow());
			table.Rows.Add(CreateRow(CreateSectionCell("oc-header t-left p-t-24", Localize1 = CreateLocalize("Localize1", "Allocation"))));
			table.Rows.Add(BuildAllocationRow());
			table.Rows.Add(BuildNotificationRow());
			table.Rows.Add(BuildAttachmentRow());
			return table;
		}

		/// <summary>
		/// The Name and customer captions both contain a required-field star. The customer caption
		/// shows litAccountAlias inside the star span, followed by lclAccount.
		/// </summary>
		private HtmlTableRow BuildNameRow()
		{
			loc3 = CreateLocalize("loc3", null);

			txtName = CreateTextBox("txtName", 0, null);

			RequiredFieldValidator nameValidator = new RequiredFieldValidator();
			valNameReq = nameValidator;
			nameValidator.ApplyStyleSheetSkin(this);
			nameValidator.ID = "valNameReq";
			nameValidator.ErrorMessage = "<br />Name is mandatory";
			nameValidator.CssClass = "displayContent";
			// ControlToValidate refers to the text box by its ID string, so renaming txtName
			// without updating this breaks validation.
			nameValidator.ControlToValidate = "txtName";
			nameValidator.ForeColor = Color.Red;
			nameValidator.EnableClientScript = false;
			nameValidator.Width = Unit.Percentage(100);

			Literal accountAlias = new Literal();
			litAccountAlias = accountAlias;
			accountAlias.ID = "litAccountAlias";

			lclAccount = CreateLocalize("lclAccount", null);

			OcUI.OCCombobox customerCombo = CreateComboBox("cmbCustomer");
			cmbCustomer = customerCombo;
			// The customer list is sorted ascending, filtered by prefix as the user types, and
			// also accepts text that matches no item.
			customerCombo.Filter = RadComboBoxFilter.StartsWith;
			customerCombo.Width = Unit.Percentage(100);
			customerCombo.AllowCustomText = true;
			customerCombo.Sort = RadComboBoxSort.Ascending;

			return CreateRow(
				CreateCell("\r\n                            <span class=\"required\">*Name</span>\r\n                            ", loc3, CellEnd),
				CreateCell(CellIndent, txtName, CellIndent, nameValidator, CellEnd),
				CreateCell("\r\n                            <span class=\"required\">*", accountAlias, " </span>\r\n                            ", lclAccount, CellEnd),
				CreateFieldCell(customerCombo));
		}

		/// <summary>
		/// Number and Code both use 50-character text boxes; Code has a tooltip next to its
		/// caption, and its cell ends with a blank line.
		/// </summary>
		private HtmlTableRow BuildNumberRow()
		{
			Localize3 = CreateLocalize("Localize3", "Number");
			txtProjectNumber = CreateTextBox("txtProjectNumber", 50, "28");
			loc4 = CreateLocalize("loc4", "Code");
			usercontrol_tooltip_ascx codeToolTip = CreateToolTip("codetoolTipTag");
			codetoolTipTag = codeToolTip;
			txtScreenName = CreateTextBox("txtScreenName", 50, "28");

			return CreateRow(
				CreateFieldCell(Localize3),
				CreateFieldCell(txtProjectNumber),
				CreateCell(CellIndent, loc4, CellIndent, codeToolTip, CellEndWithGap),
				CreateFieldCell(txtScreenName));
		}

		private HtmlTableRow BuildTypeRow()
		{
			Localize4 = CreateLocalize("Localize4", "Type");
			usercontrol_tooltip_ascx typeToolTip = CreateToolTip("toolTipTag");
			toolTipTag = typeToolTip;

			OcUI.OCCombobox projectTypeCombo = CreateComboBox("occmbProjectType");
			occmbProjectType = projectTypeCombo;
			projectTypeCombo.Width = Unit.Percentage(100);
			// Custom text is allowed, so the project type can be typed in as well as picked from
			// the list.
			projectTypeCombo.AllowCustomText = true;

			Localize2 = CreateLocalize("Localize2", "Manager");

			OcUI.OCCombobox managerCombo = CreateComboBox("ddlManager");
			ddlManager = managerCombo;
			managerCombo.Width = Unit.Percentage(100);

			return CreateRow(
				CreateCell(CellIndent, Localize4, CellIndent, typeToolTip, CellEnd),
				CreateFieldCell(projectTypeCombo),
				CreateFieldCell(Localize2),
				CreateFieldCell(managerCombo));
		}

		private HtmlTableRow BuildContactRow()
		{
			loc7 = CreateLocalize("loc7", "Contact");
			txtContactPerson = CreateTextBox("txtContactPerson", 50, "30");
			loc8 = CreateLocalize("loc8", "Telephone");
			txtContactPhone = CreateTextBox("txtContactPhone", 25, "20");

			return CreateRow(
				CreateFieldCell(loc7),
				CreateFieldCell(txtContactPerson),
				CreateFieldCell(loc8),
				CreateFieldCell(txtContactPhone));
		}

		private HtmlTableRow BuildDateRow()
		{
			loc10 = CreateLocalize("loc10", "Date Started");
			OcUI.OCDatePicker startDate = CreateDatePicker("ocdpStartDate");
			ocdpStartDate = startDate;
			loc11 = CreateLocalize("loc11", "Expected End Date");
			OcUI.OCDatePicker endDate = CreateDatePicker("ocdpEndDate");
			ocdpEndDate = endDate;

			return CreateRow(
				CreateFieldCell(loc10),
				CreateFieldCell(startDate),
				CreateFieldCell(loc11),
				CreateFieldCell(endDate));
		}

		/// <summary>
		/// The percent caption cell is built by hand because it needs the "nowrap t-right" class,
		/// which CreateCell cannot set.
		/// </summary>
		private HtmlTableRow BuildStatusRow()
		{
			loc9 = CreateLocalize("loc9", "Status");

			OcUI.OCCombobox statusCombo = CreateComboBox("ddlIsActive");
			ddlIsActive = statusCombo;
			statusCombo.Width = Unit.Percentage(100);

			loc12 = CreateLocalize("loc12", "% Complete");
			usercontrol_tooltip_ascx percentageToolTip = CreateToolTip("percentagetoolTipTag");
			percentagetoolTipTag = percentageToolTip;

			HtmlTableCell percentCaptionCell = new HtmlTableCell("td");
			percentCaptionCell.Attributes["class"] = "nowrap t-right";
			AddContent(percentCaptionCell, CellIndent, loc12, CellIndent, percentageToolTip, CellEndWithGap);

			OcUI.OCSlider slider = new OcUI.OCSlider();
			percentSlider = slider;
			slider.ApplyStyleSheetSkin(this);
			slider.ID = "percentSlider";
			// The slider covers 0 to 100 and starts at 0. Small steps move it by 5 and large steps
			// by 10, so three large steps from 0 reach 30.
			slider.LargeChange = 10m;
			slider.SmallChange = 5m;
			slider.Value = 0m;
			slider.MinimumValue = 0m;
			slider.MaximumValue = 100m;
			slider.Width = Unit.Pixel(195);
			slider.TrackPosition = SliderTrackPosition.BottomRight;
			// On each change, the client handler copies the slider value into
			// percentSliderValueChange, so the number next to the slider tracks the slider.
			slider.OnClientValueChanged = "HandleValueChanged";

			HtmlInputText percentText = new HtmlInputText();
			percentSliderValueChange = percentText;
			percentText.Attributes["type"] = "text";
			// The box is read-only, so it only displays the slider value and cannot be typed into.
			percentText.Attributes["readonly"] = "readonly";
			percentText.ID = "percentSliderValueChange";
			percentText.Attributes["style"] = "width: 30px; padding: 2px;";

			HtmlTableCell sliderCell = CreateCell(
				"\r\n                            <div class=\"nowrap\">\r\n                                <div class=\"d-inline-block\">\r\n                                    ", slider,
				"\r\n                                </div>\r\n                                <div class=\"d-inline-block v-align-top\">\r\n                                    ", percentText,
				"\r\n                                </div>\r\n                            </div>\r\n                        ");

			return CreateRow(
				CreateFieldCell(loc9),
				CreateFieldCell(statusCombo),
				percentCaptionCell,
				sliderCell);
		}

		/// <summary>
		/// Both budget boxes accept at most 15 characters, and each has its own format validator
		/// bound to the box by ID.
		/// </summary>
		private HtmlTableRow BuildBudgetRow()
		{
			loc14 = CreateLocalize("loc14", "Budgeted Hours");
			txtBudgetedHours = CreateTextBox("txtBudgetedHours", 15, "15");
			valBudgetedHoursRegex = CreateFormatValidator("valBudgetedHoursRegex", "txtBudgetedHours");
			loc15 = CreateLocalize("loc15", "Budgeted Amount");
			txtBudgetedAmount = CreateTextBox("txtBudgetedAmount", 15, "15");
			valBudgetedAmountRegex = CreateFormatValidator("valBudgetedAmountRegex", "txtBudgetedAmount");

			return CreateRow(
				CreateFieldCell(loc14),
				CreateCell(CellIndent, txtBudgetedHours, CellIndent, valBudgetedHoursRegex, CellEnd),
				CreateFieldCell(loc15),
				CreateCell(CellIndent, txtBudgetedAmount, CellIndent, valBudgetedAmountRegex, CellEnd));
		}

		private HtmlTableRow BuildAmountSpentRow()
		{
			loc16 = CreateLocalize("loc16", "Amount Spent");
			// Amount Spent has no length limit, unlike the budget fields, but gets the same
			// server-side format check. Its row has only two cells.
			txtAmountSpent = CreateTextBox("txtAmountSpent", 0, null);
			valAmountSpentRegex = CreateFormatValidator("valAmountSpentRegex", "txtAmountSpent");

			return CreateRow(
				CreateFieldCell(loc16),
				CreateCell(CellIndent, txtAmountSpent, CellIndent, valAmountSpentRegex, CellEnd));
		}

		private HtmlTableRow BuildDescriptionRow()
		{
			loc17 = CreateLocalize("loc17", "Description");

			TextBox notes = new TextBox();
			txtNotes = notes;
			notes.ApplyStyleSheetSkin(this);
			notes.ID = "txtNotes";
			// Columns and Rows give the starting size of the text area; the 100% width then
			// stretches it to fill the cell.
			notes.Columns = 93;
			notes.Rows = 2;
			notes.TextMode = TextBoxMode.MultiLine;
			notes.Wrap = true;
			notes.Width = Unit.Percentage(100);

			CustomValidator notesValidator = new CustomValidator();
			valNotesCustom = notesValidator;
			notesValidator.ApplyStyleSheetSkin(this);
			notesValidator.CssClass = "f-small";
			notesValidator.ID = "valNotesCustom";
			notesValidator.ErrorMessage = "*<br />(Notes is too long! Maximum allowed is 1000 characters)";
			notesValidator.ControlToValidate = "txtNotes";
			notesValidator.Display = ValidatorDisplay.Dynamic;
			notesValidator.EnableClientScript = false;
			// Handlers are not wired by name on this page, so the length check only runs because
			// sLenDescription is attached here; the message states a 1000-character limit.
			notesValidator.ServerValidate += sLenDescription;

			HtmlTableCell notesCell = new HtmlTableCell("td");
			// ColSpan 3 plus the caption cell fills the table's four columns.
			notesCell.ColSpan = 3;
			AddContent(notesCell, CellIndent, notes, CellIndent, notesValidator, CellEnd);

			return CreateRow(CreateFieldCell(loc17), notesCell);
		}

		private HtmlTableRow BuildAllocationRow()
		{
			Label allocateLabel = new Label();
			lblAllocateProject = allocateLabel;
			allocateLabel.ApplyStyleSheetSkin(this);
			allocateLabel.ID = "lblAllocateProject";
			allocateLabel.Text = "Allocate to";

			OcUI.OCCombobox allocateCombo = CreateComboBox("cmbAllocateProject");
			cmbAllocateProject = allocateCombo;
			// The all-checked text is set both as a rendered attribute and through the
			// Localization property, and the two strings differ only in the final period.
			allocateCombo.Attributes["AllItemsCheckedString"] = "All users selected.";
			allocateCombo.Filter = RadComboBoxFilter.StartsWith;
			allocateCombo.Width = Unit.Pixel(400);
			// Checkboxes with a check-all box let several users be picked at once for allocation.
			allocateCombo.CheckBoxes = true;
			allocateCombo.EnableCheckAllItemsCheckBox = true;
			allocateCombo.Localization.AllItemsCheckedString = "All users selected";

			return CreateRow(CreateFieldCell(allocateLabel), CreateFieldCell(allocateCombo));
		}

		/// <summary>
		/// The row has a single cell spanning two columns. checkedChanged in the page script
		/// enables or disables this checkbox by its ClientID.
		/// </summary>
		private HtmlTableRow BuildNotificationRow()
		{
			CheckBox sendNotify = new CheckBox();
			chkSendNotify = sendNotify;
			sendNotify.ApplyStyleSheetSkin(this);
			sendNotify.ID = "chkSendNotify";
			sendNotify.Text = " Send email notification to allocated members";

			HtmlTableCell notifyCell = new HtmlTableCell("td");
			notifyCell.ColSpan = 2;
			notifyCell.Attributes["class"] = "t-left";
			AddContent(notifyCell, CellIndent, sendNotify, CellEnd);

			return CreateRow(notifyCell);
		}

		private HtmlTableRow BuildAttachmentRow()
		{
			locAttachments = CreateLocalize("locAttachments", "Attachments");

			HtmlTableCell captionCell = new HtmlTableCell("td");
			captionCell.Attributes["class"] = "oc-header t-left";
			AddContent(captionCell, CellIndent, locAttachments, CellEnd);

			general_document_documentattach_ascx attachment = new general_document_documentattach_ascx();
			documentAttachment = attachment;
			attachment.InitializeAsUserControl(Page);
			attachment.ID = "documentAttachment";
			// The attachment control is set to its short-form layout. Like the other user
			// controls, it is initialized against the page before it is added to a cell.
			attachment.IsLongFormUI = false;

			HtmlTableCell attachmentCell = new HtmlTableCell("td");
			attachmentCell.Attributes["class"] = "t-left";
			AddContent(attachmentCell, "\r\n                             ", attachment, CellEnd);

			return CreateRow(captionCell, attachmentCell);
		}
		#endregion Page layout
	}
}
