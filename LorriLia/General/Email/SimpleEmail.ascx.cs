using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;

namespace LorriLia.General.Email
{
    /// <summary>
    /// A plain e-mail form (from, to, subject, body and a security code) that its page fills and
    /// sends: the message is put in the e-mail queue from the current user.
    /// </summary>
    public class SimpleEmail : System.Web.UI.UserControl
    {
        protected Localize locFromadd, locToAdd, locSub, Localize1;
        protected LorriLia.UserControl.ToolTip tooltipfrom, toolTipTag;
        protected TextBox txtfrom, tbEmailIds, tbSubject, tbBody, txtCaptcha;
        protected HtmlTableRow emailIds, trSubject, captcha, trCaptcha;
        protected OCEditor htmlEditor;
        protected Literal litCaptcha;
        protected Label lblErrmsg;
        protected OCCaptcha OcCaptcha1;

        public string Subject
        {
            get { return tbSubject.Text; }
            set { tbSubject.Text = value; }
        }

        /// <summary>An html body is edited in the html editor, a plain one in the text box.</summary>
        public bool IsHtml
        {
            get { return htmlEditor.Visible; }
            set { htmlEditor.Visible = value; tbBody.Visible = !value; }
        }

        public string Body
        {
            get { return IsHtml ? htmlEditor.Content : tbBody.Text; }
            set { if (IsHtml) htmlEditor.Content = value; else tbBody.Text = value; }
        }

        /// <summary>The recipients' addresses, separated by commas.</summary>
        public string ToEmailIds
        {
            get { return tbEmailIds.Text; }
            set { tbEmailIds.Text = value; }
        }

        /// <summary>Whether the recipients' row shows; pages that gather the addresses themselves hide it.</summary>
        public bool ShowToAddress
        {
            get { return emailIds.Visible; }
            set { emailIds.Visible = value; }
        }

        /// <summary>Whether the sender, recipients, subject and body can be edited.</summary>
        public bool Enabled
        {
            get { return tbSubject.Enabled; }
            set { txtfrom.Enabled = tbEmailIds.Enabled = tbSubject.Enabled = tbBody.Enabled = htmlEditor.Enabled = value; }
        }

        /// <summary>Whether the captcha rows show.</summary>
        public bool ShowCaptcha
        {
            get { return trCaptcha.Visible; }
            set { captcha.Visible = trCaptcha.Visible = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack && string.IsNullOrEmpty(txtfrom.Text))
                txtfrom.Text = SessionSettings.EmailAddress;
        }

        /// <summary>
        /// Queues the message; returns an empty string when it was queued, else the reason it was not.
        /// </summary>
        public string SendEmail()
        {
            var toList = new List<EmailAddressInfo>();
            foreach (var address in ToEmailIds.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                toList.Add(new EmailAddressInfo(string.Empty, address.Trim()));
            if (toList.Count == 0)
                return "Please enter the e-mail address of a recipient.";
            var from = string.IsNullOrEmpty(txtfrom.Text.Trim()) ? SessionSettings.EmailAddress : txtfrom.Text.Trim();
            var messageInfo = new MailMessageInfo
            {
                From = new EmailAddressInfo(SessionSettings.Name, from),
                ToList = toList,
                Subject = Subject,
                HtmlBody = IsHtml ? Body : OCString.ConvertHtml(Body),
                PlainTextTextAlternateBody = IsHtml ? string.Empty : Body
            };
            try
            {
                new EmailQueueDb().InsertEmailInQueue(null, null, SessionSettings.UserId, SessionSettings.GroupId, new OCMailMessage(messageInfo, SessionSettings.GroupId));
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return string.Empty;
        }

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }
    }
}
