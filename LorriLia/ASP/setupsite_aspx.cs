/*
 * Builds the new-site setup page's whole control tree in code: a form for organization details,
 * administrator name, email and password, an editions picker, a demo-data option, a captcha and
 * Submit/Reset buttons. FrameworkInitialize calls BuildControlTree, which first creates and
 * configures the controls in BuildControls and then lays them out through BuildHead, BuildBody,
 * BuildForm and BuildCaptchaRow. AddParts mixes those controls with raw HTML fragments, so
 * argument order is render order. The field validators and the captcha share the SubmitInfo
 * validation group with the Submit button, and the field validators run on the server only.
 */
#region Using

using System.Drawing;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

#endregion

namespace ASP
{
	public partial class setupsite_aspx : LorriLia.SetupSite, IRequiresSessionState
	{
		/// <summary>
		/// Validation group name shared by every field validator, the captcha and btnSubmit.
		/// btnCancel is not given this group, so clicking it does not run these validators.
		/// </summary>
		private const string SubmitGroup = "SubmitInfo";

		/// <summary>
		/// Markup fragment that closes a label cell and opens a value cell spanning three columns.
		/// In the four-column table, a label followed by this fills the row.
		/// </summary>
		private const string WideValueCell =
			"\r\n                            </td>\r\n                            <td class=\"light1-m1\" colspan=\"3\">\r\n                                ";

		/// <summary>
		/// Closes a label cell and opens a single-column value cell, so a row can hold two
		/// label/value pairs.
		/// </summary>
		private const string ValueCell =
			"\r\n                            </td>\r\n                            <td class=\"light1-m1\">\r\n                                ";

		/// <summary>
		/// Closes a value cell and opens a second label cell in the same row, marked with a red
		/// asterisk as required.
		/// </summary>
		private const string RequiredLabelCell =
			"\r\n                            </td>\r\n                            <td class=\"gray11\" style=\"white-space: nowrap\">\r\n                                <span style=\"color: Red\">* </span>\r\n                                ";

		/// <summary>
		/// Closes the current row and opens a bold header cell spanning all four columns, which
		/// starts a new section of the form.
		/// </summary>
		private const string SectionHeaderRow =
			"\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"theme1-m1\" style=\"padding-top: 2px; font-weight: bold\" colspan=\"4\">\r\n                                ";

		/// <summary>
		/// Indentation-only fragment placed between controls that share a cell, such as a text box
		/// and its validators.
		/// </summary>
		private const string InnerIndent = "\r\n                                ";

		/// <summary>
		/// Closes the current row and starts a new one whose first cell is a required-field label.
		/// </summary>
		private const string RequiredLabelRow =
			"\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"gray11\" style=\"white-space: nowrap\">\r\n                                <span style=\"color: Red\">* </span>\r\n                                ";

		/// <summary>
		/// Sets the page's app-relative path, which ASP.NET uses as the page's own location when
		/// resolving relative paths.
		/// </summary>
		public setupsite_aspx()
		{
			AppRelativeVirtualPath = "~/SetupSite.aspx";
		}

		/// <summary>
		/// The base initialization runs before the tree is built. Request.ValidateInput then turns
		/// on request validation, so posted form, query string and cookie values are checked when
		/// they are read.
		/// </summary>
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			BuildControlTree();
			Request.ValidateInput();
		}

		/// <summary>
		/// Culture is initialized before any control is created. BuildControls must run before the
		/// layout methods because BuildForm reads the fields it assigns. A field that is still null
		/// is passed to AddParts as a null non-Control, so it becomes a LiteralControl and the
		/// control itself never renders.
		/// </summary>
		private void BuildControlTree()
		{
			InitializeCulture();
			BuildControls();

			// C# evaluates arguments left to right, so the head is added to the page before the
			// body. The doctype and html tags are literal text around them.
			AddParts(this,
				"\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
				BuildHead(),
				"\r\n",
				BuildBody(),
				"\r\n</html>\r\n");
		}

		/// <summary>
		/// Assigns the Head1 field as well as returning it, so other members of the class can reach
		/// the head through the field.
		/// </summary>
		private HtmlHead BuildHead()
		{
			Head1 = new HtmlHead("head");
			Head1.ID = "Head1";

			HtmlTitle title = new HtmlTitle();
			title.Controls.Add(new LiteralControl("New Site Wizard"));
			Head1.Controls.Add(title);

			return Head1;
		}

		private HtmlGenericControl BuildBody()
		{
			Body = new HtmlGenericControl("body");
			Body.ID = "Body";
			Body.Controls.Add(BuildForm());
			return Body;
		}

		/// <summary>
		/// Lays out the form as an outer 600px table whose inner table has four columns. Labels and
		/// inputs alternate through the fragment constants, and each text box is directly followed
		/// by its validators so errors appear next to the field.
		/// </summary>
		private HtmlForm BuildForm()
		{
			form1 = new HtmlForm();
			form1.ID = "form1";

			// The element order here is the page's visual order. Moving a fragment constant
			// changes how the table's tr and td tags nest, so a reordered control must keep its
			// surrounding fragments with it.
			AddParts(form1,
				"\r\n        ",
				ScriptManager1,
				"\r\n        <table style=\"margin: 25px 0 25px 5px; width: 600px;\">\r\n            <tr>\r\n                <td class=\"clear-l1 bold\" style=\"padding-bottom: 10px\">\r\n                    LorriLia\r\n                    ",
				litEditionName,
				":\r\n                    ",
				lit101,
				"\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ",
				error1,
				litTryOut,
				"\r\n                    <table>\r\n                        <tr>\r\n                            <td class=\"theme1-m1\" style=\"padding-top: 2px; font-weight: bold\" colspan=\"4\">\r\n                                ",
				loc311,
				RequiredLabelRow,
				loc3,
				WideValueCell,
				tbOrgName,
				rfv1,
				"\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"gray11\" style=\"white-space: nowrap\">\r\n                                ",
				loc94,
				WideValueCell,
				ddlTimezone,
				SectionHeaderRow,
				loc312,
				RequiredLabelRow,
				loc95,
				ValueCell,
				uSaFn,
				rfv2,
				RequiredLabelCell,
				loc96,
				"\r\n                            </td>\r\n                            <td class=\"light1-m1\" style=\"white-space: nowrap\">\r\n                                ",
				uSaLn,
				rfv3,
				RequiredLabelRow,
				loc97,
				ValueCell,
				uSaEm,
				rfv4,
				InnerIndent,
				rev4,
				RequiredLabelCell,
				loc98,
				ValueCell,
				uSaEmC,
				rfv6,
				InnerIndent,
				cv6,
				RequiredLabelRow,
				loc99,
				ValueCell,
				uSaPw,
				rfv7,
				RequiredLabelCell,
				loc100,
				ValueCell,
				uSaPwC,
				rfv8,
				InnerIndent,
				cv8,
				SectionHeaderRow,
				loc92,
				"\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                           <td  class=\"light1-m1\" style=\"white-space: nowrap\" colspan=\"4\">\r\n                             ",
				ocPackageCtrl,
				"\r\n                             </td>\r\n                        </tr>\r\n                        <tr>\r\n                           <td  class=\"light1-m1\" style=\"white-space: nowrap\" colspan=\"4\">\r\n                             ",
				chkDemoData,
				lblChk,
				"&nbsp;",
				toolTipTag,
				"\r\n                             </td>\r\n                        </tr>\r\n                        ",
				BuildCaptchaRow(),
				"\r\n                        <tr>\r\n                            <td colspan=\"4\">\r\n                                    ",
				btnSubmit,
				"\r\n                                    ",
				btnCancel,
				"\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        ",
				divTermsOfUse);

			return form1;
		}

		/// <summary>
		/// Builds the captcha row as a real HtmlTableRow, not as literal markup, so the row exists
		/// as the captcha field and can be hidden as one unit. Its cells are a label, an input with
		/// an error label, and the image cell with ColSpan 2, which together fill the four columns.
		/// </summary>
		private HtmlTableRow BuildCaptchaRow()
		{
			captcha = new HtmlTableRow();
			captcha.ID = "captcha";

			HtmlTableCell labelCell = new HtmlTableCell("td");
			labelCell.Attributes["class"] = "gray11";
			AddParts(labelCell,
				"\r\n                            <span style=\"color: Red\">* </span>\r\n                                ",
				litCaptcha,
				"\r\n                            ");
			captcha.Cells.Add(labelCell);

			HtmlTableCell inputCell = new HtmlTableCell("td");
			inputCell.Attributes["class"] = "light1-m1";
			AddParts(inputCell,
				InnerIndent,
				txtCaptcha,
				InnerIndent,
				lblErrmsg,
				"\r\n                            ");
			captcha.Cells.Add(inputCell);

			HtmlTableCell imageCell = new HtmlTableCell("td");
			imageCell.ColSpan = 2;
			AddParts(imageCell,
				InnerIndent,
				OcCaptcha1,
				"\r\n                            ");
			captcha.Cells.Add(imageCell);

			return captcha;
		}

		/// <summary>
		/// Creates every control and sets its ID, text and validation settings. The IDs given to
		/// ControlToValidate, ControlToCompare and ValidatedTextBoxID must match the IDs assigned
		/// here, or validation cannot find its target.
		/// </summary>
		private void BuildControls()
		{
			ScriptManager1 = new OCScriptManager();
			ScriptManager1.ID = "ScriptManager1";
			ScriptManager1.EnablePageMethods = true;

			litEditionName = new Literal();
			litEditionName.ID = "litEditionName";

			lit101 = new Literal();
			lit101.ID = "lit101";
			lit101.Text = "Create New Account";

			// The notify control starts hidden, so its message renders only if Visible is set to
			// true later in the request.
			error1 = (usercontrol_notify_ascx)LoadControl("~/UserControl/Notify.ascx");
			error1.ID = "error1";
			error1.Visible = false;
			error1.Text = "There are errors, please look below for description.";

			litTryOut = new Literal();
			litTryOut.ID = "litTryOut";

			loc311 = CreateLocalize("loc311", "Organization Information");
			loc3 = CreateLocalize("loc3", "Organization Name:");
			tbOrgName = CreateTextBox("tbOrgName", 460, false);
			rfv1 = CreateRequiredValidator("rfv1", "tbOrgName", "<br />*Organization Name Required");

			loc94 = CreateLocalize("loc94", "Organization Timezone:");
			ddlTimezone = Skinned(new DropDownList());
			ddlTimezone.ID = "ddlTimezone";
			ddlTimezone.Width = Unit.Pixel(465);

			loc312 = CreateLocalize("loc312", "Site Administrator Information");

			loc95 = CreateLocalize("loc95", "First Name:");
			uSaFn = CreateTextBox("uSaFn", 160, false);
			rfv2 = CreateRequiredValidator("rfv2", "uSaFn", "<br />*First Name Required");

			loc96 = CreateLocalize("loc96", "Last Name:");
			uSaLn = CreateTextBox("uSaLn", 160, false);
			rfv3 = CreateRequiredValidator("rfv3", "uSaLn", "<br />*Last Name Required");

			loc97 = CreateLocalize("loc97", "Email:");
			uSaEm = CreateTextBox("uSaEm", 160, false);
			rfv4 = CreateRequiredValidator("rfv4", "uSaEm", "<br />*Email Address Required");

			rev4 = Skinned(new RegularExpressionValidator());
			rev4.ID = "rev4";
			rev4.ControlToValidate = "uSaEm";
			rev4.ValidationExpression = "^\\s*[a-zA-Z0-9][\\w\\.-]*@[a-zA-Z0-9][\\w\\.-]*\\.[a-zA-Z0-9][a-zA-Z0-9\\.]*\\s*$";
			rev4.Display = ValidatorDisplay.Dynamic;
			rev4.ErrorMessage = "*Email is not in the correct format!";
			rev4.EnableClientScript = false;
			rev4.ForeColor = Color.Red;
			rev4.ValidationGroup = SubmitGroup;

			loc98 = CreateLocalize("loc98", "Confirm Email:");
			uSaEmC = CreateTextBox("uSaEmC", 160, false);
			rfv6 = CreateRequiredValidator("rfv6", "uSaEmC", "<br />*Confirm Address Required");
			// A CompareValidator whose Operator is not set checks that the two values are equal.
			// It skips empty input, so rfv6 is what catches a blank confirmation.
			cv6 = CreateCompareValidator("cv6", "uSaEmC", "uSaEm", "*The Email and confirm email are not same");

			loc99 = CreateLocalize("loc99", "Password:");
			// Passing true makes this a password-mode text box. Password mode means the browser
			// does not get the value back after a postback.
			uSaPw = CreateTextBox("uSaPw", 160, true);
			rfv7 = CreateRequiredValidator("rfv7", "uSaPw", "<br />*Password Required");

			loc100 = CreateLocalize("loc100", "Confirm Password:");
			uSaPwC = CreateTextBox("uSaPwC", 160, true);
			rfv8 = CreateRequiredValidator("rfv8", "uSaPwC", "<br />*Confirmed Password Required");
			cv8 = CreateCompareValidator("cv8", "uSaPwC", "uSaPw", "*The password and confirm password are not same");

			loc92 = CreateLocalize("loc92", "Editions");
			ocPackageCtrl = (LorriLia.General.OCPackageControl)LoadControl("~/General/OCPackageControl.ascx");
			ocPackageCtrl.ID = "ocPackageCtrl";

			chkDemoData = Skinned(new CheckBox());
			chkDemoData.ID = "chkDemoData";
			lblChk = CreateLocalize("lblChk", "Add demo data");
			toolTipTag = (LorriLia.UserControl.ToolTip)LoadControl("~/UserControl/ToolTip.ascx");
			toolTipTag.ID = "toolTipTag";

			divTermsOfUse = new HtmlGenericControl("div");
			divTermsOfUse.ID = "divTermsOfUse";
			divTermsOfUse.Attributes["class"] = "gray11";
			AddParts(divTermsOfUse, "By pressing Submit you agree to the LorriLia Terms of Use.");

			litCaptcha = new Literal();
			litCaptcha.ID = "litCaptcha";
			litCaptcha.Text = "Enter security code";

			txtCaptcha = CreateTextBox("txtCaptcha", 160, false);

			lblErrmsg = Skinned(new Label());
			lblErrmsg.ID = "lblErrmsg";
			lblErrmsg.ForeColor = Color.Red;

			// Display None keeps the captcha's error message from rendering inline.
			// ValidatedTextBoxID ties the captcha to txtCaptcha by ID, and the shared group means
			// it is checked on Submit.
			OcCaptcha1 = Skinned(new OCCaptcha());
			OcCaptcha1.ID = "OcCaptcha1";
			OcCaptcha1.EnableRefreshImage = true;
			OcCaptcha1.Display = ValidatorDisplay.None;
			OcCaptcha1.ForeColor = Color.Red;
			OcCaptcha1.ErrorMessage = "*The security code is not valid.";
			OcCaptcha1.CaptchaLinkButtonText = "";
			OcCaptcha1.CaptchaAudioLinkButtonText = "Listen Audio";
			OcCaptcha1.ValidatedTextBoxID = "txtCaptcha";
			OcCaptcha1.ValidationGroup = SubmitGroup;
			OcCaptcha1.CaptchaImage.EnableCaptchaAudio = true;
			OcCaptcha1.CaptchaImage.UseAudioFiles = true;
			OcCaptcha1.CaptchaImage.Width = 161;
			OcCaptcha1.CaptchaImage.Height = 31;
			OcCaptcha1.CaptchaImage.TextColor = Color.FromArgb(202, 218, 218);
			OcCaptcha1.CaptchaImage.BackgroundColor = Color.FromArgb(63, 79, 79);
			OcCaptcha1.CaptchaImage.RenderImageOnly = true;

			btnSubmit = CreateButton("btnSubmit", "Submit", "~/images/icons/Small/submit.gif");
			btnSubmit.ValidationGroup = SubmitGroup;

			btnCancel = CreateButton("btnCancel", "Reset", "~/images/icons/Small/reset.gif");
		}

		/// <summary>
		/// Applies the page's style-sheet skin to the control first, then returns it so the caller
		/// can set properties. Values set after this call override the skin's values.
		/// </summary>
		private T Skinned<T>(T control) where T : Control
		{
			control.ApplyStyleSheetSkin(this);
			return control;
		}

		private static Localize CreateLocalize(string id, string text)
		{
			Localize localize = new Localize();
			localize.ID = id;
			localize.Text = text;
			return localize;
		}

		/// <summary>
		/// Every text box is skinned and given its ID before the width is set, so the pixel width
		/// here overrides any width from the skin.
		/// </summary>
		private TextBox CreateTextBox(string id, int width, bool isPassword)
		{
			TextBox textBox = Skinned(new TextBox());
			textBox.ID = id;
			if (isPassword)
			{
				textBox.TextMode = TextBoxMode.Password;
			}
			textBox.Width = Unit.Pixel(width);
			return textBox;
		}

		/// <summary>
		/// All required-field validators are built the same way: dynamic display, red text,
		/// server-side only, in SubmitInfo. Each error message starts with a line break so it shows
		/// below the input.
		/// </summary>
		private RequiredFieldValidator CreateRequiredValidator(string id, string controlToValidate, string errorMessage)
		{
			RequiredFieldValidator validator = Skinned(new RequiredFieldValidator());
			validator.ID = id;
			validator.ControlToValidate = controlToValidate;
			validator.Display = ValidatorDisplay.Dynamic;
			validator.EnableClientScript = false;
			validator.ErrorMessage = errorMessage;
			validator.ForeColor = Color.Red;
			validator.ValidationGroup = SubmitGroup;
			return validator;
		}

		private CompareValidator CreateCompareValidator(string id, string controlToValidate, string controlToCompare, string errorMessage)
		{
			CompareValidator validator = Skinned(new CompareValidator());
			validator.ID = id;
			validator.ErrorMessage = errorMessage;
			validator.ControlToValidate = controlToValidate;
			validator.Display = ValidatorDisplay.Dynamic;
			validator.EnableClientScript = false;
			validator.ControlToCompare = controlToCompare;
			validator.ForeColor = Color.Red;
			validator.ValidationGroup = SubmitGroup;
			return validator;
		}

		/// <summary>
		/// With UseSubmitBehavior false, the button posts back through the page's postback script
		/// rather than acting as a native form submit. View state is off, so text and icon are set
		/// again on every request by this builder.
		/// </summary>
		private OcSmallButton CreateButton(string id, string text, string iconUrl)
		{
			OcSmallButton button = Skinned(new OcSmallButton());
			button.ID = id;
			button.EnableViewState = false;
			button.Text = text;
			button.UseSubmitBehavior = false;
			button.Attributes["Style"] = "clear: both;";
			button.DisabledButtonCssClass = "btnDisable";
			button.OnClientClicked = "OnClientClicked";
			button.Icon.PrimaryIconUrl = iconUrl;
			return button;
		}

		/// <summary>
		/// Each part is added to the parent in order. A Control is added as it is, and anything
		/// else is cast to string and wrapped in a LiteralControl. A part that is neither a Control
		/// nor a string throws InvalidCastException at the cast.
		/// </summary>
		private static void AddParts(Control parent, params object[] parts)
		{
			foreach (object part in parts)
			{
				Control control = part as Control;
				parent.Controls.Add(control ?? new LiteralControl((string)part));
			}
		}
	}
}
