/*
 * Builds the ASP.NET table cells and input controls that show user-defined fields (UDFs) on
 * tracker pages, along with a few small helpers for name/value rows and access rights. Each
 * CreateCell* method takes a udfId and flags, works out the effective read-only state from the
 * session's admin flag, and puts one typed control in a new cell. The typed controls come from
 * shared factories (createUdfTextBox, createUdfDatePicker, CreateDropDownList). Each control's ID
 * is a type-specific prefix followed by the udfId, so the same udfId yields a different ID for
 * each field type. Values are not filled in here; callers get empty or default-selected controls.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using System.Drawing;
using System.Globalization;
using LorriLia.Component.Web.Utils;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Tracker
{
    /// <summary>
    /// Stateless helper class: every member is static and reads session state only through
    /// SessionSettings.
    /// </summary>
    public class UdfControls
    {
        /// <summary>
        /// Makes a two-cell row of the form "label:" and value; InnerText HTML-encodes both
        /// strings, so markup in the data shows as text.
        /// </summary>
        public static HtmlTableRow CreateSimpleNameValueTableRow(string label, string value)
        {
            HtmlTableRow tableRow = new HtmlTableRow();
            tableRow.EnableViewState = false;

            HtmlTableCell tableCell = new HtmlTableCell();
            tableCell.EnableViewState = false;
            tableCell.InnerText = label + ":";
            tableRow.Controls.Add(tableCell);

            tableCell = new HtmlTableCell();
            tableCell.InnerText = value;
            tableRow.Controls.Add(tableCell);

            return tableRow;
        }

        /// <summary>
        /// This method is use to Create UDF Label Cell Control.
        /// </summary>
        public static HtmlTableCell CreateCellLabel(bool isMandatory, string labText, int udfId)
        {
            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;
            cell.Style.Add("text-align", "right");
            cell.Style.Add("white-space", "nowrap");
            string encodedLabText = System.Web.HttpUtility.HtmlEncode(labText);
            // The text is encoded before it goes into InnerHtml, so only the span and label tags
            // are real markup. Mandatory fields get a "* " prefix and a trailing colon inside the
            // required span; optional ones get neither.
            cell.InnerHtml = isMandatory ? "<span class='required'>* " + encodedLabText + ":</span>" : encodedLabText;
            cell.InnerHtml = "<label>" + cell.InnerHtml + "</label>";
            // The cell ID is the label prefix plus udfId, e.g. udfId 12 gives the prefix followed
            // by "12".
            cell.ID = TrackerConstants.UdfPrefixLabel + udfId.ToString();

            return cell;
        }

        /// <summary>
        /// This method is use to Create UDF Text Cell Control.
        /// </summary>
        public static HtmlTableCell CreateCellText(int udfId, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            // A field marked admin-edit turns read-only for any user who is not an admin, e.g.
            // isReadOnly=false, isAdminEdit=true, non-admin gives true; an explicit
            // isReadOnly=true always stays true.
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);

            // Create text box control for UDF use.
            TextBox txtCtl = createUdfTextBox(udfId, TrackerConstants.UdfPrefixText, isReadOnly, isMandatory);
            txtCtl.Style.Add("width", "190px");
            txtCtl.Style.Add("margin-left", "4px");

            HtmlTableCell cell = CreateCellControl("metaRightSideTd", txtCtl);
            cell.Controls.Add(txtCtl);

            //Return result.
            return cell;
        }

        /// <summary>
        /// Wraps a single web control in a new cell with view state turned off.
        /// </summary>
        public static HtmlTableCell CreateCellControl(string cssClass, WebControl cellControl)
        {
            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;
            cell.Controls.Add(cellControl);

            //Return result.
            return cell;
        }

        /// <summary>
        /// This method is use to Create DropDownList Control.
        /// </summary>
        public static OCCombobox CreateDropDownList(string id, bool isReadOnly, ref DataView dv,
            string firstLineText, string firstLineValue, string dispName, string dispValue, string defaultName)
        {
            // Create Combobox Control.
            OCCombobox dropDownList = new OCCombobox();

            dropDownList.ID = id;
            dropDownList.Items.Add(new OCComboBoxItem(firstLineText, firstLineValue));

            //Add list of values to combobox
            OCComboBoxItem item;
            // Starts at 0 so the placeholder stays selected when no row is flagged as default.
            int defaultIndex = 0;
            for (int i = 0; i < dv.Count; i++)
            {
                //Create new item and add into combobox.
                item = new OCComboBoxItem(dv[i][dispName].ToString(), dv[i][dispValue].ToString());
                // With an empty defaultName the default column is never read, so the DataView
                // needs no such column.
                if (defaultName != string.Empty)
                {
                    if (dv[i][defaultName].ToString() == "Y")
                    {
                        // The +1 skips the placeholder at index 0. Because later rows overwrite
                        // earlier ones, the last row with "Y" wins: rows N, Y, Y give defaultIndex
                        // 3.
                        defaultIndex = (i + 1);
                    }
                }
                dropDownList.Items.Add(item);
            }

            //Set default item
            dropDownList.SelectedIndex = defaultIndex;

            if (isReadOnly)
            {
                OCHtmlProperties.ReadOnly(dropDownList);
            }

            dropDownList.Width = Unit.Pixel(200);

            //Return result.
            return dropDownList;
        }

        /// <summary>
        /// Makes the text box shared by the text, email, number and decimal cells, 20 columns wide
        /// with input capped at 40 characters.
        /// </summary>
        public static TextBox createUdfTextBox(int udfId, string typeStr, bool isReadOnly, bool isMandatory)
        {
            //Create TextBox control for user.
            TextBox txtBox = new TextBox();
            // The ID is typeStr followed by udfId, so the type prefix the caller passes decides
            // which field kind the box belongs to.
            txtBox.ID = typeStr + udfId.ToString();
            txtBox.Columns = 20;
            txtBox.MaxLength = 40;

            if (isReadOnly)
            {
                OCHtmlProperties.ReadOnly(txtBox);
            }

            return txtBox;
        }

        /// <summary>
        /// This method is use to Create DatePicker Control.
        /// </summary>
        public static OCDatePicker createUdfDatePicker(int udfId, string typeStr, bool isReadOnly, bool isMandatory)
        {
            AccountDB accountDB = new AccountDB();
            AccountInfo ainfo = accountDB.GetAccountInfo(SessionSettings.AccountId, false);
            // Parsing and display both use the current culture's short date pattern, so the
            // accepted format follows the request culture.
            string strDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            //Create OCDatepicker control for user.
            OCDatePicker datePicker = new OCDatePicker();
            datePicker.ID = typeStr + udfId.ToString();
            datePicker.Width = Unit.Pixel(167);
            datePicker.Style.Add("padding-left", "5px");

            if (isMandatory)
            {
                //Create requiredfieldvalidator for checking
                RequiredFieldValidator requireValidator = new RequiredFieldValidator();
                requireValidator.ControlToValidate = datePicker.ID;
                requireValidator.ErrorMessage = "Information required";
                requireValidator.EnableClientScript = true;
                requireValidator.ForeColor = Color.Red;
                requireValidator.ValidationGroup = "ValidateToSave";
            }

            datePicker.IsDateFormatNextToIcon = true; // always show the date-format next to the icon.

            datePicker.DateInput.DateFormat = datePicker.DateInput.DisplayDateFormat = strDateFormat;
            // Dates before 1 Jan 1800 or after 1 Jan 9999 fall outside the picker's allowed range.
            datePicker.MinDate = new DateTime(1800, 1, 1);
            datePicker.MaxDate = new DateTime(9999, 1, 1);

            if (isReadOnly)
            {
                // Read-only pickers are disabled and lose their popup button and input border, so
                // the value shows as plain text.
                datePicker.Enabled = false;
                datePicker.DatePopupButton.Visible = false;
                datePicker.DateInput.BorderWidth = Unit.Pixel(0);
            }

            return datePicker;
        }

        /// <summary>
        /// Wraps a date picker built with the date prefix in a new cell, widened to 190px.
        /// </summary>
        public static HtmlTableCell CreateCellDate(int udfId, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);

            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;

            OCDatePicker datePicker = createUdfDatePicker(udfId, TrackerConstants.UdfPrefixDate, isReadOnly, isMandatory);
            datePicker.Style.Add("width", "190px");
            cell.Controls.Add(datePicker);

            return cell;
        }

        /// <summary>
        /// Email cell: a text box, and when editable, a hidden red error label and an example hint.
        /// </summary>
        public static HtmlTableCell CreateCellEmail(int udfId, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);

            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;

            TextBox txtBox = createUdfTextBox(udfId, TrackerConstants.UdfPrefixEmail, isReadOnly, isMandatory);
            txtBox.Style.Add("width", "190px");
            txtBox.Style.Add("margin-left", "4px");
            cell.Controls.Add(txtBox);

            if (!isReadOnly)
            {
                //Create a label for indicate email is not correct format.
                Label lbl = new Label();
                lbl.EnableViewState = false;
                lbl.Text = @"Invalid email syntax <br />";
                lbl.Style.Add("color", "Red");
                lbl.Style.Add("font-weight", "bold");

                //Set ID of label control
                lbl.ID = "lblError" + udfId.ToString();
                lbl.Visible = false;
                cell.Controls.Add(lbl);

                lbl = new Label();
                lbl.Text = @"(eg:name@company.com)";
                cell.Controls.Add(lbl);
            }

            return cell;
        }

        /// <summary>
        /// Number cell: same layout as the email cell, with a number-specific error label and hint.
        /// </summary>
        public static HtmlTableCell CreateCellNumber(int udfId, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);

            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;

            TextBox txtBox = createUdfTextBox(udfId, TrackerConstants.UdfPrefixNumber, isReadOnly, isMandatory);
            txtBox.Style.Add("width", "190px");
            txtBox.Style.Add("margin-left", "4px");
            cell.Controls.Add(txtBox);

            // Read-only cells skip the error label and hint, since nothing can be entered.
            if (!isReadOnly)
            {
                //Create a label for indicate this field should allow to key in number only.
                Label lbl = new Label();
                lbl.EnableViewState = false;
                lbl.Text = @"Invalid Number <br />";
                lbl.Style.Add("color", "Red");
                lbl.Style.Add("font-weight", "bold");
                //Set ID of label control
                lbl.ID = "lblError" + udfId.ToString();
                lbl.Visible = false;
                cell.Controls.Add(lbl);

                lbl = new Label();
                lbl.EnableViewState = false;
                lbl.Text = @"(eg:-12345)";
                cell.Controls.Add(lbl);
            }

            return cell;
        }

        /// <summary>
        /// Decimal cell: a text box and, when editable, only an example hint; no error label is
        /// added.
        /// </summary>
        public static HtmlTableCell CreateCellDecimal(int udfId, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);

            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;

            TextBox txtBox = createUdfTextBox(udfId, TrackerConstants.UdfPrefixDecimal, isReadOnly, isMandatory);
            txtBox.Style.Add("width", "190px");
            txtBox.Style.Add("margin-left", "4px");
            cell.Controls.Add(txtBox);

            if (!isReadOnly)
            {
                Label lbl = new Label();
                lbl.EnableViewState = false;
                lbl.Text = @"<br>(eg:-1234.56)";
                cell.Controls.Add(lbl);
            }

            return cell;
        }

        /// <summary>
        /// Boolean cell: a three-item combobox with values Unspecified, Yes and No; Unspecified
        /// comes first, so it is selected when no value is set.
        /// </summary>
        public static HtmlTableCell CreateCellBoolean(int udfId, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);

                //Create multi lang resource for combobox item. (yes or no)
                OCResources resource = new OCResources();

            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;

            OCCombobox cboItem = new OCCombobox();
            cboItem.EnableViewState = false;
            cboItem.ID = TrackerConstants.UdfPrefixBoolean + udfId.ToString();
            cboItem.Items.Add(new OCComboBoxItem(Constants.Unspecified, Constants.BooleanUnspecified));
            // The Yes and No display texts come from the multi-language resources, while the item
            // values are fixed constants.
            cboItem.Items.Add(new OCComboBoxItem(resource["Yes"], Constants.BooleanYes));
            cboItem.Items.Add(new OCComboBoxItem(resource["No"], Constants.BooleanNo));
            cboItem.Width = Unit.Pixel(190);
            cboItem.Style.Add("margin-left", "4px");

            if (isReadOnly)
            {
                OCHtmlProperties.ReadOnly(cboItem);
            }
            cell.Controls.Add(cboItem);

            return cell;
        }

        /// <summary>
        /// List cell: the options come from the caller's DataView through CreateDropDownList, with
        /// an Unspecified placeholder whose value is Constants.NotAvailable.
        /// </summary>
        public static HtmlTableCell CreateCellList(ref DataView dv, int udfId,
            string dispName, string dispValue, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin);
            HtmlTableCell cell = new HtmlTableCell();
            cell.EnableViewState = false;

            // The rows' "isDefault" column picks the preselected option, so the DataView passed
            // here must contain that column.
            OCCombobox cboItem = CreateDropDownList(
                TrackerConstants.UdfPrefixList + udfId.ToString(), isReadOnly, ref dv,
                Constants.Unspecified, Constants.NotAvailable.ToString(),
                dispName, dispValue, "isDefault");
            cboItem.SelectedIndex = cboItem.SelectedIndex;
            cboItem.Style.Add("width", "190px");
            cboItem.Style.Add("margin-left", "4px");

            cell.Controls.Add(cboItem);

            return cell;
        }

        /// <summary>
        /// Check if Is Admin or owner 
        /// </summary>
        public static SecurityObject GetSecurityObject(int groupId, int userId, bool isOwnerOrAdmin, int projectId)
        {
            // Owners and admins get read, write, delete and append rights without a database
            // lookup. Everyone else gets the rights stored for this group and user on the project
            // object with projectId.
            SecurityObject sObj;
            if (isOwnerOrAdmin)
            {
                sObj = new SecurityObject();
                sObj.AccessRead = sObj.AccessWrite = sObj.AccessDelete = sObj.AccessAppend = true;
            }
            else
            {
                sObj = new SecurityObjectDB().GetAccessInfo(groupId,
                    userId,
                    LorriLia.BusinessLayer.BusinessConstants.ObjectType.Project,
                    projectId);
            }

            return sObj;
        }
    }
}
