using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Controls
{
    /// <summary>
    /// LorriLia login step: the site address, login and password. Validate signs the driver in
    /// through the site's driver service and keeps the address and login for the next run.
    /// </summary>
    public class OCLogin : UserControl, IHandler
    {
        public Panel panel1 = new Panel { Size = new Size(708, 284) };
        private TextBox tbUrl, tbLogin, tbPassword;
        private OCDriver mDriver;
        private Log mLogger;

        public OCLogin(OCDriver driver, Log log)
        {
            mDriver = driver;
            mLogger = log;
            tbUrl = AddField("LorriLia URL:", 40);
            tbLogin = AddField("Login:", 80);
            tbPassword = AddField("Password:", 120);
            tbPassword.UseSystemPasswordChar = true;
            Size = new Size(711, 287);
            Controls.Add(panel1);
        }

        private TextBox AddField(string label, int y)
        {
            TextBox tb = new TextBox { Location = new Point(130, y), Size = new Size(350, 20) };
            panel1.Controls.Add(new Label { Text = label, Location = new Point(20, y + 3), AutoSize = true });
            panel1.Controls.Add(tb);
            return tb;
        }

        void IHandler.ProcessRequest(Request req)
        {
            mLogger.WriteInfo("OCLogin", "Entering into LorriLia Login Screen");
            tbUrl.Text = Properties.Settings.Default.OcUrl;
            tbLogin.Text = Properties.Settings.Default.OcLoginId;
        }

        Request IHandler.GetRequest()
        {
            return new Request { IsRequestProcess = true };
        }

        bool IHandler.Validate()
        {
            if (tbUrl.Text.Trim() == string.Empty || tbLogin.Text.Trim() == string.Empty || tbPassword.Text == string.Empty)
            {
                MessageBox.Show("Please enter the LorriLia URL, Login and Password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string msg;
            try
            {
                mDriver.CookieContainer = new CookieContainer();
                mDriver.Url = tbUrl.Text.Trim().TrimEnd('/') + "/service/web/driver.asmx";
                // The service answers an empty string for a valid login and the reason otherwise.
                msg = mDriver.ValidateUser(tbLogin.Text.Trim(), tbPassword.Text);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            if (!string.IsNullOrEmpty(msg))
            {
                mLogger.WriteError("OCLogin", msg);
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Properties.Settings.Default.OcUrl = tbUrl.Text.Trim();
            Properties.Settings.Default.OcLoginId = tbLogin.Text.Trim();
            Properties.Settings.Default.Save();
            mLogger.WriteInfo("OCLogin", "Logged in to LorriLia as " + tbLogin.Text.Trim());
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        /// <summary>
        /// Forgets the saved address and login and empties the fields.
        /// </summary>
        public void ResetLogin()
        {
            Properties.Settings.Default.OcUrl = string.Empty;
            Properties.Settings.Default.OcLoginId = string.Empty;
            Properties.Settings.Default.Save();
            tbUrl.Text = tbLogin.Text = tbPassword.Text = string.Empty;
        }
    }
}
