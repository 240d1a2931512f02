/*
 * Offers a choice between an automatically generated password and one typed by hand, and exposes
 * that choice, the trimmed text and the email flag as read-only properties for the hosting page.
 * Init runs the automatic-mode handler on every request, which empties and disables the password
 * box and forces the email option on and disabled. Only the manual radio button's CheckedChanged
 * handler enables them again.
 */
using System;
using LorriLia.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General
{
    public class ChangePassword : System.Web.UI.UserControl
    {
        #region Data Members
        protected OCResources ocr;

        protected RadioButton radAuto;
        protected Label loc6;
        protected RadioButton radManual;
        protected Label loc7;
        protected Label loc9;
        protected Label loc8;
        protected TextBox txtPassword;
        protected CheckBox chkPwEmail;
        #endregion

        #region Properties
        public bool IsManualPasswordChangeChecked
        {
            get
            {
                return radManual.Checked;
            }
        }

        public string Password
        {
            get
            {
                // Surrounding whitespace is trimmed, so a password made only of spaces comes back
                // empty.
                return txtPassword.Text.Trim();
            }
        }

        public bool IsPasswordSendByEmail
        {
            get
            {
                return chkPwEmail.Checked;
            }
        }
        #endregion

        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            radAuto_CheckedChanged(sender, e);
            // Cancels the Enter key (key code 13) inside the password box, so pressing it there
            // does not submit the form.
            txtPassword.Attributes.Add("onkeydown", "return (event.keyCode!=13);");
        }

        private void radAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            txtPassword.Text = "";
            chkPwEmail.Checked = true;
            txtPassword.Enabled = false;
            chkPwEmail.Enabled = false;
        }

        private void radManual_CheckedChanged(object sender, System.EventArgs e)
        {
            txtPassword.Enabled = true;
            chkPwEmail.Enabled = true;
        }
        #endregion

        #region User Defined Methods
        /// <summary>
        /// Selects manual mode without calling radManual_CheckedChanged, so the enabled state of
        /// the box and the email option is left as it was.
        /// </summary>
        public void Clear()
        {
            txtPassword.Text = string.Empty;
            radManual.Checked = true;
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // Attaches Page_Init to Init before base.OnInit raises that event, so the handler runs
            // in this same pass.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            radAuto.CheckedChanged += new EventHandler(radAuto_CheckedChanged);
            radManual.CheckedChanged += new EventHandler(radManual_CheckedChanged);
        }
        #endregion
    }
}
