/*
 * Provides a rule notification control that keeps one free-text email value in a text box and
 * exposes it as the first of four rule arguments. LoadValues puts a stored value back into the
 * box, SaveValues and GetArgumentsList both return it, and IsValid rejects an empty box.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;

namespace LorriLia.General.Rules.Notifications
{
    public class SendEmail : RuleBaseControls
    {
        /// <summary>
        /// Assigned only in Page_Load, so ToString needs the Load phase to have run first.
        /// </summary>
        protected OCResources ocr;
        protected TextBox txtMail;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            txtMail.Text = arg1;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = txtMail.Text;
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            return ocr["Send Email."];
        }

        public override string IsValid()
        {
            string mMsg = "";

            // Only presence is checked. The text is not tested as an address, so any non-empty
            // text passes.
            if(string.IsNullOrEmpty(txtMail.Text))
            {
                mMsg = "Please enter a value in textbox.";
            }
            return mMsg;
        }

        public override string[] GetArgumentsList()
        {
            string[] list = new string[4];
            list[0] = txtMail.Text;
            list[1] = string.Empty;
            list[2] = string.Empty;
            list[3] = string.Empty;
            return list;
        }
    }
}
