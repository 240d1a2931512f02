/*
 * Edits the site's SMTP settings, which are stored as one string through OemDB. On the first
 * request LoadUIValues parses that string into a SmtpInfo and fills the text boxes and the
 * security dropdown. Save validates the host, port and timeout, builds a SmtpInfo from the form,
 * stores its string form and reloads. Test runs the same validation, also needs a recipient
 * address, sends through Mailer.SendMessage and writes the outcome to the "Emails" log.
 * SetupSMTPPassword keeps a typed password in ViewState, so the password survives later postbacks.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.EMail;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.Setup.master;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;

// Smtp
namespace LorriLia.Setup.Site
{
    public class Smtp : OCPage
    {
        protected Setting master;
        private OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;

        /// <summary>
        /// Filled from the stored setting by LoadUIValues; the password box itself is not set from
        /// it in this class.
        /// </summary>
        protected string passwordValue;

        protected OCTextBox txtEmailServer;
        protected OCTextBox txtSmtpLogin;
        protected OCTextBox txtSmtpPassword;
        protected OCTextBox txtSmtpPort;
        protected OCTextBox txtTimeout;
        protected DropDownList ddlSecurity;
        protected OCTextBox txtSmtpTestEmailAddress;
        protected OcButton btnTest;
        protected OcButton btnSave;
        protected LinkButton btnCancel;

        // Site.Master object
        protected void Page_Init(object sender, EventArgs e)
        {
            master = (Setting)Master;
            ocr = new OCResources();
            master.Heading = ocr["Smtp Setup"];
            SetHelpPage(master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.license.html#lorrilia_settings.entire_site.license"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The form is filled only on the first request, so postbacks keep the user's edits.
            if (!Page.IsPostBack)
            {
                LoadUIValues();
            }
        }

        private void LoadUIValues()
        {
            DataSet ds = new OemDB().GetSmtpInfo();

            if (!OCExtension.IsEmpty(ds))
            {
                // The first row of the first table holds the whole SMTP setting in field_value; an
                // empty value leaves every field blank.
                string smtpInfo = ds.Tables[0].Rows[0]["field_value"].ToString();

                if (smtpInfo == string.Empty)
                {
                    return;
                }

                var smtp = new SmtpInfo(smtpInfo);

                txtEmailServer.Text = smtp.Host;
                txtSmtpLogin.Text = smtp.LogonName;
                passwordValue = smtp.LogonPassword;
                txtSmtpPort.Text = smtp.Port.ToString();
                txtTimeout.Text = smtp.ConnectTimeout.ToString();

                string ssl = smtp.Ssl ? "Yes" : "No";
                string startTls = smtp.StartTLS ? "Yes" : "No";

                // No security is shown as "None", SSL alone as "SSL" and StartTLS alone as
                // "StartTLS". When both are true no branch matches, and the dropdown keeps its
                // default selection.
                if (ssl == "No" && startTls == "No")
                {
                    ddlSecurity.Items.FindByText("None").Selected = true;
                }
                if (ssl == "Yes" && startTls == "No")
                {
                    ddlSecurity.Items.FindByText("SSL").Selected = true;
                }
                if (ssl == "No" && startTls == "Yes")
                {
                    ddlSecurity.Items.FindByText("StartTLS").Selected = true;
                }
            }
        }

        /// <summary>
        /// Every read calls AppSettings.SetNewLog("Emails"); "new" hides the inherited log member.
        /// </summary>
        public static new Log log
        {
            get { return AppSettings.SetNewLog("Emails"); }
        }

        protected void btnTest_Click(Object sender, EventArgs e)
        {
            log?.WriteMethod();

            btnTest.Text = "Send Test Mail";
            // Runs before validation so the password is kept even when validation fails.
            SetupSMTPPassword();

            // Validation comes before the recipient check, so with a bad port the address message
            // is not shown.
            if (IsSmtpValid() != String.Empty)
            {
                notifyMsg.Text = IsSmtpValid();
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
            }
            else if (txtSmtpTestEmailAddress.Text.Trim() == String.Empty)
            {
                notifyMsg.Text = "Your email address is required to send test email";
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                return;
            }
            else
            {
                var smtpInfo = GetSmtpInfoFromUi();

                var msg = new MailMessageInfo();
                {
                    msg.From = new EmailAddressInfo(AppSettings.OcEmailAddress);
                    msg.To = new EmailAddressInfo(txtSmtpTestEmailAddress.Text.Trim());
                    msg.Subject = "Test Email from LorriLia Configuration";
                    msg.Body = "Successfully received the test message";
                }

                string message;
                string operationId = string.Empty;

                bool result = true;
                try
                {
                    // IsMediumOrLowTrust from the resource object is passed on to the mailer.
                    result = Mailer.SendMessage(smtpInfo, msg, ocr.IsMediumOrLowTrust(), out message, ref operationId);
                }
                catch (Exception ex)
                {
                    result = false;
                    message = ex.Message;
                    // On an exception the stack trace is put into operationId, so the finally
                    // block logs it under "Session Log".
                    operationId = ex.StackTrace;
                }
                finally
                {
                    log?.WriteInfo("Session Log", operationId);
                }

                if (result == false)
                {
                    // The text from the mailer or the exception is appended to the user-facing
                    // error.
                    notifyMsg.Text = "Error 408: Could not initialize smtp server - " + message;
                    log?.WriteError("SMTP", notifyMsg.Text, null);
                    notifyMsg.IsError = true;

                    notifyMsg.Visible = true;
                }
                else
                {
                    var message1 = string.Format(ocr["Successfully sent the test email message to {0}."], txtSmtpTestEmailAddress.Text.Trim());
                    notifyMsg.Text = message1;
                    notifyMsg.IsError = false;

                    notifyMsg.Visible = true;

                    log?.WritePass("SMTP", message1);
                }
            }
        }

        /// <summary>
        /// Checks run in the order None, StartTLS, SSL, each overwriting the flags; with one item
        /// selected, one branch applies. When nothing matches, both flags stay false.
        /// </summary>
        private SmtpInfo GetSmtpInfoFromUi()
        {
            bool useSsl = false;
            bool useStarTLS = false;
            if (ddlSecurity.Items.FindByText("None").Selected)
            {
                useSsl = false;
                useStarTLS = false;
            }
            if (ddlSecurity.Items.FindByText("StartTLS").Selected)
            {
                useSsl = false;
                useStarTLS = true;
            }
            if (ddlSecurity.Items.FindByText("SSL").Selected)
            {
                useSsl = true;
                useStarTLS = false;
            }

            // The plain System.Convert parses the port and timeout here; both callers run
            // IsSmtpValid first, so these parses succeed.
            return new SmtpInfo
            {
                Host = txtEmailServer.Text.Trim(),
                Port = Convert.ToInt32(txtSmtpPort.Text.Trim()),
                ConnectTimeout = Convert.ToInt32(txtTimeout.Text.Trim()),
                LogonName = txtSmtpLogin.Text.Trim(),
                LogonPassword = txtSmtpPassword.Text.Trim(),
                Ssl = useSsl,
                StartTLS = useStarTLS
            };
        }

        protected void SaveClicked(Object sender, EventArgs e)
        {
            if (IsSmtpValid() != String.Empty)
            {
                notifyMsg.Text = IsSmtpValid();
                notifyMsg.Visible = true;

                notifyMsg.IsError = true;
                return;
            }

            var smtpInfo = GetSmtpInfoFromUi();

            OemDB oemDb = new OemDB();
            // The setting is stored as smtpInfo.ToString(), and LoadUIValues reads it back through
            // the SmtpInfo(string) constructor, so the two must round-trip.
            oemDb.UpdateSmtpInfo(smtpInfo.ToString());

            notifyMsg.Text = "Information is saved successfully";
            notifyMsg.Visible = true;
            notifyMsg.IsError = false;

            LoadUIValues();
        }

        /// <summary>
        /// Returns the first failing message, checking the host, then the port, then the timeout,
        /// or an empty string when all pass. An empty host with the port "abc" gives only "Error
        /// 401".
        /// </summary>
        public string IsSmtpValid()
        {
            if (txtEmailServer.Text.Trim() == string.Empty)
            {
                return "Error 401: Email Server cannot be empty.";
            }

            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text; any exception
                // counts as invalid.
                Convert.ToInt32(txtSmtpPort.Text.Trim());
            }
            catch
            {
                return "Error 403: SMTP Port should have an integer value.";
            }

            try
            {
                Convert.ToInt32(txtTimeout.Text.Trim());
            }
            catch
            {
                return "Error 404: Timeout should have an integer value.";
            }

            return string.Empty;
        }

        /// <summary>
        /// A non-blank typed password replaces the one kept in ViewState. A blank box then gets the
        /// kept value back. Typing "x" on one test and leaving the box blank on the next restores
        /// "x". The value attribute is set along with Text so the box shows it after the postback.
        /// </summary>
        private void SetupSMTPPassword()
        {
            if (txtSmtpPassword.Text.Trim().Length > 0)
            {
                ViewState["smtppassword"] = txtSmtpPassword.Text;
            }
            if (ViewState["smtppassword"] != null)
            {
                txtSmtpPassword.Text = ViewState["smtppassword"].ToString();
                txtSmtpPassword.Attributes.Add("value", ViewState["smtppassword"].ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves without saving and goes to the all-settings page.
            Response.Redirect(ocr.AppPath("setup/settings/AllSettings.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches the page lifecycle handlers and the Save, Test and Cancel clicks.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new EventHandler(this.Page_Init);
            Load += new EventHandler(this.Page_Load);
            PreRender += new EventHandler(this.Page_PreRender);
            btnSave.Click += new EventHandler(this.SaveClicked);
            btnTest.Click += new EventHandler(this.btnTest_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
