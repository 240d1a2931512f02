/*
 * Edits one user-defined field of a binder in a pop-up. Page_Init reads the binder and field ids
 * from the query string and runs a URL security check for that binder. Page_Load shows either Add
 * or Update/Remove, and on first load fills the type list and prefills the form from the query
 * string. The query-string values also serve as the field's original state, against which
 * itemClicked detects edits. itemClicked turns the clicked command into one or more UpdateUdfName
 * calls; a failing status shows an error, while success reloads the opener and closes the window.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Tracker.Admin
{
    /// <summary>
    /// Pop-up that adds, renames, retypes or removes a user-defined field of a binder (opened from
    /// confUdf.aspx). Query string: id (binder), name (binder name), fieldId (16 and up for UDFs;
    /// absent for a new field), fieldName, type, isAdminEdit and isMandatory ("Y"/"N").
    /// </summary>
    public class ListNameEdit : OCBase
    {
        // Modes of UpdTrackerUdfNameSP (see TrackerDB.UpdateUdfName).
        private const int ModeNew = 1, ModeRename = 2, ModeDelete = 3, ModeType = 5, ModeAdminEdit = 6, ModeMandatory = 7;
        /// <summary>
        /// Each entry is both the value stored for the field and the resource key for its display
        /// text; the array order is the order shown in the combo.
        /// </summary>
        private static readonly string[] FieldTypes = { "Text", "Email", "Number", "Decimal", "Date", "Boolean", "List", "User" };

        protected OCResources ocr;
        protected int id;
        protected int fieldId;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc1;
        protected TextBox txtName;
        protected RequiredFieldValidator valTxtNameReq;
        protected RegularExpressionValidator valTxtNameRegExpr;
        protected Localize loc2;
        protected OCCombobox ddlTypes;
        protected Localize loc21;
        protected global::LorriLia.UserControl.ToolTip toolTipRestrictedAdmin;
        protected CheckBox chkAdminEdit;
        protected Localize loc22;
        protected global::LorriLia.UserControl.ToolTip toolTipMandatory;
        protected CheckBox chkMandatory;
        protected OcButton btnUpdate;
        protected OcButton btnRemove;
        protected OcButton btnAdd;
        protected HyperLink btnClose;

        /// <summary>
        /// An absent fieldId converts to 0, so any id up to 15 means the page is adding a new field
        /// rather than editing an existing one.
        /// </summary>
        private bool IsNew { get { return fieldId <= 15; } }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            id = Convert.ToInt32(Request.QueryString["id"]);
            fieldId = Convert.ToInt32(Request.QueryString["fieldId"]);
            // This runs during Init, before Page_Load prefills anything and before any button
            // handler can save.
            new SecurityObjectDB().CheckUrlSecurity(BusinessConstants.ObjectType.TrackerConfig, SessionSettings.GetConfigureInfo(), id, -1, true);
            btnClose.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
            toolTipRestrictedAdmin.Text = ocr["Only administrators can edit this field in a case."];
            toolTipMandatory.Text = ocr["A value must be given for this field when a case is saved."];
            btnRemove.SetConfirmAlert(ocr["Removing this field removes its values from all existing cases. Continue?"]);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ((PopupMaster)this.Master).Title = (IsNew ? ocr["Add User-Defined Field"] : ocr["Edit User-Defined Field"]) + ocr[" for Binder:"] + Request.QueryString["name"];
            btnAdd.Visible = IsNew;
            btnUpdate.Visible = btnRemove.Visible = !IsNew;
            // On postback the combo and checkboxes carry the user's posted choices, so the list is
            // not rebuilt and the query-string values are not reapplied over those edits.
            if (IsPostBack)
                return;
            foreach (string type in FieldTypes)
                ddlTypes.Items.Add(new OCComboBoxItem(ocr[type], type));
            if (IsNew)
                return;
            txtName.Text = Request.QueryString["fieldName"];
            // The lookup ignores case; if the type is not in the list, no item is selected.
            Telerik.Web.UI.RadComboBoxItem item = ddlTypes.Items.FindItemByValue(Request.QueryString["type"], true);
            if (item != null)
                item.Selected = true;
            chkAdminEdit.Checked = Request.QueryString["isAdminEdit"] == "Y";
            chkMandatory.Checked = Request.QueryString["isMandatory"] == "Y";
            // Same rule as the page's EnableCheckBox script: an admin-only field cannot be mandatory.
            chkMandatory.Enabled = !chkAdminEdit.Checked;
        }

        private void itemClicked(object sender, CommandEventArgs e)
        {
            // Remove skips validation, so a field can be deleted even when the name box is empty
            // or fails its pattern.
            if (e.CommandName != "Remove" && !Page.IsValid)
                return;
            string name = txtName.Text.Trim(), type = ddlTypes.SelectedValue;
            // Mandatory is forced off for admin-only fields, the same rule enforced by disabling
            // the checkbox, so a posted checked state cannot slip through.
            bool isAdminEdit = chkAdminEdit.Checked, isMandatory = chkMandatory.Checked && !isAdminEdit;
            TrackerDB trackerDB = new TrackerDB();
            // UDF numbers start at 1 for field id 16, e.g. fieldId 20 gives udfNum 5. Status
            // starts as Success, so an update with nothing changed, or an unknown command, closes
            // the pop-up normally.
            int udfNum = fieldId - 15, status = (int)TrackerDB.UpdateUdfNameStatus.Success;
            switch (e.CommandName.ToLower())
            {
                case "add":
                    // A new field has no UDF number yet, so none is passed.
                    status = trackerDB.UpdateUdfName(id, ModeNew, Constants.NotAvailable, name, type, isAdminEdit, isMandatory);
                    break;
                case "remove":
                    status = trackerDB.UpdateUdfName(id, ModeDelete, udfNum, name, type, isAdminEdit, isMandatory);
                    break;
                case "update":
                    // One call per changed property, each in its own mode.
                    if (name != Request.QueryString["fieldName"])
                        status = trackerDB.UpdateUdfName(id, ModeRename, udfNum, name, type, isAdminEdit, isMandatory);
                    // Each later step runs only if every earlier one succeeded; if a rename fails
                    // on a duplicate name, the type and flags are left unsent, while calls that
                    // already succeeded are not rolled back.
                    if (status == (int)TrackerDB.UpdateUdfNameStatus.Success && type != Request.QueryString["type"])
                        status = trackerDB.UpdateUdfName(id, ModeType, udfNum, name, type, isAdminEdit, isMandatory);
                    if (status == (int)TrackerDB.UpdateUdfNameStatus.Success && isAdminEdit != (Request.QueryString["isAdminEdit"] == "Y"))
                        status = trackerDB.UpdateUdfName(id, ModeAdminEdit, udfNum, name, type, isAdminEdit, isMandatory);
                    if (status == (int)TrackerDB.UpdateUdfNameStatus.Success && isMandatory != (Request.QueryString["isMandatory"] == "Y"))
                        status = trackerDB.UpdateUdfName(id, ModeMandatory, udfNum, name, type, isAdminEdit, isMandatory);
                    break;
            }
            if (status != (int)TrackerDB.UpdateUdfNameStatus.Success)
            {
                notifyMsg.IsError = true;
                notifyMsg.Text = ocr["The field could not be saved. A field of this name may already exist."];
                notifyMsg.Visible = true;
                return;
            }
            // The binder's field list in the opener shows the change after its reload.
            Response.Write("<html><body onload=\"if (opener != null)opener.location.reload();self.close();\"></body></html>");
            // Ending the response keeps the normal page markup from being rendered after the
            // closing script.
            Response.End();
        }

        override protected void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises Init, which is what makes
            // Page_Init run at all.
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            btnUpdate.Command += new CommandEventHandler(this.itemClicked);
            btnRemove.Command += new CommandEventHandler(this.itemClicked);
            btnAdd.Command += new CommandEventHandler(this.itemClicked);
            base.OnInit(e);
        }
    }
}
