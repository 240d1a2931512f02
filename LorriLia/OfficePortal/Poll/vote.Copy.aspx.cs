/*
 * Runs the poll voting page. On first load it reads the poll id from the query string, loads the
 * poll through PollBiz, binds its options into a radio list and a check list, and picks which
 * buttons to show from the "action" query value. Voting passes the id, option and anonymous query
 * values to PollBiz.Count. On success, a user who is not signed in goes to the login page, and a
 * signed-in user gets a confirm-and-navigate script. The results button counts the votes for each
 * option and writes one table row with a bar and a percentage per option into panel.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web;

namespace LorriLia.OfficePortal.Poll
{
    public partial class Vote : OCPage
    {

        #region Constructors

        /// <summary>
        /// Public constructor is deliberately kept in this file to avoid
        /// accidental deletion in web designer.
        /// </summary>
        public Vote() { }
        
        #endregion

        #region Predefined Actions

        /// <summary>
        /// Page load action.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Setup and binding run only on the first request; the button handlers below do their
            // own loading on postback.
            if (!Page.IsPostBack)
            {
                // The array has two rows of seven entries each: control ids on the first row and
                // text on the second.
                setResourceItems(new string[,]
                {
                    {"lblAnon", "lblResult", "lblClosed","btnVote","btnResult","hypCancel","hypDocument"},
                    {"Anonymous","Results","Cancel","Vote","","If you have clicked on vote then the vote has to be counted else the vote will not be counted <br /> Do you want to continue?","Attachments"}
                });
                lblErrorMsg.Text = "";
                // When no poll comes back, nothing is bound and setControls is skipped, so the
                // buttons keep the visibility set in the markup.
                Poll oPoll = GetPollObject();
                if (oPoll != null)
                {
                    setVariables(oPoll);
                    setControls();
                }
            }
        }

        #endregion

        #region OcButton Actions

        /// <summary>
        /// Vote Button Click Action
        /// </summary>
        protected void btnVote_Click(Object sender, EventArgs e)
        {
            string sreturn;
            // Only the ID is set on this Poll before it is passed by ref to Count. The vote itself
            // comes from the "option" and "anonymous" query values, not from the selections in
            // rblRPollOpt or cblCPollOpt.
            Poll oPoll = new Poll();
            PollBiz oPBiz = new PollBiz();
            oPoll.ID.Value = Request.QueryString["id"];
            sreturn = oPBiz.Count(ref oPoll, Request.QueryString["option"], Request.QueryString["anonymous"]);
            // Only the exact string "OK" counts as success; any other returned string is shown to
            // the user as the error text.
            if (sreturn == "OK")
            {
                if (Permission.IsAuthenticated() == false)
                {
                    // The login URL carries action=poll-vote plus the same id, option and
                    // anonymous values, so setControls shows only the Vote button when the page is
                    // reopened with them.
                    LorriLia.Common.Uri uriRedirect = new LorriLia.Common.Uri(OCConstants.uriPages.Login);
                    uriRedirect.QueryString.Add("action", "poll-vote");
                    uriRedirect.QueryString.Add("id", Request.QueryString["id"]);
                    uriRedirect.QueryString.Add("option", Request.QueryString["option"]);
                    uriRedirect.QueryString.Add("anonymous", Request.QueryString["anonymous"]);
                    // Response.Redirect(string) ends the response, so nothing after this line runs
                    // for an anonymous voter.
                    Response.Redirect(uriRedirect.Encrypted);
                }
                else
                {
                    // The script is registered under the key "TransferWindow" and asks for
                    // confirmation before leaving for the poll list.
                    setExternalScript("TransferWindow", transferWindow());
                }
            }
            else
            {
                lblErrorMsg.Text = sreturn;
                lblResult.Text = "";
                lblClosed.Text = "";
                // After a failed count, the Results button is shown so the user can still view the
                // tallies.
                btnResult.Visible = true;
            }
        }

        /// <summary>
        /// Result Button Click Action
        /// </summary>
        protected void btnResult_Click(Object sender, EventArgs e)
        {
            Poll oPoll = GetPollObject();
            if (oPoll != null)
            {
                PollBiz oPbiz = new PollBiz();
                // The options are fetched first, and then each option's count is read with its own
                // PollVoteSelect call.
                PollOptionCollection colPollOpt = oPbiz.PollOptionSelect(oPoll.ID.ConvertToDecimal());
                // ipvotes lines up with colPollOpt by index, and the second loop depends on both
                // keeping the same order.
                int[] ipvotes = new int[colPollOpt.Count];
                int ipopts = colPollOpt.Count;
                int itotalvotes = 0;
                for (int i = 0; i < ipopts; i++)
                {
                    PollOption oPollOpt = (PollOption)colPollOpt[i];
                    ipvotes[i] = oPbiz.PollVoteSelect(oPollOpt.ID.ConvertToDecimal());
                    itotalvotes += ipvotes[i];
                }

                PollOption oPollOption;
                Literal li;
                for (int i = 0; i < ipopts; i++)
                {
                    oPollOption = (PollOption)colPollOpt[i];
                    double bargraph;
                    if (itotalvotes != 0)
                    {
                        // The percentage is rounded with Math.Round's default banker's rounding: 1
                        // vote of 3 gives 33.33 and shows 33, while 1 vote of 8 gives 12.5 and
                        // shows 12. This means the shown percentages need not add up to 100.
                        bargraph = Math.Round((double)(100 * ipvotes[i]) / (double)itotalvotes);
                    }
                    else
                    {
                        // With zero votes in total, every bar is 0, which also avoids dividing by
                        // zero.
                        bargraph = 0;
                    }

                    li = new Literal();
                    li.Text += "<tr>";
                    li.Text += "<td class=\"gray-t1\">";
                    // Only the option name is HTML-encoded; the other values written into the row
                    // are numbers.
                    li.Text += HttpUtility.HtmlEncode(Convert.ToString(oPollOption.TopicName.Value));
                    li.Text += "</td>";
                    li.Text += "<td valign=\"middle\" class=\"light1-m1\">";
                    // The bar is 10 pixels wide per percent, so 33% gives 330 pixels and 100%
                    // gives 1000.
                    li.Text += "<IMG src=\"../../images/bar.jpg\" height=\"4\" width=" + Convert.ToString(10 * bargraph) + ">";
                    li.Text += bargraph.ToString() + " % (" + ipvotes[i].ToString() + ")";
                    li.Text += "</td>";
                    li.Text += "</tr>";
                    // Each option row goes into panel as its own Literal, in the order of the
                    // options.
                    panel.Controls.Add(li);
                }
            }

            lblErrorMsg.Text = "";
            lblResult.Text = "";
            lblClosed.Text = "";
            // Once the table is built, both buttons are hidden.
            setControlVisiblity(false, false);
        }

        #endregion

        #region Client Scripts

        /// <summary>
        /// Name: Notify<br>
        /// Dec: Get the script for notifying after edit in transferwindow<br>
        /// Parameters: boolean indicating notification for other users<br>
        /// Return: string
        /// </summary>
        /// <returns></returns>
        private string Notify(bool isOtherusers)
        {
            // When the script's Notify is called with arg 1, it navigates to the poll list with
            // action editWithNotification or editWithOutNotification, chosen by the flag. The
            // doubled braces in the format string become single braces in the script.
            LorriLia.Common.Uri uri = new LorriLia.Common.Uri(OCConstants.uriPages.Poll_list);
            uri.QueryString.Add("action", (isOtherusers) ? "editWithNotification" : "editWithOutNotification");
            return String.Format(@"function Notify(arg)
                                    {{   if (arg==1)
	                                    {{	
		                                    window.location.href=""{0}"";
                                        
	                                    }}
                                    }}", uri.Encrypted);          
        }

        /// <summary>
        /// Name: transferWindow<br>
        /// Dec: Get the script Transfer window function<br>
        /// Parameters: None<br>
        /// Return: string
        /// </summary>
        /// <returns></returns>
        private string transferWindow()
        {
            // The confirmation text comes from the script resource file.
            string sConfirmExpire = ocr.GetResourceString(AppConstants.SCRIPT, AppConstants.P_TRANSFERWINDOW_SCRIPT_FILE2);
            LorriLia.Common.Uri uri = new LorriLia.Common.Uri(OCConstants.uriPages.Poll_list);
            uri.QueryString.Add("action", "showMsg");
            // If the user confirms, the script posts back with the sender's command name and then
            // navigates to the poll list with action=showMsg. In every case it calls
            // args.set_cancel(true), so the button's own postback never fires.
            return String.Format(@"function transferWindow(sender, args) {{   
                                  
                                if (confirm(""{0}"")==true)
                                    {{
		                                __doPostBack('',sender.get_commandName());
                                        window.location.href=""{1}"";
		                                
	                                }}	                                    	
                                 args.set_cancel(true); }}", sConfirmExpire, uri.Encrypted);

        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Gets the Poll Object
        /// </summary>
        /// <returns></returns>
        private Poll GetPollObject()
        {
            PollBiz oPBiz = new PollBiz();
            // The poll id comes from the "id" query value, the same one btnVote_Click passes to
            // Count.
            Int32 iId = Request.QueryString["id"].ConvertToInt32();
            return oPBiz.PollSelect(iId);
        }

        /// <summary>
        /// Name: setVariables.<br>
        /// Desc: Sets the varibales from the poll object. <br>
        /// Parameters: oPoll Object Poll <br>
        /// Return: void.
        /// </summary>
        /// <param name="oPoll"></param>
        private void setVariables(Poll oPoll)
        {
            lblPollq.Text = oPoll.TopicName;
            // Both lists are bound to the same options.
            rblRPollOpt.DataSource = oPoll.PollOptions;
            cblCPollOpt.DataSource = oPoll.PollOptions;
            rblRPollOpt.DataBind();
            cblCPollOpt.DataBind();
            documentAttachment.Doc = oPoll.Doc;
        }

        /// <summary>
        /// Name: setControls.<br>
        /// Desc: Sets the Controls visibilities. <br>
        /// Parameters: None <br>
        /// Return: void.
        /// </summary>
        private void setControls()
        {
            // All four controls start hidden, and each action case turns on only what it needs. An
            // action value that matches no case leaves them all hidden.
            btnVote.Visible = false;
            btnResult.Visible = false;
            lblResult.Visible = false;
            lblClosed.Visible = false;
            if (Request.QueryString["action"] != null)
            {
                switch (Request.QueryString["action"].ToString())
                {
                    case "editWithOutNotification":
                        setControlVisiblity(true, true);
                        setMessage(AppConstants.PT_EDIT_SUCCESS, "");
                        break;
                    case "editWithNotification":
                        setControlVisiblity(true, true);
                        // The Notify script is registered only for signed-in users; the success
                        // message is shown either way.
                        if (Permission.IsAuthenticated())
                        {
                            setExternalScript("Notify", Notify(true));
                        }

                        setMessage(AppConstants.PT_EDIT_SUCCESS, "");
                        break;
                    case "showMsg":
                        btnResult.Visible = false;
                        btnVote.Visible = false;
                        setMessage(AppConstants.PT_EDIT_SUCCESS, "");
                        break;
                    case "result":
                        lblResult.Visible = true;
                        // The label text is read from the "Results" resource.
                        lblResult.Text = ocr["Results"];
                        break;
                    case "poll-vote":
                        setControlVisiblity(true, false);
                        break;
                }
            }
            else
            {
                // With no action in the query, only the Vote button is shown.
                setControlVisiblity(true, false);
            }
        }
        /// <summary>
        /// Sets the controls visibility  depending on the button clicked 
        /// </summary>
        /// <param name="bvotevisible"></param>
        /// <param name="bresultvisible"></param>
        private void setControlVisiblity(bool bvotevisible, bool bresultvisible)
        {
            // Only the two buttons are changed here; the labels are left as they are.
            btnVote.Visible = bvotevisible;
            btnResult.Visible = bresultvisible;
        }

        #endregion
    }
}
