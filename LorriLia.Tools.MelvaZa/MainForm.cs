/*
 * Shows one tool panel at a time, chosen from the function combo box. The panels all sit in nearly
 * the same spot on the form, so each selection first hides every panel and clears the message,
 * then shows one panel and runs its setup method. Panels go back to the start screen through
 * ResetForm, which also carries their result message.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.DirectoryServices;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.MelvaZa
{
    public partial class MainForm : Form
    {

        public MainForm()
        {
            InitializeComponent();
            // The handler is attached in InitializeComponent, so changing the index from -1 to 0
            // raises SelectedIndexChanged and every panel starts hidden.
            cmbFunctions.SelectedIndex = 0;
        }
     
        public void ResetForm(string str)
        {
            // If the index changes, the handler hides all panels and clears lblMessage, so the
            // message has to be set after this line or it would be wiped. If the index is already
            // 0, no event fires, and only the site manager panel is hidden directly.
            cmbFunctions.SelectedIndex = 0;
            siteAdminPassword1.Visible = false;
            lblMessage.Text = str;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void MakeInvisible()
        {
            siteAdminPassword1.Visible = false;
            requestNewLicense1.Visible = false;
            webConfigAppSettings1.Visible = false;
            httpHandlers1.Visible = false;
            timeouts1.Visible = false;
            sqlServerSettings1.Visible = false;
            ldapAuthentication1.Visible = false;
            specialFunctions1.Visible = false;
            customCode1.Visible = false;
            patch1.Visible = false;
            lblMessage.Text = string.Empty;
        }

        private void cmbFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            MakeInvisible();
            // Cases follow the order of the combo box items, so " 5. Set Timeouts" is index 5 and
            // reordering items means renumbering these cases. Index 0 leaves everything hidden.
            switch (cmbFunctions.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    //Site Manager
                    siteAdminPassword1.Visible = true;
                    siteAdminPassword1.PopulateUsers();
                    break;
                case 2: 
                    requestNewLicense1.Visible = true;
                    requestNewLicense1.ClearErrorMessage();
                    // If setLocations fails, the panel stays visible but SetScreenValues is
                    // skipped.
                    if (!requestNewLicense1.setLocations())
                    {
                        return;
                    }
                    requestNewLicense1.SetScreenValues();
                    break;
                case 3: 
                    //modifiy App.
                    webConfigAppSettings1.Visible = true;
                    webConfigAppSettings1.SetupData();
                    break;
                case 4:
                    httpHandlers1.Visible = true;
                    httpHandlers1.SetupData();
                    break;
                case 5:
                    timeouts1.Visible = true;
                    timeouts1.SetupData();
                    break;
                case 6:
                    sqlServerSettings1.Visible = true;
                    sqlServerSettings1.SetupData();
                    break;
                case 7:
                    ldapAuthentication1.Visible = true;
                    ldapAuthentication1.SetupData();
                    break;
                case 8:
                    specialFunctions1.Visible = true;
                    break;
                case 9:
                    customCode1.Visible = true;
                    customCode1.SetupCustomCode();
                    break;
                case 10:
                    patch1.Visible = true;
                    break;
            }

        }

        private void btnShowLog_Click(object sender, EventArgs e)
        {
            // ShowLogFile returning false is reported as a missing log file.
            Process process = new Process();
            if (!process.ShowLogFile())
            {
                MessageBox.Show("Log File does not exist", "Log File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
