/*
 * Lets an admin choose which custom task fields are visible and which are mandatory for the task
 * type picked by a radio button. LoadCustomProperties turns the selected radio button into a task
 * type ID and stores it in a hidden field. It then fetches the property table, caches it in
 * session, binds the grid and calls SetDefaultSettings. That session DataTable is the shared
 * state: SetDefaultSettings reads it to fill the per-field hidden fields, and both checkbox
 * handlers update the matching row and persist the change through SaveTaskFieldProperty. A hidden
 * field holds "Name,NameNull" when its field is visible, gains ",Name" plus a ValidationNull
 * suffix when mandatory, and is emptied when hidden.
 */
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.Desktop.Task;
using LorriLia.General;
using LorriLia.UserControl;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Desktop.Task.Admin
{
    public partial class TaskProperties : OCPage
    {

        private void LoadCustomProperties()
        {
            // Decision is tested first, then Task. Any other state, including no radio button
            // checked, falls through to Notification.
            if (rdoDecision.Checked)
            {
                // The ID is kept as a string; both checkbox handlers parse it back with
                // Convert.ToInt32, so it must hold an integer before they run.
                hdfTaskTypeID.Value = GetTaskTypeID(OCTaskType.OCTaskTypesEnum.Decision).ToString();
            }
            else if (rdoTask.Checked)
            {
                hdfTaskTypeID.Value = GetTaskTypeID(OCTaskType.OCTaskTypesEnum.Task).ToString();
            }
            else
            {
                hdfTaskTypeID.Value = GetTaskTypeID(OCTaskType.OCTaskTypesEnum.Notification).ToString();
            }

            //Get list of task properties based on task type
            DataTable customFields = GetCustomTaskProperties();

            //save the customfields into session
            HttpContext.Current.Session[OCTaskProperty.CustomFields] = customFields;

            grdProperties.RebindGrid(customFields, true);

            // Must follow the session write above, because SetDefaultSettings reads the table from
            // session rather than taking it as an argument.
            SetDefaultSettings();
        }

        /// <summary>
        /// Set values visibe and mandatory properties
        /// </summary>
        private void SetDefaultSettings()
        {
            //preset the configuration window
            RadConfigwindow.NavigateUrl = "TaskPropertySetup.aspx";

            // The cast assumes LoadCustomProperties has already stored the table; if the session
            // entry is missing, customFields is null and the loop throws.
            DataTable customFields = (DataTable)HttpContext.Current.Session[OCTaskProperty.CustomFields];

            // Hidden fields are only ever assigned or appended to in this loop, never cleared, so
            // a field whose row is not visible keeps its earlier value. Rows whose name matches
            // none of the six properties change nothing.
            foreach (DataRow row in customFields.Rows)
            {

                // Example: a RequesterEmail row that is both visible and mandatory ends with
                // hdfRequesterEmail = RequesterEmail + "," + RequesterEmailNull + "," +
                // RequesterEmail + RequesterEmailValidationNull, which is three comma-separated
                // parts.
                string propertyName = Convert.ToString(row[OCTaskProperty.PropertyName], System.Globalization.CultureInfo.CurrentCulture);

                // Based on the cell value, show the field in the task form
                Boolean visible = Convert.ToBoolean(row[OCTaskProperty.Visible], System.Globalization.CultureInfo.CurrentCulture);

                // A visible field gets its hidden-field value set to the pair "Name,NameNull". The
                // mandatory step below appends to that value, so this assignment must come first.
                if (visible)
                {
                    //Show the cotrol
                    if (propertyName == OCTaskProperty.RequesterEmail) { hdfRequesterEmail.Value = OCTaskProperty.RequesterEmail + "," + OCTaskProperty.RequesterEmailNull; }
                    if (propertyName == OCTaskProperty.RequesterDepartment) { hdfRequesterDepartment.Value = OCTaskProperty.RequesterDepartment + "," + OCTaskProperty.RequesterDepartmentNull; }
                    if (propertyName == OCTaskProperty.RequesterName) { hdfRequesterName.Value = OCTaskProperty.RequesterName + "," + OCTaskProperty.RequesterNameNull; }
                    if (propertyName == OCTaskProperty.CoapproverEmail) { hdfCoapproverEmail.Value = OCTaskProperty.CoapproverEmail + "," + OCTaskProperty.CoapproverEmailNull; }
                    if (propertyName == OCTaskProperty.RequesterCompanyName) { hdfRequesterCompany.Value = OCTaskProperty.RequesterCompanyName + "," + OCTaskProperty.RequesterCompanyNameNull; }
                    if (propertyName == OCTaskProperty.ApproverName) { hdfApproverName.Value = OCTaskProperty.ApproverName + "," + OCTaskProperty.ApproverNameNull; }
                }

                // Convert.ToBoolean throws InvalidCastException if the column holds DBNull, so
                // every row needs a Visible and a Mandatory value.
                Boolean mandatory = Convert.ToBoolean(row[OCTaskProperty.Mandatory], System.Globalization.CultureInfo.CurrentCulture);

                // If a row is mandatory but not visible, the suffix is appended to whatever value
                // the hidden field already holds.
                if (mandatory)
                {
                    if (propertyName == OCTaskProperty.RequesterEmail) { hdfRequesterEmail.Value += "," + OCTaskProperty.RequesterEmail + OCTaskProperty.RequesterEmailValidationNull; }
                    if (propertyName == OCTaskProperty.RequesterDepartment) { hdfRequesterDepartment.Value += "," + OCTaskProperty.RequesterDepartment + OCTaskProperty.RequesterDepartmentValidationNull; }
                    if (propertyName == OCTaskProperty.RequesterName) { hdfRequesterName.Value += "," + OCTaskProperty.RequesterName + OCTaskProperty.RequesterNameValidationNull; }
                    if (propertyName == OCTaskProperty.CoapproverEmail) { hdfCoapproverEmail.Value += "," + OCTaskProperty.CoapproverEmail + OCTaskProperty.CoapproverEmailValidationNull; }
                    if (propertyName == OCTaskProperty.RequesterCompanyName) { hdfRequesterCompany.Value += "," + OCTaskProperty.RequesterCompanyName + OCTaskProperty.RequesterCompanyNameValidationNull; }
                    if (propertyName == OCTaskProperty.ApproverName) { hdfApproverName.Value += "," + OCTaskProperty.ApproverName + OCTaskProperty.ApproverNameValidationNull; }
                }
            }
        }

        protected void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (RadCheckBox)sender;
            // BindingContainer is expected to be the grid row; the as-cast gives null otherwise,
            // and the next line would then throw.
            var row = checkbox.BindingContainer as GridDataItem;
            var iTaskFieldsTextRow = Convert.ToInt32(row.GetDataKeyValue(@"TaskFieldsTextRowID"), System.Globalization.CultureInfo.CurrentCulture);
            // The checkbox's Value carries the property name. A name outside the six known
            // properties still updates the session row and is saved, but touches no hidden field.
            var propertyName = checkbox.Value;
            var mandatory = (RadCheckBox)row.FindControl("chkMandatory");

            // Checking the box restores only the visible pair, overwriting the hidden field's
            // previous content.
            if (checkbox.Checked == true)
            {
                if (propertyName == OCTaskProperty.RequesterEmail) { hdfRequesterEmail.Value = OCTaskProperty.RequesterEmail + "," + OCTaskProperty.RequesterEmailNull; }
                if (propertyName == OCTaskProperty.RequesterDepartment) { hdfRequesterDepartment.Value = OCTaskProperty.RequesterDepartment + "," + OCTaskProperty.RequesterDepartmentNull; }
                if (propertyName == OCTaskProperty.RequesterName) { hdfRequesterName.Value = OCTaskProperty.RequesterName + "," + OCTaskProperty.RequesterNameNull; }
                if (propertyName == OCTaskProperty.CoapproverEmail) { hdfCoapproverEmail.Value = OCTaskProperty.CoapproverEmail + "," + OCTaskProperty.CoapproverEmailNull; }
                if (propertyName == OCTaskProperty.RequesterCompanyName) { hdfRequesterCompany.Value = OCTaskProperty.RequesterCompanyName + "," + OCTaskProperty.RequesterCompanyNameNull; }
                if (propertyName == OCTaskProperty.ApproverName) { hdfApproverName.Value = OCTaskProperty.ApproverName + "," + OCTaskProperty.ApproverNameNull; }
            }
            else
            {
                // Hiding a mandatory field is refused. The box is re-checked and the handler
                // returns before the session row or the database is changed.
                if (mandatory.Checked == true)
                {
                    toast.ShowToast(mandatory.Value + " is mandatory", ToastType.Error);
                    checkbox.Checked = true;
                    return;
                }

                // An empty value marks the field as not shown.
                if (propertyName == OCTaskProperty.RequesterEmail) { hdfRequesterEmail.Value = string.Empty; }
                if (propertyName == OCTaskProperty.RequesterDepartment) { hdfRequesterDepartment.Value = string.Empty; }
                if (propertyName == OCTaskProperty.RequesterName) { hdfRequesterName.Value = string.Empty; }
                if (propertyName == OCTaskProperty.CoapproverEmail) { hdfCoapproverEmail.Value = string.Empty; }
                if (propertyName == OCTaskProperty.RequesterCompanyName) { hdfRequesterCompany.Value = string.Empty; }
                if (propertyName == OCTaskProperty.ApproverName) { hdfApproverName.Value = string.Empty; }
            }

            //update database
            DataTable customTaskProperty = (DataTable)HttpContext.Current.Session[OCTaskProperty.CustomFields];
            // The filter joins the column-name constant, "=" and the integer row ID. Only the
            // first matching row is updated, and if nothing matches the save below still runs.
            DataRow[] foundRows = customTaskProperty.Select(OCTaskProperty.TaskFieldsTextRowID + "=" + iTaskFieldsTextRow);
            if (foundRows.Length > 0)
            {
                // Updating the cached row keeps a later SetDefaultSettings in line with what was
                // just saved.
                foundRows[0][OCTaskProperty.Visible] = checkbox.Checked == true;
            }

            // Persists the new visible flag for the task type parsed from hdfTaskTypeID. An empty
            // or non-numeric hidden value makes Convert.ToInt32 throw before the save.
            this.SaveTaskFieldProperty(propertyName, checkbox.Checked == true, this.GetTaskTypeRdo(Convert.ToInt32(hdfTaskTypeID.Value.Trim(), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Mirrors chkVisible_CheckedChanged for the mandatory column, and keeps the rule that a
        /// mandatory field is always visible.
        /// </summary>
        protected void chkMandatory_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (RadCheckBox)sender;
            var row = checkbox.BindingContainer as GridDataItem;
            var visible = (RadCheckBox)row.FindControl("chkVisible");
            var iTaskFieldsTextRow = Convert.ToInt32(row.GetDataKeyValue(@"TaskFieldsTextRowID"), System.Globalization.CultureInfo.CurrentCulture);
            var propertyName = checkbox.Value;

            if (checkbox.Checked == true)
            {
                // Ticking mandatory forces the visible box on, so this row can never be mandatory
                // and hidden at once.
                visible.Checked = true;

                // Appends to the current value, which is expected to already hold the visible
                // pair. Example: "RequesterName,RequesterNameNull" becomes that text plus
                // ",RequesterName" and RequesterNameValidationNull.
                if (propertyName == OCTaskProperty.RequesterEmail) { hdfRequesterEmail.Value += "," + OCTaskProperty.RequesterEmail + OCTaskProperty.RequesterEmailValidationNull; }
                if (propertyName == OCTaskProperty.RequesterDepartment) { hdfRequesterDepartment.Value += "," + OCTaskProperty.RequesterDepartment + OCTaskProperty.RequesterDepartmentValidationNull; }
                if (propertyName == OCTaskProperty.RequesterName) { hdfRequesterName.Value += "," + OCTaskProperty.RequesterName + OCTaskProperty.RequesterNameValidationNull; }
                if (propertyName == OCTaskProperty.CoapproverEmail) { hdfCoapproverEmail.Value += "," + OCTaskProperty.CoapproverEmail + OCTaskProperty.CoapproverEmailValidationNull; }
                if (propertyName == OCTaskProperty.RequesterCompanyName) { hdfRequesterCompany.Value += "," + OCTaskProperty.RequesterCompanyName + OCTaskProperty.RequesterCompanyNameValidationNull; }
                if (propertyName == OCTaskProperty.ApproverName) { hdfApproverName.Value += "," + OCTaskProperty.ApproverName + OCTaskProperty.ApproverNameValidationNull; }
            }
            else
            {
                // Unticking mandatory rebuilds the visible-only pair, dropping the validation
                // suffix while leaving the field shown.
                if (propertyName == OCTaskProperty.RequesterEmail) { hdfRequesterEmail.Value = OCTaskProperty.RequesterEmail + "," + OCTaskProperty.RequesterEmailNull; }
                if (propertyName == OCTaskProperty.RequesterDepartment) { hdfRequesterDepartment.Value = OCTaskProperty.RequesterDepartment + "," + OCTaskProperty.RequesterDepartmentNull; }
                if (propertyName == OCTaskProperty.RequesterName) { hdfRequesterName.Value = OCTaskProperty.RequesterName + "," + OCTaskProperty.RequesterNameNull; }
                if (propertyName == OCTaskProperty.CoapproverEmail) { hdfCoapproverEmail.Value = OCTaskProperty.CoapproverEmail + "," + OCTaskProperty.CoapproverEmailNull; }
                if (propertyName == OCTaskProperty.RequesterCompanyName) { hdfRequesterCompany.Value = OCTaskProperty.RequesterCompanyName + "," + OCTaskProperty.RequesterCompanyNameNull; }
                if (propertyName == OCTaskProperty.ApproverName) { hdfApproverName.Value = OCTaskProperty.ApproverName + "," + OCTaskProperty.ApproverNameNull; }
            }

            //update database
            DataTable customTaskProperty = (DataTable)HttpContext.Current.Session[OCTaskProperty.CustomFields];
            DataRow[] foundRows = customTaskProperty.Select(OCTaskProperty.TaskFieldsTextRowID + "=" + iTaskFieldsTextRow);
            if (foundRows.Length > 0)
            {
                // Both flags are written back because the visible box may have just been forced on
                // above.
                foundRows[0][OCTaskProperty.Mandatory] = checkbox.Checked == true;
                foundRows[0][OCTaskProperty.Visible] = visible.Checked == true;
            }

            // Passes the mandatory state as the main flag and the visible state as an extra
            // argument, unlike the visible handler's call, which passes only its own flag.
            this.SaveTaskFieldProperty(propertyName, checkbox.Checked == true, this.GetTaskTypeRdo(Convert.ToInt32(hdfTaskTypeID.Value.Trim(), System.Globalization.CultureInfo.CurrentCulture)), visible.Checked == true);
        }
    }
}
