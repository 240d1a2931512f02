/*
 * Backs a popup form that sends one email from the signed-in user's session address. When the
 * query string has isWindow=true, Page_Init builds a MetaQueryString for the record, prefills the
 * recipient with that record's email address, hides the popup menu bar and titles the page after
 * the record. btnSubmit_Click checks the subject and message, then the recipient, then calls
 * OCEmail.SendMail, and on success writes a script that closes the window. Cancel closes it the
 * same way without sending.
 */
using System;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General.QuickCreate
{
    public partial class Email : OCBase
    {
        /// <summary>
        /// Created in Page_Init so that every later handler can look up localized text by its
        /// English key.
        /// </summary>
        protected OCResources ocr;
        protected Notify error;
        /// <summary>
        /// Only assigned in window mode; it stays null otherwise.
        /// </summary>
        public MetaQueryString mqs;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            litFrom.Text = SessionSettings.EmailAddress;
            // Convert.ToBoolean accepts only "true" or "false", ignoring case and surrounding
            // spaces, and throws FormatException for any other non-empty value.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
            {
                mqs = new MetaQueryString(this, SessionSettings.GroupId);
                txtTo.Text = new MetaDB().GetMetaEmailAddress((int)mqs.Me, mqs.PrimaryKey, false);
                // The master may not contain this bar, so it is hidden only when found.
                HtmlContainerControl pl = (HtmlContainerControl)Master.FindControl("popmenubarID");
                if (pl != null)
                    pl.Visible = false;
                ((PopupMaster)Master).Title = mqs.Me.ToString() + ": " + new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey);
                
            }

        }

        /// <summary>
        /// Runs after Page_Init on every request, so the record-based title set in window mode is
        /// replaced by the localized "Send Email" title.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            ((PopupMaster)Master).Title = ocr["Send Email"];
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Rejects only when both are blank, so either one alone is enough; returning here
            // means the recipient checks below are skipped and only one error shows.
            if (txtSubject.Text.Trim() == string.Empty && txtMessage.Text.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: At least one of the Subject or Message must be filled"];
                return;
            }


            // The recipient is checked first for emptiness and then for format, and only one
            // message is shown.
            if (txtTo.Text.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: Email Address cannot be empty"];
            }
            else if (!Constants.IsValidEmailAddress(txtTo.Text))
            {
                error.Visible = true;
                error.Text = ocr["Error: Email Address Format Incorrect"];
            }
            else
            {
                string errorMsg, logs;
                // The sender name and address come from the session and the priority is "Normal";
                // errorMsg and logs are not shown, and any failure gets one generic message.
                bool isSent = OCEmail.SendMail(SessionSettings.Name, SessionSettings.EmailAddress, string.Empty, txtTo.Text.Trim(), txtSubject.Text.Trim(), txtMessage.Text.Trim(), "Normal", null, out errorMsg, out logs);
                if (!isSent)
                {
                    error.Visible = true;
                    error.Text = ocr["Error: Could not send Email"];
                }
                else
                {
                    // The script runs when the response reaches the browser and closes the page;
                    // in window mode the Rad window is closed as well.
                    litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
                    if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
                        OCString.CloseRadWindow();
                }
            }
        }
        protected void hypCancel_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
                OCString.CloseRadWindow();
            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init is attached in time to
        /// run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            hypCancel.Click += new EventHandler(hypCancel_Click);
        }
    }
}
