/*
 * Voting page for one poll, chosen by the id query string. Every Load reloads the poll's question,
 * settings, close date and options from PollDB into private fields. On the first request the
 * options are bound to both a radio list and a checkbox list, and every Load sets the explanatory
 * labels. isVisible compares a flag with the poll's multiple-choice setting, and the vote handler
 * reads whichever list is visible. The command handler either redirects to the results page or
 * collects the selected option ids, records the vote and then redirects to the results.
 */
using System;
using System.Web;
using System.Data;
using System.Collections;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Poll
{

	public class Vote : LorriLia.General.OCPage
    {
        protected LorriLia.General.Document.docattach documentAttachment;
        protected Menus menuup;
        protected string helpurl = String.Empty;

        /// <summary>
        /// These fields are filled through the ref parameters of PollDB.GetDetail in every
        /// Page_Load and are not kept in view state, so handlers and isVisible see this request's
        /// database read.
        /// </summary>
        private string pollq = "";
        private string security="";
        private string anonymity="";
        private string multipleChoice = "";
        private int totalPoll = 0;
        private int numUsersVoted = 0;
        private int totalUsers = 0;
        private DateTime closeDate = DateTime.MinValue;
        private string usersNotVoted = "";
        private DataTable dtOption= null;

        protected OCResources ocr;
        protected int id;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblPollq;
        protected System.Web.UI.WebControls.Label lblErrorMsg;
        protected System.Web.UI.WebControls.RadioButtonList rblRPollOpt;
        protected System.Web.UI.WebControls.CheckBoxList cblCPollOpt;
        protected System.Web.UI.WebControls.Label lblAnon;
        protected System.Web.UI.WebControls.Label lblResult;
        protected System.Web.UI.WebControls.Label lblClosed;
        protected LorriLia.Component.Web.UI.OcButton btnVote;
        protected LorriLia.Component.Web.UI.OcButton btnResult;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Convert.ToInt32 gives 0 for a missing id and throws on non-numeric text.
            id = Convert.ToInt32(Request.QueryString["id"]);

            hypCancel.NavigateUrl = ocr.AppPath("officeportal/poll/polllist.aspx");

            // attachment
            documentAttachment.DA_Id = this.id;
            // The attachment control lists documents stored under this poll id and form name.
            documentAttachment.DA_applicationId = 16;
            documentAttachment.DA_applicationSecondaryId = 1;  // poll alway 1
            documentAttachment.DA_formName = "poll";
            documentAttachment.DA_UserId = SessionSettings.UserId;
            // Attachments of the poll are shown but cannot be changed from this page.
            documentAttachment.IsEditable = false;
        }

        private void Page_Load(Object sender, EventArgs e)
        {
            PollDB c = new PollDB();
            // Runs before the IsPostBack check so that dtOption and multipleChoice are filled on
            // postbacks too, where ButtonClick and isVisible need them.
            c.GetDetail(SessionSettings.GroupId, id, ref pollq, ref security, ref anonymity, ref multipleChoice, ref closeDate, ref totalPoll, ref numUsersVoted, ref usersNotVoted, ref totalUsers, ref dtOption);

            if (!IsPostBack)
            {
                loadData();
            }

            // The question and every option text are HTML-encoded before display, so text from the
            // database shows literally.
            lblPollq.Text = HttpUtility.HtmlEncode(pollq);
            lblAnon.Text = (anonymity == "Y") ? ocr["This poll is anonymous. Your name will not be shown in the result."] : ocr["This poll is not anonymous. Your name will be shown in the result."];
            lblResult.Text = (security == "Y") ? ocr["Results of this poll can be seen after the poll is closed."] : ocr["Final result of this poll can be seen after the vote is cast."];
            // DateTime.MinValue means no close date was set, so the label says the poll will be
            // closed by its creator or an administrator.
            lblClosed.Text = (closeDate == DateTime.MinValue) ? ocr["Poll Will Be Closed By Creator Administrator"] : ocr["Vote Expires On"] + " " + closeDate.ToString(DateTimeConst.MediumDateTimeFormat) + ".";
			// Hidden on each Load; only the vote handler, which runs after Load, shows it again.
			lblErrorMsg.Visible = false;

            helpurl = Constants.GetHelpUrl("Polls.Using_Polls.Vote_in_a_Poll.html");
            base.SetFramework(false, (int)Constants.ApplicationType.Poll, "Vote", helpurl, "");
        }

        private void loadData()
        {
            cblCPollOpt.DataSource = dtOption;
            cblCPollOpt.DataTextField = "pollOption";
            cblCPollOpt.DataValueField = "optionId";
            cblCPollOpt.DataBind();

            // Item texts are encoded after DataBind, because binding sets them straight from the
            // pollOption column.
            for (int i = 0; i < cblCPollOpt.Items.Count; i++)
			{
				cblCPollOpt.Items[i].Text = HttpUtility.HtmlEncode(cblCPollOpt.Items[i].Text);
			}
			
            rblRPollOpt.DataSource = dtOption;
            rblRPollOpt.DataTextField = "pollOption";
            rblRPollOpt.DataValueField = "optionId";
            rblRPollOpt.DataBind();

			for (int i = 0; i < rblRPollOpt.Items.Count; i++)
			{
				rblRPollOpt.Items[i].Text = HttpUtility.HtmlEncode(rblRPollOpt.Items[i].Text);
			}
        }


        private void ButtonClick(Object source, CommandEventArgs e)
        {
            // Result and Vote are the two command names; Redirect ends the request, so a Result
            // click never reaches the vote branch.
            if (e.CommandName == "Result")
            {
                Response.Redirect(ocr.AppPath("officeportal/poll/result.aspx") + "?id=" + id.ToString());
            }

            if (e.CommandName == "Vote")
            {
                // The radio list is used if it is visible, otherwise the checkbox list; selected
                // values are read as integer option ids, e.g. checking ids 3 and 7 gives [3, 7].
                ListItemCollection li = rblRPollOpt.Visible ? rblRPollOpt.Items : cblCPollOpt.Items;
                IEnumerator e2 = li.GetEnumerator();

                ListItem lichoice;
                ArrayList alChoice = new ArrayList();
				
                while (e2.MoveNext())
                {
                    lichoice = (ListItem) e2.Current;
                    if (lichoice.Selected)
                    {
                        alChoice.Add(Convert.ToInt32(lichoice.Value));
                    }
                }	

                // With nothing selected the error is shown and both lists are rebound from
                // dtOption, which clears any selection state they held.
                if (alChoice.Count == 0)
                {
                    lblErrorMsg.Visible = true;
                    lblErrorMsg.Text = ocr["<br>Error - Please cast your vote"];
                    loadData();
                }
                else
                {
                    PollDB c = new PollDB();
                    // Records all chosen ids for the current user in one call, then goes to the
                    // results page.
                    c.Vote(id, alChoice,SessionSettings.UserId);
                    Response.Redirect(ocr.AppPath("officeportal/poll/result.aspx") + "?id=" + id.ToString());
                }
            }

			
        }

        /// <summary>
        /// Exact, case-sensitive comparison with the multiple-choice setting read in this request's
        /// Page_Load.
        /// </summary>
        protected bool isVisible(string choice)
        {
            return (multipleChoice == choice);
        }

		/// <summary>
		/// InitializeComponent attaches both command handlers and the page handlers before
		/// base.OnInit raises Init.
		/// </summary>
		protected override void OnInit(EventArgs  e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.btnVote.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ButtonClick);
			this.btnResult.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ButtonClick);   
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
    }
}
