/*
 * Backs a page that shows audit log entries for one chosen user over a date range. Page_Load gets
 * the data manager on every request and, on first load only, fills the user list and picks
 * defaults. btnShow_Click calls GetAuditDetails, which validates the inputs, runs the audit
 * procedure and sets the grid's source. The grid is bound only when the procedure reports 1. Both
 * procedures share the single _objDataAccessManager, so each call clears its parameters before
 * building its command.
 */
using Newtonsoft.Json;
using LorriLia.Setup.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Setup.Site
{
    public partial class AuditInfo : System.Web.UI.Page
    {
        /// <summary>
        /// Set afresh in Page_Load on every request. It holds one command that LoadUsers and
        /// GetAuditDetails reuse in turn.
        /// </summary>
        private DataAccessManager _objDataAccessManager;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs before the IsPostBack check because the button postback also needs the manager
            // in GetAuditDetails.
            _objDataAccessManager = CommonUtilities.GetSqlManager(this);
            if (!IsPostBack)
            {
                ocdpFromDate.MinDate = DateTime.Now.AddYears(-100);
                ocdpFromDate.MaxDate = DateTime.Now.AddYears(100);

                ocdpToDate.MinDate = DateTime.Now.AddYears(-100);
                ocdpToDate.MaxDate = DateTime.Now.AddYears(100);
                // These fixed bounds replace the plus or minus 100 year limits set just above, so
                // they are the limits the pickers end up with.
                ocdpFromDate.MinDate = new DateTime(1900, 1, 1);
                ocdpToDate.MinDate = new DateTime(1900, 1, 1);

                ocdpFromDate.MaxDate = new DateTime(2100, 12, 31);
                ocdpToDate.MaxDate = new DateTime(2100, 12, 31);
                ocdpFromDate.DatePopupButton.TabIndex = -1;
                ocdpToDate.DatePopupButton.TabIndex = -1;
                // An empty list gives the grid a source to render before any search has run.
                grdAuditInfo.DataSource = new List<String>();
                Boolean result = this.LoadUsers();
                // Defaults are applied only when the user list loaded. For example, opened now,
                // From becomes the same moment one month back and To becomes now.
                if (result == true)
                {
                    cmbUsers.SelectedIndex = 0;
                    ocdpFromDate.SelectedDate = DateTime.Now.AddMonths(-1);
                    ocdpToDate.SelectedDate = DateTime.Now;
                }
                
                
            }

        }

        /// <summary>
        /// Fills cmbUsers from sp_Acc_GetUsersByRole and returns true only when the procedure's
        /// return value is 1. Otherwise it shows an error message and leaves the combo as it was.
        /// </summary>
        private Boolean LoadUsers()
        {
            _objDataAccessManager.ClearParameters();
            _objDataAccessManager.DBCommandWrapper.CommandType = CommandType.StoredProcedure;
            _objDataAccessManager.DBCommandWrapper.CommandText = "sp_Acc_GetUsersByRole";

            // The role id 1 is sent as the text "1" because the parameter is VarChar.
            _objDataAccessManager.SqlCommand.Parameters.Add("@RoleId", SqlDbType.VarChar).Value = Convert.ToString(1, CultureInfo.CurrentCulture);

            SqlParameter paramOutput = (SqlParameter)_objDataAccessManager.SqlCommand.Parameters.Add("@return", SqlDbType.Int);
            paramOutput.Direction = ParameterDirection.ReturnValue;

            DataTable dt = _objDataAccessManager.ExecuteDataTable();

            // The return value is read only after the command has executed. Here 1 means success.
            Int32 resultvalue = Convert.ToInt32(paramOutput.Value, CultureInfo.CurrentCulture);
            if (resultvalue == 1)
            {
                // Clear Items
                cmbUsers.ClearItems();
                cmbUsers.ClearSelection();
                cmbUsers.Text = "";

                // Set the values
                foreach (DataRow dr in dt.Rows)
                {
                    cmbUsers.Items.Add(new RadComboBoxItem(Convert.ToString(dr["FullName"], CultureInfo.CurrentCulture), Convert.ToString(dr["UserId"], CultureInfo.CurrentCulture)));
                }
                // Each item value, with "_*_" turned into double quotes, is parsed as a
                // LocalAdmin. The first item whose UserName equals the signed-in user's name is
                // removed from the list.
                foreach (RadComboBoxItem gItem in cmbUsers.Items)
                {
                    LocalAdmin comboadmin = JsonConvert.DeserializeObject<LocalAdmin>(gItem.Value.Replace("_*_", "\""));
                    if (comboadmin.UserName == Convert.ToString(Security.GetUsername(Context.User.Identity.Name), CultureInfo.CurrentCulture))
                    {
                        cmbUsers.Items.Remove(gItem);
                        // The loop stops right after removing the item, so it does not keep
                        // enumerating a collection it has just changed.
                        break;
                    }
                }
                return true;
            }
            else
            {
                // Error
                notifyMsg.Visible = true;
                notifyMsg.Type = LorriLia.Component.Web.UI.Utilities.Validation.InformMessageType.Error;
                notifyMsg.MessageText = "Invalid Entries!";
                return false;
            }
        }

        /// <summary>
        /// Returns -1 when validation fails, without touching the database. Otherwise it returns
        /// sp_Acc_GetAuditLog's return value and leaves the result table as the grid's source
        /// without binding it.
        /// </summary>
        private Int32 GetAuditDetails()
        {
            bool isValid = this.ValidateAuditSearch();
            if (isValid == false)
            {
                return -1;
            }

            _objDataAccessManager.ClearParameters();

            _objDataAccessManager.DBCommandWrapper.CommandType = CommandType.StoredProcedure;
            _objDataAccessManager.DBCommandWrapper.CommandText = "sp_Acc_GetAuditLog";

            // The selected item's display text, the FullName, is sent as @UserName, not its UserId
            // value.
            _objDataAccessManager.SqlCommand.Parameters.Add("@UserName", SqlDbType.NVarChar, 100).Value = cmbUsers.SelectedItem.Text;
            _objDataAccessManager.SqlCommand.Parameters.Add("@SearchStart", SqlDbType.DateTime).Value = ocdpFromDate.SelectedDate;
            _objDataAccessManager.SqlCommand.Parameters.Add("@SearchEnd", SqlDbType.DateTime).Value = ocdpToDate.SelectedDate;

            SqlParameter paramOutput = (SqlParameter)_objDataAccessManager.SqlCommand.Parameters.Add("@return", SqlDbType.Int);
            paramOutput.Direction = ParameterDirection.ReturnValue;

            DataTable dt = _objDataAccessManager.ExecuteDataTable();

            grdAuditInfo.DataSource = dt;
            return Convert.ToInt32(paramOutput.Value, CultureInfo.CurrentCulture);
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {

            Int32 resultValue = this.GetAuditDetails();
            // For any other value nothing is bound. On -1, ValidateAuditSearch has already shown
            // its own message.
            if (resultValue == 1)
            {
                grdAuditInfo.DataBind();
                notifyMsg.Visible = true;
                notifyMsg.Type = LorriLia.Component.Web.UI.Utilities.Validation.InformMessageType.Success;
                notifyMsg.MessageText = "Data found.";
            }
        }
        /// <summary>
        /// Checks the user, then From, then To, in that order. It stops at the first failure, shows
        /// its message and focuses that control. A To earlier than From fails, but equal dates
        /// pass.
        /// </summary>
        private Boolean ValidateAuditSearch()
        {
            if (cmbUsers.SelectedItem == null)
            {
                notifyMsg.Visible = true;
                notifyMsg.Type = LorriLia.Component.Web.UI.Utilities.Validation.InformMessageType.Error;
                notifyMsg.MessageText = "Please select a User";
                cmbUsers.Focus();
                return false;
            }
            else if (ocdpFromDate.SelectedDate == null)
            {
                notifyMsg.Visible = true;
                notifyMsg.Type = LorriLia.Component.Web.UI.Utilities.Validation.InformMessageType.Error;
                notifyMsg.MessageText = "Please select From Date";
                ocdpFromDate.Focus();
                return false;
            }
            else if (ocdpToDate.SelectedDate == null || Convert.ToDateTime(ocdpToDate.SelectedDate, CultureInfo.CurrentCulture) < Convert.ToDateTime(ocdpFromDate.SelectedDate, CultureInfo.CurrentCulture))
            {
                notifyMsg.Visible = true;
                notifyMsg.Type = LorriLia.Component.Web.UI.Utilities.Validation.InformMessageType.Error;
                notifyMsg.MessageText = "Please select valid To Date";
                ocdpToDate.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
