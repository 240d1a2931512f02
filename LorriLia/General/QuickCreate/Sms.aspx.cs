/*
 * Code-behind for a popup that sends one text message to each user ticked in the selUsers list. On
 * the first render, Page_PreRender shows the message form if the list has users and a no-SMS
 * notice otherwise. On submit, the trimmed message goes to each selected user through
 * TwilioDB.SendMessage, and the users whose send failed are gathered into one notice. When every
 * send succeeds, the form is hidden and the cancel button is relabelled Close.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Integration;

namespace LorriLia.General.QuickCreate
{
    public class Sms : OCBase
    {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.UserControl.Notify error;
        protected OCResources ocr;
        protected ChkSelectUsers selUsers;
        protected HtmlGenericControl pNoSms;
        protected HtmlTable tblSms;
        protected Localize loc23;
        protected Localize loc23a;
        protected TextBox txtNote;
        protected Localize loc2;
        protected Localize loc5;
        protected Localize loc41;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        #region Page Load
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ((PopupMaster)(this.Master)).Title = ocr["Send SMS"];
            
        }
        protected void Page_PreRender(Object sender, EventArgs e)
        {
            // Returns early on postbacks, so the choice of panel is made once, when the page first
            // renders.
            if (Page.IsPostBack)
                return;
            // A null list and an empty list are handled alike: the form and submit button are
            // hidden and pNoSms is shown.
            if (selUsers.UserList == null || selUsers.UserList.Count == 0)
            {
                pNoSms.Visible = true;
                tblSms.Visible = false;
                btnSubmit.Visible = false;
                return;
            }
            pNoSms.Visible = false;
            tblSms.Visible = true;
            btnSubmit.Visible = true;
        }
        #endregion

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            if (txtNote.Text.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: Message cannot be empty"];
                return;
            }

            // The selection is read once for this check and read again to drive the sending loop.
            if (selUsers.GetSelectedUserList().Count == 0)
            {
                error.Visible = true;
                error.Text = ocr["Error: No user selected"];
                return;
            }
            bool status = true;
            string twillioSmsId;
            foreach (UserInfo user in  selUsers.GetSelectedUserList())
            {
                // Each user is sent a separate message at their SmsPhoneNumber. A failed send does
                // not stop the loop, and status only reflects the user just handled.
                status = new TwilioDB().SendMessage(SessionSettings.GroupId, user.UserSmsInfo.SmsPhoneNumber, user.UserId,
                    txtNote.Text.Trim(), out twillioSmsId);
                if (!status)
                {
                    // Failures are listed as HTML lines in the form FullName(EmailAddress)<br/>.
                    sb.Append(user.FullName + "(" + user.EmailAddress + ")<br/>");
                }
            }
            error.Visible = true;
            // An empty builder means no send returned false.
            if (sb.Length == 0)
            {
                error.IsError = false;
                error.Text = ocr["Success: All SMS sent successfully. Click on the Close button to close this window."];
                pNoSms.Visible = false;
                tblSms.Visible = false;
                btnSubmit.Visible = false;
                // The form is gone at this point, so the cancel button is relabelled to read as a
                // close action.
                hypCancel.Text = "Close";
                return;
            }
            // With failures, the form stays visible and the heading goes in front of the list;
            // e.g. two failed users render as the heading line followed by two name(email) lines.
            sb.Insert(0,ocr["SMS to the following users could not be sent:"] + "<br/>");
            error.Text = sb.ToString();


        }


        #region Web Form Designer generated code
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // base.OnInit raises Init, so the handlers have to be subscribed first or Page_Init
            // would not run and ocr would stay null.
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
        }
        #endregion
    }
}
