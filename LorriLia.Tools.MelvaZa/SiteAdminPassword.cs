/*
 * Lets an operator pick an account owner, view that owner's account, reset the owner's password,
 * or change the account's expiry date and user limit, all through SQL against the database named
 * in db.config. PopulateUsers fills the owner list whose SelectedValue keys every other query. An
 * information group and an edit group share one position and are swapped by the command list.
 * Results go back through ResetForm, which needs this control to sit directly on MainForm.
 */
using System;
using System.Windows.Forms;
using LorriLia.Tools.Utility;

using System.Data;
using System.Data.SqlClient;

namespace LorriLia.Tools.MelvaZa
{
    public partial class SiteAdminPassword : UserControl
    {
        /// <summary>
        /// Built once in the constructor and reused by every query here.
        /// </summary>
        Db db;
        
        public SiteAdminPassword()
        {
            InitializeComponent();

            string setupDir = Constants.GetSetupDir();
            // For example, setup directory C:\Setup and VirtualDirectory "site" give
            // C:\Setup\site\db.config, so Program.VDir must already be set when this control is
            // constructed.
            string dbString = setupDir + "\\" + Program.VDir + "\\db.config";
            SqlConnectionString conStr = new SqlConnectionString(WebConfig.GetRootValue(dbString, Program.Log, "DbString", "name", "connectionString"));
            db = new Db(conStr, Program.Log);
        }

        public void PopulateUsers()
        {
            Program.Log.WriteFunction("PopulateUsers", "", "", "", "");
            this.Cursor = Cursors.WaitCursor;
            lblError.Text = string.Empty;
            DataSet ds = db.ExecuteSql(@"
	         SELECT u.email_address as emailAddress, u.user_id as userId FROM
	         users u, accountusers au WHERE
	         u.user_id = au.user_id AND
	         u.active = 'Y' AND
	         au.is_owner = 'Y'
	         ", null );

            // An empty result disables Apply and the owner list, so no command runs without a
            // selected owner.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                lblError.Text = "Error: Cannot populate users. Please see the log file for detail.";
                btnSubmit.Enabled = false;
                cmbUsers.Enabled = false;
            }
            else
            {
                cmbUsers.DataSource = ds.Tables[0];
                cmbUsers.DisplayMember = "emailAddress";
                cmbUsers.ValueMember = "userId";
            }
            
            // Setting SelectedIndex in code raises no SelectionChangeCommitted, so the info group
            // is shown here and ShowAccountInformation is called directly when an owner is bound.
            ddlFunction.SelectedIndex = 0;
            grpMessage.Visible = true;
            grpChangeValues.Visible = false;
            if (cmbUsers.SelectedValue != null)
            {
                ShowAccountInformation();
            }
            
            this.Cursor = Cursors.Default;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Program.Log.WriteFunction("btnCancel_Click", "", "", "", "");
            ((MainForm)this.Parent).ResetForm(string.Empty);
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            Program.Log.WriteFunction("btnSubmit_Click", "", "", "", "");
            this.Cursor = Cursors.WaitCursor;
            string setupDir = Constants.GetSetupDir();
            string webConfig = setupDir + "\\" + Program.VDir + "\\web.config";
            // Index 1 resets the password and index 2 writes expiry and user count. Index 0, the
            // placeholder, only prompts.
            switch (ddlFunction.SelectedIndex)
            {
                case 1:
                    ResetPassword();
                    break;
                case 2:
                    UpdateDateUsers();
                    break;
                default:
                    MessageBox.Show("Please select a Command");
                    break;
            }
            this.Cursor = Cursors.Default;

        }
        private void ResetPassword()
        {
            
            // The new password is random, stored as the site's password hash. The row is matched by
            // the displayed email text, with single quotes doubled inside the SQL literal. Every
            // row with that email gets the same stored value.
            byte[] bytes = new byte[8];
            new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(bytes);
            // BitConverter gives text like "0A-FF-..."; removing the dashes and lowercasing leaves
            // 16 hex characters, so bytes 0x0A,0xFF become "0aff". The operator sees this plain
            // value, while the stored value comes from Db.EncryptPassword.
            string password = BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
            DataSet ds = db.ExecuteSql(string.Format(
                    @"UPDATE users SET password = '{1}' WHERE email_address = '{0}'", cmbUsers.Text.Replace("'", "''"), Db.EncryptPassword(password)), null);

            // Failure is read from Constants.IsError rather than from the returned DataSet. On
            // error the controls are disabled and the form is not reset.
            if (Constants.IsError)
            {
                lblError.Text = "Error: Cannot reset password. Please see the log file for detail.";
                btnSubmit.Enabled = false;
                cmbUsers.Enabled = false;
                return;
            }

            ((MainForm)this.Parent).ResetForm("Password successfully changed to: " + password);
        }
        /// <summary>
        /// Only the first account row is shown, and Rows[0] requires the selected user to have at
        /// least one account.
        /// </summary>
        private void ShowAccountInformation()
        {
            txtInfo1.Text = "";

            DataSet ds = db.ExecuteSql(string.Format(@"
                SELECT * from accounts where account_id IN 
                        (SELECT account_id FROM accountusers WHERE user_id = {0})
                ", cmbUsers.SelectedValue), null);

            txtInfo1.Text += "Created: " + Convert.ToDateTime(ds.Tables[0].Rows[0]["created_timestamp"]) + "\r\n";
            txtInfo1.Text += "Valid Until: " + Convert.ToDateTime(ds.Tables[0].Rows[0]["valid_upto_timestamp"]) + "\r\n";
            txtInfo1.Text += "Max Users: " + ds.Tables[0].Rows[0]["num_users"] + "\r\n";
            txtInfo1.Text += "Is Evaluation: " + ds.Tables[0].Rows[0]["is_evaluation"] + "\r\n";
            txtInfo1.Text += "Is Free: " + ds.Tables[0].Rows[0]["is_free"] + "\r\n";

            // A null package stays -1 and, like any value outside 1 to 3, is shown as Premium
            // Suite.
            int pkg = -1;
            if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["package"]))
            {
                pkg = Convert.ToInt32(ds.Tables[0].Rows[0]["package"]);
            }
      
            txtInfo1.Text += "Package: ";

            switch (pkg)
            {
                case 1:
                    txtInfo1.Text += "Issue Tracker";
                    break;
                case 2:
                    txtInfo1.Text += "Time and Expenses";
                    break;
                case 3:
                    txtInfo1.Text += "Contact Manager";
                    break;
                default:
                    txtInfo1.Text += "Premium Suite";
                    break;

            }
            txtInfo1.Text += "\r\n";
            txtInfo1.Text += "\r\n";

            // Lists every user who shares any account with the selected user, including that user.
            ds = db.ExecuteSql(string.Format(@"
                SELECT users.user_id as userId, users.email_address as emailAddress from users where user_id IN 
                    (SELECT user_id FROM accountusers WHERE account_id IN
                        (SELECT account_id FROM accountusers WHERE user_id = {0}))
            ", cmbUsers.SelectedValue), null);
            txtInfo1.Text += "Users:" + "\r\n";

            foreach (DataRow rw in ds.Tables[0].Rows)
            {
                txtInfo1.Text += "  " + rw["emailAddress"] + "\r\n";
            }
        }
        private void UpdateDateUsers()
        {
            int numUsers;
            // The text is trimmed first, so " 25 " gives 25. Text such as "abc" stops here and
            // nothing is written.
            if (!int.TryParse(txtNumUsers.Text.Trim(), out numUsers))
            {
                lblError.Text = "Error: set the parameters. Please see the log file for detail.";
                return;
            }

            // The date is written as yyyy-MM-dd, which drops the time of day. The update applies
            // to every account linked to the selected user.
            string sql = string.Format(@"
                UPDATE accounts set valid_upto_timestamp = '{0}', num_users = {1}
                WHERE account_id IN (SELECT account_id FROM accountusers where user_id = {2})
                ", dateValidUntil.Value.ToString("yyyy-MM-dd"), numUsers, cmbUsers.SelectedValue);

            DataSet ds = db.ExecuteSql(sql, null);

            if (Constants.IsError)
            {
                lblError.Text = "Error: set the parameters. Please see the log file for detail.";
                btnSubmit.Enabled = false;
                cmbUsers.Enabled = false;
                return;
            }

            ((MainForm)this.Parent).ResetForm("Changed the parameters");
        } 
        /// <summary>
        /// Fills the edit group from the first account row; the cast requires validUntil to be
        /// non-null.
        /// </summary>
        private void PopulateDateUsers()
        {
            DataSet ds = db.ExecuteSql(string.Format(@"
                      SELECT num_users AS numUsers, valid_upto_timestamp AS validUntil FROM accounts WHERE account_id IN
                        (SELECT account_id FROM accountusers WHERE user_id = {0})
                    ", cmbUsers.SelectedValue), null);

            txtNumUsers.Text = ds.Tables[0].Rows[0][ "numUsers"].ToString();
            // .Date drops the time so the picker holds just the day.
            dateValidUntil.Value = ((DateTime)ds.Tables[0].Rows[0]["validUntil"]).Date;
        }
        
        /// <summary>
        /// Switching owner resets the command to the placeholder and calls the handler directly,
        /// since the index change in code raises no event, so the info group refreshes for the new
        /// owner.
        /// </summary>
        private void cmbUsers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ddlFunction.SelectedIndex = 0;
            ddlFunction_SelectionChangeCommitted(sender, e);
        }
        private void ddlFunction_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbUsers.SelectedValue == null)
            {
                return;
            }
            // Both groups occupy the same spot, so both are hidden before at most one is shown.
            // Reset Password leaves both hidden because it needs no input.
            grpMessage.Visible = false;
            grpChangeValues.Visible = false;

            switch (ddlFunction.SelectedIndex)
            {
                case 0:
                    grpMessage.Visible = true;
                    ShowAccountInformation();
                    break;
                case 1:
                    // do nothing
                    break;
                case 2:
                    grpChangeValues.Visible = true;
                    PopulateDateUsers();
                    break;
                default:
                    break;
            }

        }

        private void SiteAdminPassword_Load(object sender, EventArgs e)
        {
        }

    }
}
