/*
 * Shows a server error to the user, logs it, and lets the user email a report about it. On the
 * first request, Page_Load calls GetLastError, which reads the last server exception and builds a
 * plain-text report. That report is kept in ViewState under ocDebugInformation, because the report
 * button's postback in lnkReport_Click needs it again and Page_Load reads the exception only on
 * the first request. OcOutput joins browser details with the HTML-converted report; Page_Load
 * displays it and WriteErrorToLogFile writes it to the log. If the email fails, the report is
 * shown on the page so the user can send it by hand.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.Tools.Utility;
using LorriLia.DBLayer.Framework;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Errors
{
    /// <summary>
    ///		Summary description for Error.
    /// </summary>
    public class Error : System.Web.UI.UserControl
    {
        public string errorNum = "Unknown";
        public string errorType = "Generic";
        /// <summary>
        /// Hosting pages such as Errors10002 and Errors10003 assign this field in their own
        /// Page_Init.
        /// </summary>
        public string ocDebugInformation = string.Empty;
        public string errorDesc = "No Description available";
        private Log logger = null;

        protected LorriLia.Utils.OCResources ocr;

        //Literal from Error.ascx file
        protected System.Web.UI.WebControls.Literal lit1;

        //Localize from Error.ascx file
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2, loc3, loc12;
        protected System.Web.UI.WebControls.Literal lit4, lit6;


        //Control from Error.ascx file
        protected System.Web.UI.HtmlControls.HtmlTable tblEmail;

        //Literal from Error.ascx file
        protected System.Web.UI.WebControls.Literal lit21;

        //TextBox from Error.ascx file
        protected System.Web.UI.WebControls.TextBox txtRepeat;

        //Button from Error.ascx file
        protected System.Web.UI.WebControls.LinkButton lnkReport;

        //Label from Error.ascx file
        protected System.Web.UI.WebControls.Label lblStatus;

        //Label from Error.ascx file
        protected System.Web.UI.WebControls.Label lblResult;

        //Label from Error.ascx file
        protected System.Web.UI.WebControls.Label errorTitle;

        //Label from Error.ascx file
        protected System.Web.UI.WebControls.Label exceptionMessage;

        /// <summary>
        /// Runs before Page_Load on every request, so ocr exists before GetLastError reads its
        /// serial number. The repro box gets a numbered-steps template here; on postback the posted
        /// text replaces it, because post data is loaded after Init.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            lblResult.Visible = false;
            tblEmail.Visible = false;
            txtRepeat.Text = "1. \n\n2. \n\n3. ";
        }

        /// <summary>
        /// Returns the multi-line report for the last server exception, or an empty string when
        /// there is none. errorMessage receives the innermost exception's message, or an empty
        /// string when there is no exception.
        /// </summary>
        private string GetLastError(out string errorMessage)
        {
            Exception orgException = Server.GetLastError();
            errorMessage = orgException != null ? orgException.Message : string.Empty;

            if (orgException != null)
            {
                // GetBaseException follows InnerException down to the innermost exception, so both
                // the title and the report describe the root cause rather than any wrapping
                // exception.
                Exception exception = orgException.GetBaseException();
                errorMessage = exception.Message;

                // Only the first line of the stack trace is checked, for the page names
                // master.aspx and default.aspx; a match at position 0 of that line is not counted.
                // The cast requires the hosting page to derive from OCBase, otherwise it throws.
                if (exception.StackTrace.Split('\n')[0].IndexOf("master.aspx", StringComparison.CurrentCultureIgnoreCase) > 0 ||
                    exception.StackTrace.Split('\n')[0].IndexOf("default.aspx", StringComparison.CurrentCultureIgnoreCase) > 0)
                {
                    ((OCBase)Page).SessionOver();
                }

                // Stored for lnkReport_Click, which uses it as the sender address; it is null when
                // the exception carries no EmailAddress entry.
                ViewState["FromEmailAddress"] = exception.Data["EmailAddress"]?.ToString();

                StringBuilder str = new StringBuilder();

                // Each entry is one "Label: value" line ending in CRLF. A missing Data entry
                // formats as empty text; for example, with no Organization entry the line is just
                // "Organization: ".
                str.AppendFormat("Version: {0}\r\n", Constants.productVersion);
                str.AppendFormat("Serial #: {0}\r\n", ocr.SerialNumberResource);
                str.AppendFormat("User: {0}\r\n", exception.Data["EmailAddress"]);
                str.AppendFormat("Serial #: {0}\r\n", ocr.SerialNumberResource);
                str.AppendFormat("Organization: {0}\r\n", exception.Data["Organization"]);
                str.AppendFormat("Program: {0}\r\n", exception.Data["Program"]);
                str.AppendFormat("Url: {0}\r\n", (exception.Data["Url"] ?? string.Empty));
                str.AppendFormat("Error: {0}\r\n", exception.Message);
                // The procedure name is filled only for SqlException; for any other type the
                // as-cast gives null and the line is left blank.
                str.AppendFormat("Procedure: {0}\r\n", (exception as System.Data.SqlClient.SqlException)?.Procedure);
                str.AppendFormat("Stack: {0}\r\n", exception.StackTrace);
                // At this point exceptionMessage still holds the text from the markup, because
                // Page_Load assigns it only after this method returns.
                str.AppendFormat("Log: {0}\r\n", exceptionMessage.Text);

                return str.ToString();
            }
            else 
                return string.Empty;
        }

        /// <summary>
        /// The order matters here. OcOutput reads the ViewState entry set on the line before it,
        /// and WriteErrorToLogFile then replaces exceptionMessage with the log path once the log
        /// has been written.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                string errorMessage;
                this.ViewState["ocDebugInformation"] = GetLastError(out errorMessage);
                errorTitle.Text = errorMessage;
                exceptionMessage.Text = OcOutput;
                tblEmail.Visible = true;

                WriteErrorToLogFile();
            }
        }

        /// <summary>
        /// The user agent is inspected only when the capabilities report Chrome: a UA containing
        /// "OPR" gives "Browser: Opera", one containing "Edge" gives "Browser: Microsoft Edge", and
        /// anything else gives Chrome. The full user agent line is always appended after the
        /// browser line.
        /// </summary>
        string BrowserInfo()
        {
            System.Web.HttpBrowserCapabilities browser = Request.Browser;
            StringBuilder sb = new StringBuilder();

            string userAgentString = Request.UserAgent;

            if (browser.Browser == "Chrome")
            {
                if (userAgentString.IndexOf("OPR") > 0)
                    sb.Append("Browser: Opera\r\n");
                else if (userAgentString.IndexOf("Edge") > 0)
                    sb.Append("Browser: Microsoft Edge\r\n");
                else
                    sb.Append("Browser: Chrome\r\n");
            }
            else
            {
                sb.Append("Browser: " + browser.Browser + "\r\n");
            }

            sb.Append("User Agent: " + userAgentString + "\r\n");

            return sb.ToString();
        }

        /// <summary>
        /// Both parts go through ConvertHtml and are joined by a dashed separator, with the browser
        /// block first. The same text is displayed on the page and written to the log.
        /// </summary>
        string OcOutput
        {
            get
            {
                string errorMessage = OCString.ConvertHtml((string)this.ViewState["ocDebugInformation"]);
                string browser = OCString.ConvertHtml(BrowserInfo());
                return browser + "<br/>--------<br/>" + errorMessage;
            }
        }

        /// <summary>
        /// If creating or writing the log throws, the exception is swallowed. exceptionMessage then
        /// keeps the full OcOutput text set in Page_Load instead of the log path.
        /// </summary>
        private void WriteErrorToLogFile()
        {
            try
            {
                logger = AppSettings.SetNewLog("WriteErrorToLogFileCapture");
                //write the error to this log file
                logger.WriteError("Exception Info", OcOutput, null);

                //allow the user to see the location of the log in this label.
                exceptionMessage.Text = "** A log of the exception is written to: " + logger.FilePath;
            }
            catch (Exception)
            {
                //catch an exception in creating the log file
            }
        }
        /// <summary>
        /// The email body has three parts separated by "---" lines: the stored report, the user's
        /// repro steps, and fresh browser info. A successful send shows green status text and
        /// returns early.
        /// </summary>
        private void lnkReport_Click(object sender, EventArgs e)
        {
            string err;
            string resultMessage = string.Empty;

            try
            {
                bool success = OCEmail.SystemTestEmail(
                    (string)this.ViewState["FromEmailAddress"],
                    LorriLia.Utils.AppSettings.OcEmailAddress,
                    "LorriLia Error Reported",
                    string.Format("{0}\r\n---\r\n{1}\r\n---\r\n{2}", ((string)this.ViewState["ocDebugInformation"]), txtRepeat.Text, BrowserInfo()),
                    out resultMessage,
                    out err);

                if (success)
                {
                    lblStatus.Text = "Successfully sent the email";
                    lblStatus.ForeColor = Color.Green;
                    return;
                }
            }
            catch (Exception)
            {

            }

            // Reached when the send returns false or throws. resultMessage stays empty if the
            // exception came before it was assigned. The steps and the HTML-converted report are
            // then shown so the user can copy them.
            lblStatus.Text = "Email could not be sent: " + resultMessage + ". Please email the following information to: " + AppSettings.OcEmailAddress;
            lblStatus.ForeColor = Color.Red;
            lblResult.Visible = true;
            lblResult.Text = string.Format("{0}<br/>---<br/>{1}", txtRepeat.Text, OCString.ConvertHtml((string)this.ViewState["ocDebugInformation"]));
        }
        protected string getSupportEmailAddress()
        {
            return LorriLia.Utils.AppSettings.OcEmailAddress;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init would miss it if the handler were attached later.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            lnkReport.Click += new System.EventHandler(this.lnkReport_Click);
        }

        #endregion
    }
}
