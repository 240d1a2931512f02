/*
 * Drives a pop-up admin page that adds, updates or removes a custom field definition on a metabase
 * entity. Page_Init reads the field's current settings from the query string into private fields.
 * On the first request, Page_Load fills the type, role, section, parent and formula combos through
 * loadValues and SortDDL, and in Edit mode restores a calculated field's formula and arguments.
 * Changing the type or formula combo shows or hides rows, and PopulateArguments rebuilds the
 * formula argument lists. The Add, Update and Remove buttons all run itemClicked, which checks the
 * input, calls MetaAdminDB and refreshes the entity's SQL through MetaSqlDB. After a removal it
 * also prunes saved filters before closing the window by startup script.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.General.Metabase;
using LorriLia.General.Metabase.MetaFilter;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Component.Web;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;


namespace LorriLia.General.Metabase.Admin
{
	/// <summary>
	/// Summary description for AddMetaFieldUDF.
	/// </summary>
	public partial class AddMetaFieldUDF : OCBase
	{
        protected OcSmallButton btnClose;
        /// <summary>
        /// Resource lookup created in Page_Init; every user-facing message below is passed through
        /// its indexer, so the English text doubles as the lookup key.
        /// </summary>
        protected OCResources ocr;

        protected Label labUnspecified;

		protected Repeater rptValues;
		protected TextBox txtAdd;
        protected Label lblAddErrorMsg;
        protected DropDownList ddlDefault;
        protected DropDownList ddlOrder;
		protected ImageButton btnSaveAndClose;
		protected HyperLink hypClose;
        /// <summary>
        /// Read from the "mode" query value. Code compares it with "Edit" and "Add"; Page_Load
        /// treats any value other than "Add" like Edit when choosing between the Add and Update
        /// buttons.
        /// </summary>
        protected string mode;
        /// <summary>
        /// Set only in Edit mode, so it stays 0 when adding; SortDDL and addListType use it to
        /// preselect the type combo, and itemClicked uses it to decide how to update or remove.
        /// </summary>
        private int udfType;
        private string udfName;
        /// <summary>
        /// Feeds the page title in Page_Load and is read in both modes.
        /// </summary>
        protected string entityName;
        protected int entityType;

        /// <summary>
        /// Identifier of the field being edited or removed; passed to UpdateAttribute,
        /// UpdateMetaFormula, RemoveAttribute and used as the AttributeId filter when restoring a
        /// formula.
        /// </summary>
        private int udfNum;
        /// <summary>
        /// This and the following settings keep the values the page was opened with, so itemClicked
        /// can tell whether an update actually changed anything.
        /// </summary>
        private bool isPreferred;
        private bool isRequired;
        private bool isNewRequired;
        private int editRoleId;
        private int ViewRoleId;
        private int addRoleId;
        private int sectionID;
        /// <summary>
        /// Read in both modes; only when true does Page_Load show the Remove button, and the
        /// missing-parent check in itemClicked requires it.
        /// </summary>
        private bool isUdf;
        /// <summary>
        /// Formula id of the field as opened, -1 when the query value is an empty string.
        /// </summary>
        private int FID;
        /// <summary>
        /// Raw argument values from the query string, compared as strings with the argument combos'
        /// selected values in the nothing-changed check.
        /// </summary>
        private string argumentValue1;
        private string argumentValue2;

        protected int ProfCustomFields = 5;

        protected int standerdCustomFields = 1;


        /// <summary>
        /// Message area for every error and notice; itemClicked makes it visible before deciding
        /// which text to show.
        /// </summary>
        protected Notify notifyMsg;
        protected ToolTip toolTipTag;
        protected ToolTip toolTipTagForAllowNewEntry;
        /// <summary>
        /// Each control declared below is matched by id to the page markup, so renaming one here
        /// requires the same change in the markup.
        /// </summary>
        protected FreeGuardWarning free;
        #region Private Methods

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        /// <summary>
        /// Hidden input set to "1" after a successful add, update or remove; its client id is
        /// handed to the client-side TransferValue call on body load.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlInputHidden isClose;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.TextBox txtName;
        protected System.Web.UI.WebControls.RequiredFieldValidator valTxtNameReq;
        protected System.Web.UI.WebControls.RegularExpressionValidator valTxtNameRegExpr;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Label lblType;
        protected LorriLia.Component.Web.UI.OCCombobox ddlTypes;
        protected System.Web.UI.HtmlControls.HtmlTableRow ParentComboRow;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.WebControls.Label lblParentName;
        protected LorriLia.Component.Web.UI.OCCombobox ddlParents;
        protected System.Web.UI.HtmlControls.HtmlTableRow CreateFormulaRow;
        protected System.Web.UI.WebControls.Localize lcCreateFromula;
        protected LorriLia.Component.Web.UI.OCCombobox ddlFormula;
        protected LorriLia.Component.Web.UI.OCCombobox ddlArgument1;
        protected LorriLia.Component.Web.UI.OCNumericTextBox txtPercent;
        protected LorriLia.Component.Web.UI.OCCombobox ddlArgument2;
        protected System.Web.UI.HtmlControls.HtmlTableRow IsNewVisibleCheckBoxRow;
        protected System.Web.UI.WebControls.Localize locNewCheckBox;
        protected System.Web.UI.WebControls.CheckBox chkIsNewVisible;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.CheckBox chkIsPreferred;
        protected System.Web.UI.HtmlControls.HtmlTableRow MandatoryRow;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.CheckBox chkIsRequired;
        protected System.Web.UI.WebControls.Localize loc6;
        protected LorriLia.Component.Web.UI.OCCombobox ddlSectionNames;
        protected System.Web.UI.HtmlControls.HtmlTable tblPermission;
        protected System.Web.UI.WebControls.Label lblPermissionByRole;
        protected System.Web.UI.HtmlControls.HtmlTableRow readRow;
        protected System.Web.UI.WebControls.Localize loc5;
        protected LorriLia.Component.Web.UI.OCCombobox ddlVisible;
        protected System.Web.UI.HtmlControls.HtmlTableRow writeRow;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected LorriLia.Component.Web.UI.OCCombobox ddlNewEntry;
        protected System.Web.UI.HtmlControls.HtmlTableRow editRow;
        protected System.Web.UI.WebControls.Localize Localize3;
        protected LorriLia.Component.Web.UI.OCCombobox ddlEditable;
        protected LorriLia.Component.Web.UI.OcButton btnAdd;
        protected LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected LorriLia.Component.Web.UI.OcButton btnRemove;

        /// <summary>
        /// Page init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Init(object sender, EventArgs e)
        {
            // The close button only runs client script; it never posts back.
            btnClose.NavigateUrl = "javascript:CloseWindow();";
            ocr = new OCResources();
            // Mode must be read first because the branches below and Page_Load depend on it.
            mode = Request.QueryString["mode"];

            // The confirmation text is attached in the browser, so declining it never reaches
            // itemClicked.
            this.btnRemove.SetConfirmAlert("Field will be removed. Continue?");


                    
            // In Edit mode the field's properties arrive through the query string rather than
            // being reloaded from the database. Convert.ToInt32 and Convert.ToBoolean return 0 and
            // false for a missing key, so an absent value silently becomes 0 or false.
            if (mode == "Edit")
            {
                udfNum = Convert.ToInt32(Request.QueryString["fieldId"]);
                isUdf = Convert.ToBoolean(Request.QueryString["isUdf"]);
                udfType = Convert.ToInt32(Request.QueryString["fieldType"]);
                udfName = Request.QueryString["fieldName"];
                isPreferred = Convert.ToBoolean(Request.QueryString["isPreferred"]);
                isRequired = Convert.ToBoolean(Request.QueryString["isRequired"]);
                isNewRequired = Convert.ToBoolean(Request.QueryString["isNewRequired"]);
                editRoleId = Convert.ToInt32(Request.QueryString["editRoleId"]);
                ViewRoleId = Convert.ToInt32(Request.QueryString["viewRoleId"]);
                addRoleId = Convert.ToInt32(Request.QueryString["addRoleId"]);
                sectionID = Convert.ToInt32(Request.QueryString["sectionId"]);

                string formulaID = Request.QueryString["formulaId"];
                // Only an empty formulaId maps to -1; a missing key yields null, which is not
                // equal to string.Empty, and Convert.ToInt32(null) then gives 0.
                FID = formulaID == string.Empty ? -1 : Convert.ToInt32(formulaID);
     
                argumentValue1 =Request.QueryString["argument1Value"];
                argumentValue2 =Request.QueryString["argument2Value"];
                // The type of an existing field cannot be changed, so the combo is hidden and its
                // name is shown as a label instead. The combo is still filled and preselected
                // later, which keeps the nothing-changed check in itemClicked working.
                ddlTypes.Visible = false;
                lblType.Text = MetaConstants.GetMetaTypeName((MetaConstants.MetaType)udfType);
                lblType.Visible = true;

                btnAdd.Visible = false;
            }
            else
            {
                // Add mode reads only isUdf; the other settings keep their defaults (0, false,
                // null).
                isUdf = Convert.ToBoolean(Request.QueryString["isUdf"]);
                ddlTypes.Visible = true;
                lblType.Visible = false;

                // These rows are hidden with a CSS style rather than Visible = false so they are
                // still rendered; ddlTypes_SelectedIndexChanged reveals them later by removing the
                // style.
                ParentComboRow.Style.Add("display", "none");
                CreateFormulaRow.Style.Add("display", "none");
                IsNewVisibleCheckBoxRow.Style.Add("display", "none");
            }

            // A non-numeric entityId makes Convert.ToInt32 throw, and that failure is rethrown as
            // a translatable OCException; a missing entityId does not throw and yields entity type
            // 0.
            try
            {
                entityType = Convert.ToInt32(Request.QueryString["entityId"]);
                entityName = Request.QueryString["entityName"];
            }
            catch
            {
                throw new OCException(LorriLia.Utils.ExceptionType.TranslatableMessageException,
                    "Query string could not be read");
            }
            // Runs before posted data is applied, so on a postback the text typed by the user
            // replaces this value; in Add mode udfName is null and the box starts empty.
            txtName.Text = udfName;


            // Tooltips are rebuilt on every request, including postbacks.
            SetToolTips();
        }
		#endregion
        private void SetToolTips()
        {
            // The type tooltip holds an HTML table describing each custom field type; it is
            // display text only and has no effect on which types the combo offers.
            this.toolTipTag.Width = Unit.Pixel(400);
           this.toolTipTag.SetInformation("Various custom field types:", @"
<table border=""1"" cellspacing=""2"" cellpadding=""2"" style=""border: none;"">
    <tbody>
        <tr>
            <td>
            <p><strong>Boolean</strong></p>
            </td>
            <td>
            <p>Shows a checkbox that can have two values checked (means yes) and unchecked (means no)</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>Calculated Field</strong></p>
            </td>
            <td>
            <p>The calculated field is created by using a formula. The value of these fields are constant or depends on other fields. They cannot be changed from the edit screen</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Currency</strong></p>
            </td>
            <td>
            <p>The currency field holds values for the currency. It is a numeric field that allows two decimal places to be entered (i.e., 120.00)</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Date</strong></p>
            </td>
            <td>
            <p>A date field shows up with a calendar icon. It can be clicked to select a date to insert into the field. Dates can also be added manually to the field using the ""mm/dd/yyyy"" format. Date fields are validated to ensure that an actual date is entered.</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>Date Time </strong></p>
            </td>
            <td>
            <p>A date/time field is similar to a date field, with the addition of a time selector dropdown list.</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Email </strong></p>
            </td>
            <td>
            <p>A text field in which an email address is typed. It is validated to ensure that an email address is correctly entered.</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Float </strong></p>
            </td>
            <td>
            <p>A number that contains a decimal point. This field is validated to ensure only a numeric value is entered.</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Hyperlink</strong></p>
            </td>
            <td>
            <p>A field that can store a url. When user clicks on the url, a new window takes user to the site.</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>List </strong></p>
            </td>
            <td>
            <p>This provides a dropdown list for the user. List field types must be configured 
                by an administrator by adding list values to the list<span style=""color: windowtext;"">.</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - Account</strong></p>
            </td>
            <td>
            <p>Shows a drop down list that shows all the existing Accounts in the organization</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - Lookup </strong></p>
            </td>
            <td>
            <p>A text lookup field displays with a (...) button next to it. Text can be directly added or selected from a list of values that appears when the button is clicked. The values that appear come from the corresponding field of other contacts that have been entered</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - Multi Select</strong></p>
            </td>
            <td>
            <p>This is a drop down list where each list item also has a checkbox associated with it. Multiple items can be selected by clicking on these checkboxes</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - Owner</strong></p>
            </td>
            <td>
            <p>A list that shows owners of the object.</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - Parent Child</strong></p>
            </td>
            <td>
            <p>A parent child list is actually a two dropdown box. The value of the child drop down box depends on the parent drop down box</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - Pick</strong></p>
            </td>
            <td>
            <p>Allows selection from a list of items.</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>List - User</strong></p>
            </td>
            <td>
            <p>A dropdown list that contains the current LorriLia group users.</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Number </strong></p>
            </td>
            <td>
            <p>A number-only field. This field is validated upon saving to ensure that only a numeric value is added.</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>Text - Short</strong></p>
            </td>
            <td>
            <p>A text field that can contain up to 30 characters.</p>
            </td>
        </tr>
        <tr>
            <td>
            <p><strong>Text </strong></p>
            </td>
            <td>
            <p>A text box that can contain up to 255 characters.</p>
            </td>
        </tr>
        <tr>
            <td style=""white-space:nowrap"">
            <p><strong>Text - Long</strong></p>
            </td>
            <td>
            <p>A text box that can contain up to 5000 characters.</p>
            </td>
        </tr>
    </tbody>
</table>            
        ");


            // Second tooltip explains the Allow New Entry option shown by the IsNewVisible
            // checkbox row.
            this.toolTipTagForAllowNewEntry.Width = Unit.Pixel(400);
            this.toolTipTagForAllowNewEntry.SetInformation("Allow New Entry.", "Allows new list values to be entered from details and modify screen.");

        }



        /// <summary>
        /// Page load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both are reset to visible on every request, so any branch that must keep them
            // hidden, such as the calculated-field case, has to hide them again on each postback.
            tblPermission.Visible = true;
            MandatoryRow.Visible = true;
            // Title combines the mode, the entity name and the localized word "field"; for example
            // mode "Add" and entity name "X" give "Add - X " followed by that word.
            string title = string.Format("{0} - {1} {2}", mode, entityName, ocr["field"]);
            ((PopupMaster)Master).Title = title;
            // Any mode other than "Add" shows Update instead of Add.
            if(mode == "Add")
            {
                btnAdd.Visible = true;
                btnUpdate.Visible = false;
            }
            else
            {
                btnAdd.Visible = false;
                btnUpdate.Visible = true;
            }

            // Remove is offered only for an existing field that the query string marks as
            // user-defined.
            btnRemove.Visible = mode != "Add" && isUdf == true;
            
            // Combos are filled only on the first request; afterwards their items and selections
            // come back from view state, so refilling here would lose the user's choices.
            if (IsPostBack == false)
            {
                // Argument combos start hidden; PopulateArguments shows them only when matching
                // fields exist.
                ddlArgument1.Visible = false;
                ddlArgument2.Visible = false;
                // Order matters: loadValues fills ddlTypes and SortDDL then reorders it
                // alphabetically and reselects the field's own type.
                loadValues();
                SortDDL(this.ddlTypes);
                if(mode == "Edit")
                {
                    // Type 22 is the calculated field type, as the case comment in itemClicked
                    // marks; such fields show the formula row and hide the add, edit and mandatory
                    // settings.
                    if(Convert.ToInt32(udfType) == 22)
                    {
                        CreateFormulaRow.Visible = true;
                        ddlArgument1.Visible = true;
                        ddlArgument2.Visible = true;
                        writeRow.Visible = false;
                        editRow.Visible = false;
                        MandatoryRow.Visible = false;
                        MetaAdminDB metaAdminDB = new MetaAdminDB();
                        // Formula descriptions are fetched for all fields; the rows below take the
                        // first row whose AttributeId equals udfNum.
                        DataTable dt = metaAdminDB.GetFormulaDescription();
                        if (dt.Rows.Count != 0)
                        {

                            int Formulaid = (int)dt.Select("AttributeId=" + this.udfNum.ToString())[0]["FormulaId"];
                            string Argument1 = dt.Select("AttributeId=" + udfNum.ToString())[0]["Argument1"].ToString();
                            string Argument1AttributeId = dt.Select("AttributeId=" + udfNum.ToString())[0]["Argument1AttributeId"].ToString();
                            string Argument2 = dt.Select("AttributeId=" + udfNum.ToString())[0]["Argument2"].ToString();
                            string Argument2AttributeId = dt.Select("AttributeId=" + udfNum.ToString())[0]["Argument2AttributeId"].ToString();

                            // The formula must be selected before PopulateArguments runs, because
                            // that method reads the selected formula and clears and refills both
                            // argument combos.
                            this.ddlFormula.SelectedIndex = this.ddlFormula.Items.IndexOf(this.ddlFormula.Items.FindItemByValue(Formulaid.ToString()));
                            PopulateArguments();

                            // For "Percent Of" the stored first argument is the percentage number,
                            // shown in the numeric box; for other formulas it is a field
                            // reference.
                            if (this.ddlFormula.SelectedItem.Text == "Percent Of")
                            {
                                this.txtPercent.Text= Argument1;
                            }
                            else
                            {
                                // Argument items carry values of the form "table.column~id", built
                                // in PopulateArguments, so the stored reference and attribute id
                                // are joined with "~" to find the match; for example "T.C" and "7"
                                // select the item "T.C~7".
                                this.ddlArgument1.SelectedIndex = this.ddlArgument1.Items.IndexOf(this.ddlArgument1.Items.FindItemByValue(Argument1 + "~" + Argument1AttributeId));
                            }
                            this.ddlArgument2.SelectedIndex = this.ddlArgument2.Items.IndexOf(this.ddlArgument2.Items.FindItemByValue(Argument2 + "~" + Argument2AttributeId));


                        }
                    }
                    else
                    {
                        // Non-calculated fields get the permission and mandatory rows back and no
                        // formula controls.
                        CreateFormulaRow.Visible = false;
                        ddlArgument1.Visible = false;
                        ddlArgument2.Visible = false;
                        tblPermission.Visible = true;
                        MandatoryRow.Visible = true;
                        writeRow.Visible = true;
                        editRow.Visible = true;
                    }

                    // A parentId other than Constants.NotAvailable means the field has a parent;
                    // the parent combo is hidden because an existing field's parent is not
                    // changeable here.
                    if(Convert.ToInt32(Request.QueryString["parentId"]) != Constants.NotAvailable)
                    {
                        ddlParents.Visible = false;
                        // The parent's name is found among the items loadValues put into
                        // ddlParents, so a parent field that no longer exists or is no longer a
                        // list type is not found.
                        if (Convert.ToInt32(udfType) == 23) // Parent Child List
                        {
                            OCComboBoxItem oCComboBoxItem = ddlParents.Items.FindItemByValue(
                                Request.QueryString["parentId"]) as OCComboBoxItem;
                            if (oCComboBoxItem != null)
                            {
                                lblParentName.Text = oCComboBoxItem.Text;
                            }
                            else
                            {
                                // Without a matching parent the field cannot be repaired on this
                                // page, so the message asks for it to be recreated.
                                notifyMsg.Text = ocr["Please delete and recreate this field. <br/>This field will not work correctly as the parent field is removed."];
                                notifyMsg.Visible = true;
                            }
                        }
                        else
                        {
                            ParentComboRow.Visible = false;
                            IsNewVisibleCheckBoxRow.Visible = false;
                        }
                    }
                    else if (!(Convert.ToInt32(udfType) != 23 && Convert.ToInt32(udfType) != 1 &&
                        Convert.ToInt32(udfType) != 18) || (Convert.ToInt32(udfType) == 13))
                    {
                        ParentComboRow.Visible = false;
                        IsNewVisibleCheckBoxRow.Visible = true;
                        CreateFormulaRow.Visible = false;
                    }
                    else
                    {
                        ParentComboRow.Visible = false;
                        IsNewVisibleCheckBoxRow.Visible = false;
                    }
                    
                }

            }

            ((PopupMaster)Master).SetBodyOnLoad("TransferValue('" + this.isClose.ClientID + "')");

		}

        #region GetValues
        /// <summary>
        /// Rebuilds the combo in alphabetical text order: the texts are sorted with the default
        /// ArrayList comparer, each text's value is looked up from the old items, and the items are
        /// recreated.
        /// </summary>
        public void SortDDL(OCCombobox ddlControl)
        {
            ArrayList textString = new ArrayList();
            ArrayList valueString = new ArrayList();
            foreach (OCComboBoxItem radComboItem in ddlControl.Items)
            {
                textString.Add(radComboItem.Text);
            }
            textString.Sort();
            foreach (object listboxItem in textString)
            {
                // FindItemByText returns the first item with that text, so the value paired with
                // each sorted text comes from the first such item.
                string Value = ddlControl.Items.FindItemByText(listboxItem.ToString()).Value;
                valueString.Add(Value);
            }
            // Clearing drops the Selected flag that addListType set, which is why the type is
            // reselected below.
            ddlControl.Items.Clear();
            for (int i = 0; i < textString.Count; i++)
            {
                OCComboBoxItem newValueListItem = new OCComboBoxItem(textString[i].ToString(), valueString[i].ToString());
                ddlControl.Items.Add(newValueListItem);
            }
            // Only a nonzero udfType, that is Edit mode, is reselected; in Add mode the combo
            // keeps whatever default selection it has after the rebuild.
            if (udfType.ToString() != "0")
            {
                RadComboBoxItem item = ddlControl.Items.FindItemByValue(udfType.ToString());

                if (item != null) item.Selected = true;
            }
        }

		/// <summary>
		/// Loads the values
		/// </summary>
		private void loadValues()
		{
            // Cleared first because loadValues adds items rather than rebinding.
            ddlTypes.Items.Clear();

            MetaConstants.MetaBasicType metaBasicType ;
            // Every MetaType value from 0 to 24 inclusive is mapped to its basic type; values with
            // an Invalid or UDF basic type are skipped, as is Image, and all others are offered as
            // field types.
            for (int x = 0; x <= 24; x++) 
            {
                metaBasicType   = MetaConstants.GetBasicType((MetaConstants.MetaType) x); 
                

                switch (metaBasicType)
                {
                    case MetaConstants.MetaBasicType.Invalid:
                    case MetaConstants.MetaBasicType.UDF:
                        break;
                    default:
                        if (x != (int) MetaConstants.MetaType.Image
                           )
                            addListType(MetaConstants.GetMetaTypeName((MetaConstants.MetaType) x), x);
                        break;
                }
            }   

			// In Add mode these flags were never read, so all three checkboxes start unchecked.
			this.chkIsPreferred.Checked = this.isPreferred;
            this.chkIsRequired.Checked = this.isRequired;
            this.chkIsNewVisible.Checked = this.isNewRequired;

			
            this.ddlVisible.Items.Clear();
            this.ddlNewEntry.Items.Clear();
            this.ddlEditable.Items.Clear();

            // All three permission combos list the same roles of the current group, with RoleName
            // as text and RoleID as value.
            RolesDB rolesDB = new RolesDB();
			RoleInfo[] roles = rolesDB.GetRoleInfos(SessionSettings.GroupId); 

            this.ddlVisible.DataSource = this.ddlNewEntry.DataSource = this.ddlEditable.DataSource = roles;
            this.ddlVisible.DataTextField = this.ddlNewEntry.DataTextField = this.ddlEditable.DataTextField = "RoleName";
            this.ddlVisible.DataValueField = this.ddlNewEntry.DataValueField = this.ddlEditable.DataValueField = "RoleID";

            this.ddlVisible.DataBind();
            this.ddlNewEntry.DataBind();
            this.ddlEditable.DataBind();

			MetaDB metaDB = new MetaDB();

			//retireve the section names base on Groud_ID and vitiable Types
			DataTable sectionDataTable = metaDB.GetSectionInfo((MetaConstants.MetaEntity) this.entityType , SessionSettings.GroupId);


            this.ddlSectionNames.DataSource = sectionDataTable;
            this.ddlSectionNames.DataTextField = "sectionName";
            this.ddlSectionNames.DataValueField = "sectionId";
            this.ddlSectionNames.DataBind();
            
			// Loads the entity's existing fields to find those that can act as parents.
			DataTable dataTable = metaDB.GetMetaBase((MetaConstants.MetaEntity) this.entityType , SessionSettings.GroupId);

			// Keeps rows whose type is List, ListArray, ListAccount or ListUser; the enum values
			// are formatted as quoted integers into the DataTable filter expression.
			DataRow[] rows = dataTable.Select(String.Format("type = '{0}' or type = '{1}' or type = '{2}' or type = '{3}'", 
                                                            (int)MetaConstants.MetaType.List, 
                                                            (int)MetaConstants.MetaType.ListArray, 
                                                            (int)MetaConstants.MetaType.ListAccount, 
                                                            (int)MetaConstants.MetaType.ListUser));

			for (int i=0; i<rows.Length; i++)
			{
				// Parent items use the field name as text and the field id as value.
				this.ddlParents.Items.Add(new OCComboBoxItem(rows[i]["name"].ToString(), rows[i]["id"].ToString()));
			}

			// The blank first item has value "-1"; itemClicked rejects it for a new child list,
			// and for other types it is what gets passed to AddAttribute as the parent id.
			this.ddlParents.Items.Insert(0, new OCComboBoxItem("", "-1"));
			



            // Formula names and ids come from the first table of the formulas data set.
            DataSet ds = new MetaAdminDB().GetFormulas();

            this.ddlFormula.DataSource = ds.Tables[0];
            this.ddlFormula.DataTextField = "FormulaName";
            this.ddlFormula.DataValueField = "Id";
            this.ddlFormula.DataBind();
            // The "--Select--" placeholder sits at index 0 with value "-1"; PopulateArguments
            // treats index 0 as nothing chosen and itemClicked rejects "-1" for calculated fields.
            this.ddlFormula.Items.Insert(0, new OCComboBoxItem("--Select--", "-1"));


			// In Edit mode the role and section combos are preselected from the same query values
			// that Page_Init stored for the nothing-changed check.
			if (mode== "Edit") 
			{
            this.ddlEditable.SelectedIndex = this.ddlEditable.Items.IndexOf(this.ddlEditable.Items.FindItemByValue(Request.QueryString["editRoleId"]));
            this.ddlVisible.SelectedIndex = this.ddlVisible.Items.IndexOf(this.ddlVisible.Items.FindItemByValue(Request.QueryString["viewRoleId"]));
            this.ddlNewEntry.SelectedIndex = this.ddlNewEntry.Items.IndexOf(this.ddlNewEntry.Items.FindItemByValue(Request.QueryString["addRoleId"]));
            this.ddlSectionNames.SelectedIndex = this.ddlSectionNames.Items.IndexOf(this.ddlSectionNames.Items.FindItemByValue(Request.QueryString["sectionId"]));
			}

            // A new field is also preselected into the section given by the caller's sectionId.
            if (mode == "Add")
                this.ddlSectionNames.SelectedIndex = this.ddlSectionNames.Items.IndexOf(this.ddlSectionNames.Items.FindItemByValue(Request.QueryString["sectionId"]));

        }
        #endregion

        #region AddValues
        /// <summary>
        /// adds value to lists
        /// </summary>
        /// <param name="text"></param>
        /// <param name="typeConst"></param>
        private void addListType(string text, int typeConst)
        {
            // Types with an empty name are never offered.
            if (text == String.Empty)
                return;

            OCComboBoxItem listItem = new OCComboBoxItem(text, typeConst.ToString());

            // Preselects the field's current type; SortDDL clears this flag later and restores the
            // selection itself.
            if (this.udfType == typeConst)
            {
                listItem.Selected = true;
            }
            this.ddlTypes.Items.Add(listItem);
        }
        #endregion

     
        /// <summary>
        /// called when the selected index of type is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlTypes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 22 is the calculated field type.
            int formula = 22;
            // 23 is Child List type
            if (this.ddlTypes.SelectedValue == Convert.ToString(23))
            {
                // Removing the inline style reveals rows that Page_Init rendered with display
                // none.
                ParentComboRow.Style.Remove("display");
                IsNewVisibleCheckBoxRow.Style.Remove("display");
                // The type combo is shown only in Add mode, so Update and Remove stay hidden
                // whatever type is picked.
                this.btnUpdate.Visible = false;
                this.btnRemove.Visible = false;
            }
            else
            {
                this.ParentComboRow.Style.Add("display", "none");
                this.IsNewVisibleCheckBoxRow.Style.Add("display", "none");
                this.btnUpdate.Visible = false;
                this.btnRemove.Visible = false;
            }
            //Included Select Multiple List and List Lookup Mandatory
            if ((this.ddlTypes.SelectedValue == Convert.ToString(1)) ||
                (this.ddlTypes.SelectedValue == Convert.ToString(13)) || (this.ddlTypes.SelectedValue == Convert.ToString(18)))
            {
                IsNewVisibleCheckBoxRow.Style.Remove("display");
            }
            // Picking the calculated type shows the formula row and hides the write, edit and
            // mandatory rows server-side, since those settings are not offered for calculated
            // fields.
            if (this.ddlTypes.SelectedValue == formula.ToString())
            {
                CreateFormulaRow.Style.Remove("display");
                this.btnUpdate.Visible = false;
                this.btnRemove.Visible = false;
                writeRow.Visible = false;
                editRow.Visible = false;
                MandatoryRow.Visible = false;
            }
            else
            {
                // Any other type hides the formula row again and restores the permission and
                // mandatory rows.
                this.CreateFormulaRow.Style.Add("display", "none");
                this.btnUpdate.Visible = false;
                this.btnRemove.Visible = false;
                MandatoryRow.Visible = true;
                tblPermission.Visible = true;
                writeRow.Visible = true;
                editRow.Visible = true;
            }
           
        }

        /// <summary>
        /// Populates arguments box
        /// </summary>
        protected void PopulateArguments()
        {
            // Index 0 is the "--Select--" placeholder, so the argument combos are left as they
            // are.
            if (ddlFormula.SelectedIndex == 0)
            {
                return;
            }
            // "Percent Of" takes a percentage number plus one field, so only the second argument
            // list is built.
            if (this.ddlFormula.SelectedItem.Text == "Percent Of")
            {
                int numRows = 0;
                this.notifyMsg.Visible = false;
                this.ddlArgument2.Items.Clear();

                // The formulas are fetched again and the row whose id equals the selected value
                // supplies the allowed argument types.
                string filterstr = "id=" + ddlFormula.SelectedValue;
                DataSet formulas = new MetaAdminDB().GetFormulas();
                // Argument2Type holds type codes separated by '|'; a field qualifies when its
                // basic type equals the basic type of either of the first two codes.
                string[] types = formulas.Tables[0].Select(filterstr)[0]["Argument2Type"].ToString().Split('|');
                DataTable metaDataTable = new MetaDB().GetMetaBase((MetaConstants.MetaEntity) this.entityType, SessionSettings.GroupId);
                // An empty type string means no field list is built, and the argument controls
                // keep their current visibility.
                if (types[0] != string.Empty)
                {
                    foreach (DataRow dr in metaDataTable.Rows)
                    {
                        // The cast requires the "type" column to hold a short; a value of another
                        // boxed type makes the unboxing throw.
                        MetaConstants.MetaBasicType metaBasicType = MetaConstants.GetBasicType((MetaConstants.MetaType)(short) dr["type"]);
                        if (metaBasicType == MetaConstants.GetBasicType(Convert.ToInt16(types[0])) ||
                            metaBasicType == MetaConstants.GetBasicType(Convert.ToInt16(types[1])))
                        {
                            // Item values take the form "table.column~id"; for example table "T",
                            // column "C" and id 7 give "T.C~7", which itemClicked splits on '~'
                            // into a column reference and an attribute id.
                            this.ddlArgument2.Items.Add(new OCComboBoxItem(dr["name"].ToString(),
                                                                           string.Format("{0}.{1}~{2}", dr["tableName"],
                                                                                         dr["columnName"], dr["id"])));
                            numRows++;
                        }

                    }
                    // With at least one matching field the percentage box is shown and limited to
                    // 1 through 100.
                    if (numRows > 0)
                    {
                        this.ddlArgument1.Visible = false;
                        this.ddlArgument2.Visible = true;
                        this.txtPercent.Visible = true;
                        this.txtPercent.MinValue = 1;
                        this.txtPercent.MaxValue = 100;
                    }
                    else
                    {
                        // With no matching field every argument control is hidden and a notice
                        // explains why.
                        this.ddlArgument1.Visible = false;
                        this.ddlArgument2.Visible = false;
                        this.txtPercent.Visible = false;
                        this.notifyMsg.Visible = true;
                        this.notifyMsg.Text = ocr["There are no related fields,to which the formula has to be applied."];
                    }
                }
            }

            else

            {
                // Two-argument formulas build both lists from the same field set, so one field can
                // appear in both lists.
                int numRows1 = 0, numRows2 = 0;
                this.notifyMsg.Visible = false;
                this.ddlArgument1.Items.Clear();
                this.ddlArgument2.Items.Clear();
                string filterstr = "id=" + ddlFormula.SelectedValue;
                DataSet formulas = new MetaAdminDB().GetFormulas();
                string[] types1 = formulas.Tables[0].Select(filterstr)[0]["Argument1Type"].ToString().Split('|');
                string[] types2 = formulas.Tables[0].Select(filterstr)[0]["Argument2Type"].ToString().Split('|');
                DataTable metaDataTable = new MetaDB().GetMetaBase((MetaConstants.MetaEntity)this.entityType, SessionSettings.GroupId);
                // Both type strings must be non-empty; otherwise no lists are built and visibility
                // is left unchanged.
                if (types1[0] != string.Empty && types2[0] != string.Empty)
                {
                    foreach (DataRow dr in metaDataTable.Rows)
                    {
                        MetaConstants.MetaBasicType metaBasicType =
                            MetaConstants.GetBasicType((MetaConstants.MetaType) (short) dr["type"]);
                        if (metaBasicType == MetaConstants.GetBasicType(Convert.ToInt16(types1[0])) ||
                            metaBasicType == MetaConstants.GetBasicType(Convert.ToInt16(types1[1])))
                        {
                            this.ddlArgument1.Items.Add(new OCComboBoxItem(dr["name"].ToString(), string.Format("{0}.{1}~{2}", dr["tableName"], dr["columnName"], dr["id"])));
                            numRows1++;
                        }
                        if (metaBasicType == MetaConstants.GetBasicType(Convert.ToInt16(types2[0])) ||
                            metaBasicType == MetaConstants.GetBasicType(Convert.ToInt16(types2[1])))
                        {
                            this.ddlArgument2.Items.Add(new OCComboBoxItem(dr["name"].ToString(), string.Format("{0}.{1}~{2}", dr["tableName"], dr["columnName"], dr["id"])));
                            numRows2++;
                        }
                    }
                    // When the first allowed type of an argument has the Date basic type, a
                    // "Today" item is put first, with value "getdate()~"; its empty id part
                    // becomes attribute id -1 when saved.
                    if (MetaConstants.GetBasicType(Convert.ToInt16(types1[0])) == MetaConstants.MetaBasicType.Date)
                   {
                        this.ddlArgument1.Items.Insert(0, new OCComboBoxItem("Today", "getdate()~"));
                    }
                    if (MetaConstants.GetBasicType(Convert.ToInt16(types2[0])) == MetaConstants.MetaBasicType.Date)
                    {
                        this.ddlArgument2.Items.Insert(0, new OCComboBoxItem("Today", "getdate()~"));
                    }

                    // The "Today" items are not counted, so an argument with no matching date
                    // field still hides both lists and shows the notice.
                    if (numRows1 > 0 && numRows2 > 0)

                    {
                        this.ddlArgument1.Visible = true;
                        this.ddlArgument2.Visible = true;

                    }
                    else
                    {
                        this.ddlArgument1.Visible = false;
                        this.ddlArgument2.Visible = false;
                        this.notifyMsg.Visible = true;
                        this.notifyMsg.Text = ocr["There are no related fields,to which the formula has to be applied."];
                    }
                }
            }



        }

        /// <summary>
        /// A formula is chosen only for calculated fields, so the permission and mandatory rows are
        /// hidden before the argument lists are rebuilt.
        /// </summary>
        private void ddlFormula_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            writeRow.Visible = false;
            editRow.Visible = false;
            MandatoryRow.Visible = false;
            PopulateArguments();
        }
        
        #region EventHandler
        /// <summary>
        /// Shared handler for the Add, Update and Remove buttons, told apart by CommandName "add",
        /// "update" or "remove". It returns early, keeping the pop-up open, on every error, and
        /// closes the window only after a successful operation.
        /// </summary>
        private void itemClicked(object o, CommandEventArgs e)
		{
            // The message area is made visible up front, so each early return shows whatever text
            // it set.
            notifyMsg.Visible = true;
			int result = Constants.NotAvailable;
            // True only when the field's original type name is "List" or "List Lookup";
            // RemoveAttribute receives it.
            bool editEntList = MetaConstants.GetMetaTypeName((MetaConstants.MetaType) udfType) == "List";
            editEntList = editEntList || MetaConstants.GetMetaTypeName((MetaConstants.MetaType) udfType) == "List Lookup";
			// Validator failures stop here with a general message pointing to the validators' own
			// text.
			if (this.Page.IsValid == false)
			{
				this.notifyMsg.Text = ocr["Error - Please see below for description"];
                return;
			}
            
            // Applies only to "update": every control is compared with the value the page was
            // opened with. For example, a non-calculated field opened with an empty formulaId has
            // FID -1, and the formula combo still on "--Select--" gives -1, so only a real change,
            // such as toggling one checkbox, lets the update go ahead.
            if (this.txtName.Text == this.udfName
                && this.ddlTypes.SelectedItem.Value == this.udfType.ToString()
                && Convert.ToInt32(this.ddlEditable.SelectedValue) == this.editRoleId
                && Convert.ToInt32(this.ddlVisible.SelectedValue) == this.ViewRoleId
                && Convert.ToInt32(this.ddlNewEntry.SelectedValue) == this.addRoleId
                && Convert.ToInt32(ddlSectionNames.SelectedValue) == this.sectionID
                && Convert.ToInt32(ddlFormula.SelectedValue) == this.FID
                && ddlArgument1.SelectedValue == this.argumentValue1
                && ddlArgument2.SelectedValue == this.argumentValue2
                && this.isPreferred == this.chkIsPreferred.Checked
                && this.isRequired == this.chkIsRequired.Checked
                && this.isNewRequired == this.chkIsNewVisible.Checked
                && e.CommandName == "update")
            {
                this.notifyMsg.Text = ocr["Error - Nothing changed on the screen"];
                // Page_Load makes the mandatory row visible on every request, so it has to be
                // hidden again here for a calculated field.
                if (Convert.ToInt32(this.ddlTypes.SelectedValue) == 22)
                {
                    this.MandatoryRow.Visible = false;
                }
                
            }

            else
            {
                // && binds tighter than ||, so a required field fails when either its Edit or its
                // Add New role is anything other than -3, the value the message calls All Users.
                if (chkIsRequired.Checked && ddlEditable.SelectedValue != (-3).ToString() ||
                    chkIsRequired.Checked && ddlNewEntry.SelectedValue != (-3).ToString())
                {
                    this.notifyMsg.Text =
                        ocr["Error - Mandatory field's <i>Add New</i> & <i>Edit</i> permission should be set for <i>All Users</i>"];
                }
                else
                {
                    // A new child list needs a parent; "-1" is the blank item inserted by
                    // loadValues.
                    if (isUdf && (mode != "Edit") && Convert.ToInt32(this.ddlTypes.SelectedValue) == 23 //child list
                        && this.ddlParents.SelectedItem.Value == "-1")
                    {
                        notifyMsg.Text = ocr["Please select parent for child."];
                        return;
                    }

                    // A calculated field cannot be saved while the formula combo is on its
                    // "--Select--" placeholder.
                    if (Convert.ToInt32(this.ddlTypes.SelectedValue) == 22
                        && this.ddlFormula.SelectedItem.Value == "-1")
                    {
                        this.notifyMsg.Visible = true;
                        this.notifyMsg.Text = ocr["Please select a value from Create Formula dropdown list."];
                        return;
                    }

                    // Maps the button command to the operation code used below: add 1, update 0,
                    // remove 2.
                    switch (e.CommandName)
                    {
                        case "add":
                            result = 1;
                            break;
                        case "update":
                            result = 0;
                            break;
                        case "remove":
                            result = 2;
                            break;
                    }

                    MetaAdminDB metaAdminDB = new MetaAdminDB();
                    switch (result)
                    {
                        case 1:
                            int attribid;
                            // The chosen type decides which AddAttribute overload and arguments
                            // are used.
                            int typeRadio = Convert.ToInt32(this.ddlTypes.SelectedValue);
                        
                            switch (typeRadio)
                            {
                                // A parent-child list passes the chosen parent id and the
                                // IsNewVisible checkbox.
                                case 23:
                                    //parent child list
                                    attribid =
                                        metaAdminDB.AddAttribute((MetaConstants.MetaEntity) this.entityType,
                                                                 SessionSettings.GroupId,
                                                                 (MetaConstants.MetaType)
                                                                 Convert.ToInt32(this.ddlTypes.SelectedValue),
                                                                 Convert.ToInt32(
                                                                     this.ddlParents.SelectedItem
                                                                         .Value), this.txtName.Text,
                                                                 Convert.ToInt32(this.ddlEditable.SelectedValue),
                                                                 Convert.ToInt32(this.ddlVisible.SelectedValue),
                                                                 Convert.ToInt32(this.ddlNewEntry.SelectedValue),
                                                                 this.chkIsPreferred.Checked,
                                                                 this.chkIsRequired.Checked,
                                                                 this.chkIsNewVisible.Checked,
                                                                 Convert.ToInt32(this.ddlSectionNames.SelectedValue));
                                    break;
                                // Calculated fields use the overload that takes the section before
                                // the required flag, followed by the formula id and two argument
                                // pairs, each a column reference plus an attribute id.
                                case 22:
                                    //Calculated Field
                                    int formulaID = Convert.ToInt32(this.ddlFormula.SelectedValue);
                                    if (this.ddlFormula.SelectedItem.Text == "Percent Of")
                                    {
                                        // The percentage is sent as text in the first argument
                                        // slot with attribute id -1; the second argument is split
                                        // on '~', so "T.C~7" becomes "T.C" and 7.
                                        int number = Convert.ToInt32(txtPercent.Value);
                                        // An item such as "getdate()~" splits into "getdate()" and
                                        // an empty id, which is sent as -1.
                                        string[] arg2 =
                                            this.ddlArgument2.SelectedValue.Split(new char[] {'~'});

                                        attribid =
                                            metaAdminDB.AddAttribute((MetaConstants.MetaEntity) this.entityType,
                                                                     SessionSettings.GroupId,
                                                                     (MetaConstants.MetaType)
                                                                     Convert.ToInt32(this.ddlTypes.SelectedValue),
                                                                     Convert.ToInt32(
                                                                         this.ddlParents.SelectedItem
                                                                             .Value),
                                                                     this.txtName.Text,
                                                                     Convert.ToInt32(this.ddlEditable.SelectedValue),
                                                                     Convert.ToInt32(this.ddlVisible.SelectedValue),
                                                                     Convert.ToInt32(this.ddlNewEntry.SelectedValue),
                                                                     this.chkIsPreferred.Checked,
                                                                     Convert.ToInt32(this.ddlSectionNames.SelectedValue),
                                                                     this.chkIsRequired.Checked,
                                                                     formulaID, number.ToString(), -1, arg2[0],
                                                                     (arg2[1] == string.Empty ? -1 : Convert.ToInt32(arg2[1])));
                                    }
                                    else
                                    {
                                        // Both arguments are field references or "Today" items and
                                        // are split the same way.
                                        string[] arg1 =
                                            this.ddlArgument1.SelectedValue.Split(new char[] {'~'});
                                        string[] arg2 =
                                            this.ddlArgument2.SelectedValue.Split(new char[] {'~'});
                                        attribid =
                                            metaAdminDB.AddAttribute((MetaConstants.MetaEntity) this.entityType,
                                                                     SessionSettings.GroupId,
                                                                     (MetaConstants.MetaType)
                                                                     Convert.ToInt32(this.ddlTypes.SelectedValue),
                                                                     Convert.ToInt32(
                                                                         this.ddlParents.SelectedItem
                                                                             .Value),
                                                                     this.txtName.Text,
                                                                     Convert.ToInt32(this.ddlEditable.SelectedValue),
                                                                     Convert.ToInt32(this.ddlVisible.SelectedValue),
                                                                     Convert.ToInt32(this.ddlNewEntry.SelectedValue),
                                                                     this.chkIsPreferred.Checked,
                                                                     Convert.ToInt32(this.ddlSectionNames.SelectedValue),
                                                                     this.chkIsRequired.Checked,
                                                                     formulaID, arg1[0],
                                                                     (arg1[1] == string.Empty ? -1 : Convert.ToInt32(arg1[1])), arg2[0],
                                                                     (arg2[1] == string.Empty ? -1 : Convert.ToInt32(arg2[1])));
                                    }

                                    break;
                                // Other types pass the selected parent value, which is "-1" unless
                                // one was picked, and false in the slot where the parent-child
                                // branch passes the IsNewVisible checkbox.
                                default:
                                    attribid =
                                        metaAdminDB.AddAttribute((MetaConstants.MetaEntity) this.entityType,
                                                                 SessionSettings.GroupId,
                                                                 (MetaConstants.MetaType)
                                                                 Convert.ToInt32(this.ddlTypes.SelectedValue),
                                                                 Convert.ToInt32(
                                                                     this.ddlParents.SelectedItem
                                                                         .Value), this.txtName.Text,
                                                                 Convert.ToInt32(this.ddlEditable.SelectedValue),
                                                                 Convert.ToInt32(this.ddlVisible.SelectedValue),
                                                                 Convert.ToInt32(this.ddlNewEntry.SelectedValue),
                                                                 this.chkIsPreferred.Checked,
                                                                 this.chkIsRequired.Checked,
                                                                 false,
                                                                 Convert.ToInt32(this.ddlSectionNames.SelectedValue));
                                    break;
                            }
                            // CheckErrors sets text for -2 and -1; any negative id stops here so
                            // the pop-up stays open and shows the message.
                            CheckErrors(attribid);
                            if (attribid < 0)
                                return;
                            break;
                        // UpdateAttribute returns 0 on success, which triggers a SQL refresh; -2
                        // reports a duplicate name, and any other value returns without closing
                        // and without new message text.
                        case 0:
                            //result == 0 is update
                            result = metaAdminDB.UpdateAttribute((MetaConstants.MetaEntity) this.entityType,
                                                                 SessionSettings.GroupId, this.udfNum, this.txtName.Text,
                                                                 Convert.ToInt32(this.ddlEditable.SelectedValue),
                                                                 Convert.ToInt32(this.ddlVisible.SelectedValue),
                                                                 Convert.ToInt32(this.ddlNewEntry.SelectedValue),
                                                                 Convert.ToInt32(this.ddlSectionNames.SelectedValue),
                                                                 this.chkIsPreferred.Checked, this.chkIsRequired.Checked,
                                                                 this.chkIsNewVisible.Checked);
                            switch (result)
                            {
                                case 0:
                                    MetaSqlDB metaSqlDB = new MetaSqlDB();
                                    metaSqlDB.RefreshSqls((MetaConstants.MetaEntity) this.entityType,
                                                          SessionSettings.GroupId);
                                    break;
                                case -2:
                                    notifyMsg.Text = ocr["Error: Name already exists."];
                                    return;
                                default:
                                    return;
                            }

                            // The type cannot change in Edit mode, so the original udfType decides
                            // whether the formula is saved too; this happens after the attribute
                            // update has already succeeded.
                            if (udfType == 22)
                            {
                                int formulaID = Convert.ToInt32(this.ddlFormula.SelectedValue);
                                if (this.ddlFormula.SelectedItem.Text == "Percent Of")
                                {
                                    int number = Convert.ToInt32(txtPercent.Value);
                                    string[] arg2 = ddlArgument2.SelectedValue.Split(new char[] {'~'});
                                    result = metaAdminDB.UpdateMetaFormula(udfNum, formulaID, number.ToString(), -1,
                                                                           arg2[0],
                                                                           (arg2[1] == string.Empty
                                                                                ? -1
                                                                                : Convert.ToInt32(arg2[1])));
                                    // The SQL is refreshed a second time only when
                                    // UpdateMetaFormula returns 0.
                                    RefreshSqls(result);
                                }
                                else
                                {
                                    string[] arg1 = ddlArgument1.SelectedValue.Split(new char[] {'~'});
                                    string[] arg2 = ddlArgument2.SelectedValue.Split(new char[] {'~'});
                                    result = metaAdminDB.UpdateMetaFormula(udfNum, formulaID, arg1[0],
                                                                           (arg1[1] == string.Empty
                                                                                ? -1
                                                                                : Convert.ToInt32(arg1[1])), arg2[0],
                                                                           (arg2[1] == string.Empty
                                                                                ? -1
                                                                                : Convert.ToInt32(arg2[1])));
                                    RefreshSqls(result);
                                }
                            }

                            break;
                        case 2:
                            // The finally block refreshes the entity's SQL even if RemoveAttribute
                            // or the filter repair throws, and filters are repaired only after a
                            // removal that returned 0.
                            try
                            {
                                //result == 2 is Remove
                                result = metaAdminDB.RemoveAttribute((MetaConstants.MetaEntity) this.entityType,
                                                                     editEntList, SessionSettings.GroupId, this.udfNum,
                                                                     SessionSettings.UserId);
                                if (result == 0)
                                {
                                    FixFilterForAttribute(udfNum);
                                }
                            }
                            finally
                            {
                                new MetaSqlDB().RefreshSqls((MetaConstants.MetaEntity) this.entityType,
                                                            SessionSettings.GroupId);
                            }
                            switch (result)
                            {
                                // -4 means the field is still used by a calculated field; the
                                // message is shown and the window stays open.
                                case -4:
                                    notifyMsg.Text =
                                        ocr["Error: Field is used in calculated field. To delete this field remove from the formula."];
                                    return;
                                default:
                                    break;
                            }
                            break;

                    }
                    // Marks the operation as done for the client script and closes the modal once
                    // the response loads; the "close" key with the page type registers the script
                    // only once per response.
                    this.isClose.Value = "1";
                    ClientScriptManager cs = Page.ClientScript;
                    cs.RegisterStartupScript(this.GetType(), "close", "CloseModal();", true);
                }
            }
		}
        
        /// <summary>
        /// Removes a deleted field from every saved filter of this entity for the current group and
        /// user, then rebuilds each changed filter's select SQL and clause text from the pruned XML
        /// and saves it.
        /// </summary>
        private void FixFilterForAttribute(int attributeId)
        {
 
            MetaFilterDB metaFilter = new MetaFilterDB();
            MetaSqlDB metaSqlDB = new MetaSqlDB();
            // Runs before the filters are rebuilt, ahead of building the attribute list that
            // ClauseSql uses.
            metaSqlDB.CheckMetaSqls((MetaConstants.MetaEntity)this.entityType, SessionSettings.GroupId);
            bool commaSeparatedAttributesChanged = false;

            DataTable filters =
                metaFilter.GetFilterList((MetaConstants.MetaEntity) this.entityType ,
                                         SessionSettings.GroupId,
                                         SessionSettings.UserId);
            AttributesWithListValues attributeList = new AttributesWithListValues((MetaConstants.MetaEntity)this.entityType, SessionSettings.GroupId);
            foreach (DataRow dr in filters.Rows)
            {
                string filterXml = (string)dr["filterXml"];
                // Must start empty for each filter, because RemoveAttributeFromXml appends to it.
                string commaSeparatedAttributes = "";
                commaSeparatedAttributesChanged = RemoveAttributeFromXml(ref filterXml, ref commaSeparatedAttributes, attributeId.ToString());
                if (commaSeparatedAttributesChanged == true)
                {
                    // The XML must contain "<filter>" (matched ignoring case), since IndexOf would
                    // otherwise return -1 and Substring would throw; everything before it and
                    // every "</MF>" tag are dropped before ClauseSql parses it.
                    filterXml = filterXml.Substring(filterXml.IndexOf("<filter>", System.StringComparison.InvariantCultureIgnoreCase));
                    filterXml = filterXml.Replace("</MF>", "");
                    ClauseSql metaSections = new ClauseSql(filterXml, attributeList);
                    // The select SQL is built from the pruned attribute list, not from the XML's
                    // own list.
                    var selectSqlStr = metaSections.GetSelectSql(commaSeparatedAttributes);
                    string clauseStr= metaSections.ToString();

                    metaFilter.UpdateMetaFilterForAttributeRemoved((int) dr["filterId"], filterXml, selectSqlStr, clauseStr);
                }
            }
                
        }

        /// <summary>
        /// Deletes every Cond element whose attr equals attributeId and drops the id from the comma
        /// list in the first FAs element. It returns the remaining ids through
        /// commaSeparatedAttribuers and the re-serialized XML through filterXml, and returns true
        /// when the id was found in either place.
        /// </summary>
        private bool RemoveAttributeFromXml(ref string filterXml, ref string commaSeparatedAttribuers, string attributeId)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, LoadXml resolves no external resources referenced by the filter
            // XML.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(filterXml);
            bool attrFound = false;
            XmlNodeList metaAttribClauses = xmlDoc.GetElementsByTagName("Cond");
            // GetElementsByTagName returns a live list that shrinks as nodes are removed, so it is
            // walked backwards; walking forwards would skip the element after each removal.
            for (int i = metaAttribClauses.Count - 1; i >= 0; i--)
            {
                XmlNode metaAttributeElemClause = metaAttribClauses[i];
                // Each Cond element must carry an attr attribute, or reading its Value throws.
                if (metaAttributeElemClause.Attributes["attr"].Value == attributeId)
                {
                    metaAttributeElemClause.ParentNode.RemoveChild(metaAttributeElemClause);
                    attrFound = true;
                }
            }

            metaAttribClauses = xmlDoc.GetElementsByTagName("FAs");
            // The first FAs element must exist. For example, FAs "3,7,9" with attributeId "7"
            // leaves "3,9" and marks the id as found.
            string[] attributesInFilter = metaAttribClauses[0].InnerText.Split(',');
            for (int i = 0; i < attributesInFilter.Length; i++)
            {
                if (attributesInFilter[i] != attributeId)
                {
                    // A comma is added only between entries, so the result has no leading comma.
                    commaSeparatedAttribuers = commaSeparatedAttribuers + String.Format("{0}{1}",
                                                                                        (commaSeparatedAttribuers ==
                                                                                         string.Empty
                                                                                             ? string.Empty
                                                                                             : ","),
                                                                                        attributesInFilter[i]);
                }
                else
                {
                    attrFound = true;
                }
            }
            metaAttribClauses[0].InnerText = commaSeparatedAttribuers;

            // filterXml is replaced even when nothing was found, but the caller only uses it when
            // true is returned.
            filterXml = xmlDoc.InnerXml;

            return attrFound;

        }

        protected void RefreshSqls(int result)
        {
            // Only a return value of 0 counts as success and triggers the refresh.
            if (result == 0)
            {
                MetaSqlDB metaSqlDB = new MetaSqlDB();
                metaSqlDB.RefreshSqls((MetaConstants.MetaEntity)this.entityType, SessionSettings.GroupId);
            }
        } 
        #endregion

        #region HelperFunctions
        /// <summary>
		/// Checks the return value for errors, sets errorcode
		/// </summary>
		/// <param name="result">Value from stored proc</param>
		protected void CheckErrors(int result)
		{
			// -2 and -1 get messages; any other value, including a positive new id, leaves the
			// message text unchanged.
			switch (result)
			{
				case -2:
                    notifyMsg.Text = ocr["Error: Another field of same name is present"];
					break;
				case -1:
                    notifyMsg.Text = ocr["Error: Could not add the field"];
					break;
				default:
					break;
			}

		}
        #endregion
        /// <summary>
        /// Choosing view role -2 forces the Edit and Add New combos to -2 and locks them; any other
        /// view role resets both to -3 and unlocks them, overwriting earlier choices. For example,
        /// switching from -2 to any other role leaves both at -3.
        /// </summary>
        protected void ddlVisible_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlVisible.SelectedValue == (-2).ToString())
            {
                ddlEditable.SelectedValue = this.ddlNewEntry.SelectedValue = (-2).ToString();
                this.ddlEditable.Enabled = this.ddlNewEntry.Enabled = false;
            }
            else
            {
                ddlEditable.SelectedValue = this.ddlNewEntry.SelectedValue = (-3).ToString();
                this.ddlEditable.Enabled = this.ddlNewEntry.Enabled = true;
            }
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are attached in InitializeComponent before base.OnInit raises Init, so
			// Page_Init runs for this request.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnAdd.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClicked);
            this.btnRemove.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClicked);
            this.btnUpdate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClicked);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.ddlTypes.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlTypes_SelectedIndexChanged);
            this.ddlFormula.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlFormula_SelectedIndexChanged);
            this.ddlVisible.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlVisible_SelectedIndexChanged);


		}
		#endregion
	}
}
