/*
 * Composes a new email. On first load it checks that the user holds the Desktop workspace rule,
 * stores a decrypted parent email id from the query string, clears compose-related session keys
 * and sets the draft and send options on the hosted email control. The send button runs
 * ValidateForm and then hands sending to the control, and the EmailType session value decides
 * whether user-form fields are saved first. The back button discards attachments and body text,
 * then redirects to the referring URL only if IsLocalUrl accepts it, otherwise to the home page.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;
using Telerik.Web.UI;
using LorriLia.UserControl;
using LorriLia.General.Security;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Email
{
    public partial class NewEmail : OCPage
    {
        /// <summary>
        /// Supplies the role table that Page_Load checks for the Desktop rule.
        /// </summary>
        CurrentUser userDetail = new CurrentUser();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                DataTable dtRules = userDetail.GetUserRoles();
                int i;

                // The loop breaks at the first row whose cRuleId equals RuleWorkspace.Desktop,
                // leaving i at that index. If no row matches, i ends equal to Count: with 3 rows
                // and no match, i is 3 and the user is redirected. An empty role table is
                // redirected too.
                if (dtRules.Rows.Count > 0)
                {
                    for (i = 0; i < dtRules.Rows.Count; i++)
                    {
                        if ((dtRules.Rows[i]["cRuleId"].Equals(RuleWorkspace.Desktop)))
                        {
                            break;
                        }
                    }
                   
                    if (i >= dtRules.Rows.Count)
                    {
                        // Response.Redirect(string) ends the response by default, so a failed
                        // check stops the rest of Page_Load from running.
                        Response.Redirect("~/Desktop/AuthorizationFailure.aspx");
                    }
                }
                else
                {
                    Response.Redirect("~/Desktop/AuthorizationFailure.aspx");
                }
               
                if (Request.QueryString["parentID"] != null)
                {
                    // The encrypted parentID is decrypted with the configured AES salt and hash
                    // keys before it is stored in session.
                    Session[SessionObjects.ParentEmailId.FormattedKey()] = OCAes.Decrypt(Request.QueryString["parentID"], AppConfig.AESInSaltKey, AppConfig.AESInHashKey);
                }
                ClearControls();
                // The EmailType session value is consumed here: when present it is cleared and
                // drafts are disabled, otherwise drafts are enabled.
                XmlEmailAccount emailType = (XmlEmailAccount)Session[SessionObjects.EmailType.FormattedKey()];
                if (emailType != null)
                {
                    Session[SessionObjects.EmailType.FormattedKey()] = null;
                    newEmailCtrl.frmEmailTemplate.EnableDraft = false;
                }
                else
                {
                    newEmailCtrl.frmEmailTemplate.EnableDraft = true;
                }
                newEmailCtrl.frmEmailTemplate.EnableSendEmail = true;
                newEmailCtrl.frmEmailTemplate.EnableSaveDraft = true;

                // Runs after the Enable flags are set, so the template resets under the new
                // settings.
                newEmailCtrl.frmEmailTemplate.ClearControl();
            }
        }

        private void ClearControls()
        {
            // Removes the from-user list, attached file names, version count and autosave content
            // so they do not carry over from an earlier compose.
            System.Collections.Generic.List<string> CtrlstoRemove = new System.Collections.Generic.List<string>() { SessionObjects.CmbFrmUsers.FormattedKey(), SessionObjects.GvAttachedFileNames.FormattedKey(), SessionObjects.NoofVersions.FormattedKey(), ViewState.NewEmailEditorSessionKeys.EmailContentBeforeAutoSave.FormattedKey() };
            Session.RemoveList(CtrlstoRemove);
        }

        /// <summary>
        /// Returns true when any check fails. Every message is appended to the control's tooltip
        /// builder and ends with a br tag, so several errors show together.
        /// </summary>
        private bool ValidateForm(int p_iCommandType)
        {
            bool blnIserror = false;
            newEmailCtrl.sbEmailCtrlToolTip.Clear();
            if (newEmailCtrl.cmbFrm.SelectedIndex == 0)
            {
                newEmailCtrl.sbEmailCtrlToolTip.Append("Please select from user!<br />");
                blnIserror = true;
            }            
            string toEmail = newEmailCtrl.rtbToUsersEmail.Text;
            System.Collections.Generic.List<string> ToEmailIds = new System.Collections.Generic.List<string>();
            if (toEmail.Contains(";"))
                ToEmailIds.AddRange(toEmail.Split(';'));
            else if (toEmail.Contains(","))
                ToEmailIds.AddRange(toEmail.Split(','));
            else
            {
                ToEmailIds.Add(toEmail);
            }
            string strErrorEmail = null;
            
            // To addresses are validated for every command type, not only command 0.
            var result = OCValidationAssistant.ValidateEmail(ToEmailIds);
            if (result.isSuccess == false)
            {
                newEmailCtrl.sbEmailCtrlToolTip.Append("Invalid To Email Address(es) : " + result.response + "<br />");
                blnIserror = true;
            }
           
            if (!string.IsNullOrWhiteSpace(newEmailCtrl.rtbCCUsersEmail.Text))
            {
                List<string> CcEmailIds = new List<string>();
                // Cc splits on either separator, but entries are not trimmed, so a trailing ';'
                // leaves an empty entry in the list.
                CcEmailIds.AddRange(newEmailCtrl.rtbCCUsersEmail.Text.Split(';', ','));
                CcEmailIds.RemoveAll(item => item == null);

                var resultCC = OCValidationAssistant.ValidateEmail(CcEmailIds);
                if (resultCC.isSuccess == false)
                {
                    newEmailCtrl.sbEmailCtrlToolTip.Append("Invalid Cc Email Address(es) : " + resultCC.response + "<br />");
                    blnIserror = true;
                }
            }


            if (!string.IsNullOrWhiteSpace(newEmailCtrl.rtbBccUsersEmail.Text))
            {
                List<string> BccEmailIds = new List<string>();
                BccEmailIds.AddRange(newEmailCtrl.rtbBccUsersEmail.Text.Split(';', ','));
                BccEmailIds.RemoveAll(item => item == null);

                var resultBcc = OCValidationAssistant.ValidateEmail(BccEmailIds);
                if (resultBcc.isSuccess == false)
                {
                    newEmailCtrl.sbEmailCtrlToolTip.Append("Invalid Bcc Email Address(es) : " + resultBcc.response + "<br />");
                    blnIserror = true;
                }
            }
            
            // Only command 0 requires a subject, To and body and sets validateRadControls. Other
            // commands check address format only.
            if (p_iCommandType == 0)
            {
                newEmailCtrl.validateRadControls = true;
                if (newEmailCtrl.rtbSubject.Text.Trim() == "" || newEmailCtrl.rtbSubject.Text.Trim() == null)
                {
                    newEmailCtrl.sbEmailCtrlToolTip.Append("Subject field cannot be empty!<br />");
                    blnIserror = true;
                }

                if (newEmailCtrl.rtbToUsersEmail.Text.Trim() == "" || newEmailCtrl.rtbToUsersEmail.Text == null)
                {
                    newEmailCtrl.sbEmailCtrlToolTip.Append("To Email ID field cannot be empty!<br />");
                    blnIserror = true;
                }

                if (!string.IsNullOrWhiteSpace(strErrorEmail))
                {
                    newEmailCtrl.sbEmailCtrlToolTip.Append("Invalid Email Address(es) : " + strErrorEmail + "<br />");
                    blnIserror = true;
                }

                if (newEmailCtrl.edtBody.Html == null || newEmailCtrl.edtBody.Html.ToString() == "")
                {
                    newEmailCtrl.sbEmailCtrlToolTip.Append("Email content cannot be empty!<br />");
                    blnIserror = true;
                }

                // The tooltip is switched on only in the command 0 branch. Address errors under
                // other commands still return true but do not set bShowToolTip.
                if (blnIserror)
                {
                    newEmailCtrl.bShowToolTip = true;
                }

            }
            return blnIserror;
        }

        /// <summary>
        /// To display message
        /// </summary>
        /// <param name="p_strMessage"></param>
        public void ShowNotify(string p_strMessage, bool show)
        {
            Literal lblMessage;
            Label lblError;
            // Both labels are looked up inside notifyMsg and cast directly. The panel is always
            // made visible, and show only toggles the error label.
            lblMessage = (Literal)notifyMsg.FindControl("lblMessage");
            lblMessage.Text = p_strMessage;
            lblError = (Label)notifyMsg.FindControl("lblError");
            if (!show)
            {
                lblError.Visible = false;
            }
            else
            {
                lblError.Visible = true;
            }
            notifyMsg.Visible = true;
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            // Deletes the attachments, empties the editor and resets the last-sent content before
            // leaving the page.
            newEmailCtrl.frmEmailTemplate.DeleteAttachments();
            Telerik.Web.UI.RadEditor edt = (Telerik.Web.UI.RadEditor)newEmailCtrl.FindControl("edtBody");
            if (edt != null)
                edt.Html = "";

            Session[SessionObjects.LastSentEmailContent.FormattedKey()] = "";
            string referUrl = Request["ReferUrl"];
            // The unvalidated ReferUrl is used only after IsLocalUrl passes. The home redirect
            // passes false, so the request continues instead of ending.
            if (referUrl != null && IsLocalUrl(referUrl))
                Response.Redirect(referUrl);
            else
                Response.Redirect("~/Home.aspx", false);
        }

        /// <summary>
        /// Accepts only relative URLs, or absolute http/https URLs on the current request's host.
        /// Null or empty input returns false.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;
            foreach (char c in url)
            {
                // && binds tighter than ||, so this rejects any control character and any
                // whitespace other than a plain space, such as a tab or newline.
                if (char.IsControl(c) || char.IsWhiteSpace(c) && c != ' ')
                    return false;
            }
            if (url.StartsWith(" "))
                return false;
            Uri absolute;
            if (Uri.TryCreate(url, UriKind.Absolute, out absolute))
            {
                return (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(absolute.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
            }
            // A colon before the first '/', '?' or '#' marks a scheme, so "javascript:x" is
            // rejected. In "page.aspx?a=b:c" the colon comes after the '?', so it passes.
            if (url.Contains(":") && url.IndexOf(':') < (url.IndexOfAny(new[] { '/', '?', '#' }) < 0 ? url.Length : url.IndexOfAny(new[] { '/', '?', '#' })))
                return false;
            // Rejects "//host" and backslash-led forms, which could point the redirect at another
            // host.
            return !url.StartsWith("//") && !url.StartsWith("/\\") && !url.StartsWith("\\");
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            int iCommand;
            // The button's CommandArgument must be an integer, or Int32.Parse throws. The parsed
            // value becomes the command type passed to ValidateForm and SendEmail.
            iCommand = Int32.Parse(((OcButton)sender).CommandArgument);
            XmlEmailAccount emailType = (XmlEmailAccount)Session[SessionObjects.EmailType.FormattedKey()];
            bool iserror;
            // With an EmailType in session, drafts are turned off and the selected user controls
            // and user-form field values are saved before the email is sent.
            if (emailType != null)
            {
                newEmailCtrl.frmEmailTemplate.EnableDraft = false;
                iserror = ValidateForm(iCommand);
                if (!iserror)
                {
                    newEmailCtrl.saveAllSelectedUserControls();
                    newEmailCtrl.frmEmailTemplate.UserFormUserControl.saveControlValue(newEmailCtrl.frmEmailTemplate.UserFormSection, newEmailCtrl.frmEmailTemplate.UserFormFields);
                    newEmailCtrl.SendEmail(iCommand);
                    newEmailCtrl.ClearNewEmailForm();
                }
            }
            else
            {
                iserror = ValidateForm(iCommand);
                if (!iserror)
                {
                    newEmailCtrl.SendEmail(iCommand);
                    newEmailCtrl.ClearNewEmailForm();
                }
            }
        }
    }
}
