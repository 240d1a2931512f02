/*
 * Creates a poll for the session's group from the question, choice, option and closing-date
 * controls. Init fills the cancel link, the group label and the validator messages. Load
 * configures the attachment control on the first request and selects button 2 of the poll menu.
 * The create button's Command handler checks page validity, then inserts the poll with any posted
 * document ids, optionally emails the group, and redirects to the poll list.
 */
namespace LorriLia.OfficePortal.Poll
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Component.Web.UI;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.OfficePortal;
    using LorriLia.General;
    using LorriLia.General.Document;
    using LorriLia.UserControl;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using System;
    using System.Collections;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Constants = LorriLia.BusinessLayer.Framework.Constants;
    using AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

    public class NewPoll : OCPage
    {
        protected LorriLia.General.docattach documentAttachment;

        protected Menus menuup;

        protected Pollchoices pollChoice;

        protected Datetimeui dtui;         

        protected string helpurl = string.Empty;

        protected LorriLia.Utils.OCResources ocr;

        /// <summary>
        /// This is the upper bound used by sLenDescription: a question of exactly 2000 characters
        /// passes, and 2001 fails.
        /// </summary>
        protected int maxDescLen = 2000;

        protected HtmlHead head;

        protected HtmlForm ocform;

        protected OCScriptManager ScriptManager1;

        protected Label lblErrorMsg;

        protected Label lblGroupName;

        protected HtmlTextArea txtPollQuestion;

        protected RequiredFieldValidator valTxtPollQuestionReq;

        protected CustomValidator valTxtPollQuestionCust;

        protected RadioButton radSingle;

        protected RadioButton radMultiple;

        protected RadioButton radManual;

        protected RadioButton radAuto;

        protected RadioButton radAnon1;

        protected RadioButton radAnon2;

        protected RadioButton radSec1;

        protected RadioButton radSec2;

        protected HtmlInputCheckBox chkPollNotify;

        protected OcButton btnCreate;

        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            hypCancel.NavigateUrl = ocr.AppPath("officeportal/poll/polllist.aspx");
            hypCancel.Text = ocr["Cancel"];
            this.lblGroupName.Text = SessionSettings.GroupName;
            valTxtPollQuestionReq.ErrorMessage = ocr["*<br>(Poll Question Cannot Be Empty!)"];
            valTxtPollQuestionCust.ErrorMessage = ocr["*<br>(Poll Question Too Long!)"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if(!Page.IsPostBack)
            {
                // Tags attachments with the poll application, secondary id 1, form name poll and
                // the current user; these are assigned only when the page is first requested.
                this.documentAttachment.DA_applicationId = (int)AppType.Poll;
                this.documentAttachment.DA_applicationSecondaryId = 1;
                this.documentAttachment.DA_formName = "poll";
                this.documentAttachment.DA_UserId = SessionSettings.UserId;
            }

            this.lblErrorMsg.Text = "";
            this.menuup.Select(2);

            helpurl = Constants.GetHelpUrl("Polls.Using_Polls.Adding_a_Poll.html");
            // The page title is taken from menu button 2's text, so it follows the same resource
            // string as the New button.
            SetFramework(false, (int)AppType.Poll, this.menuup.GetMenuItem(2).Text, helpurl, "");
        }

        /// <summary>
        /// Custom validation handler that compares the validated value's length with maxDescLen and
        /// marks the value invalid only when it is longer.
        /// </summary>
        protected void sLenDescription(Object Sender, ServerValidateEventArgs args)
        {
            if(args.Value.Length > maxDescLen)
            {
                args.IsValid = false;
            }
            else
            {
                args.IsValid = true;
            }
        }

        public void sendButClick(object source, CommandEventArgs e)
        {
            // When any validator failed, nothing is saved and only the summary message is shown.
            if(!Page.IsValid)
            {
                lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
            }
            else
            {
                int pollId;
                PollDB polldb = new PollDB();
                // Manual closing stores DateTime.MinValue instead of the picker's date. The flags
                // passed are radSec2, radAnon1 and radMultiple, the choices come from pollChoice,
                // and docIdList is read straight from the posted form.
                pollId = polldb.Insert(this.txtPollQuestion.Value, this.radManual.Checked ? DateTime.MinValue : dtui.getDate(), this.radSec2.Checked, this.radAnon1.Checked, this.radMultiple.Checked, pollChoice.getValue(), Request.Form["docIdList"], SessionSettings.UserId, SessionSettings.GroupId);
                if(this.chkPollNotify.Checked)
                {
                    // Maps the template's placeholder tokens to the group name and the question
                    // text for the pollcreation.txt email sent to the group.
                    Hashtable ht = new Hashtable();
                    ht.Add("<<UPD_GROUP_NAME>>", SessionSettings.GroupName);
                    ht.Add("<<UPD_POLL_QUESTION>>", txtPollQuestion.Value);

                    string fromAddress, replyAddress;
                    OCEmail.SendEMailToGroup(SessionSettings.EmailAddress, "pollcreation.txt", ht, SessionSettings.GroupId, out fromAddress, out replyAddress);
                }
                
                // Response.Redirect ends the response here, so the page does not render again
                // after the insert.
                Response.Redirect(ocr.AppPath("officeportal/poll/polllist.aspx"));
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, or Page_Init would be
            // skipped.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnCreate.Command += new CommandEventHandler(this.sendButClick);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }
    }
}
