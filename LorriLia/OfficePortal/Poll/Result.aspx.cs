/*
 * Shows the results of the poll whose id arrives in the query string. On the first request,
 * loadData fills the private fields with a single PollDB.GetDetail call using ref arguments and
 * binds the option repeater. If the poll's security flag is "Y" and the poll is still open, the
 * request is redirected to noresult.aspx instead. Page_Load then sets up the attachment control
 * and builds the summary line and the not-voted list. The OK button leads back to the page named
 * by retPage.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Poll
{
    /// <summary>
    /// Summary description for Result.
    /// </summary>
    public class Result : OCPage
    {
        protected LorriLia.General.docattach documentAttachment;
        protected Menus menuup;
        /// <summary>
        /// Divisor of the percentage in the summary line; filled by GetDetail.
        /// </summary>
        private int totalUsers;
        protected OCResources ocr;
        protected int id;
        protected string helpurl = string.Empty;
        private string pollq = "";
        private string security = "";
        private string anonymity = "";
        private string multipleChoice = "";
        protected int totalPoll = 0;
        private int numUsersVoted = 0;
        /// <summary>
        /// MinValue stands for a poll with no close date, as tested in isPollOpen and
        /// pollCloseText.
        /// </summary>
        private DateTime closeDate = DateTime.MinValue;
        private string usersNotVoted = "";
        private DataTable dtOption = null;
        private string returnPage = string.Empty;

        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();

            // A missing id converts to 0; a non-numeric one throws.
            id = Convert.ToInt32(Request.QueryString["id"]);
            // retPage is appended as given to officeportal/poll/; without it the button returns to
            // polllist.aspx.
            returnPage = Request.QueryString["retPage"] == null ? "polllist.aspx" : Request.QueryString["retPage"];
            hypOk.NavigateUrl = ocr.AppPath("officeportal/poll/" + returnPage);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                loadData();
                if (security == "Y")
                {
                    if (isPollOpen(closeDate))
                    {
                        // Response.Redirect(string) ends the response, so for a secured open poll
                        // none of the rest of Page_Load runs.
                        Response.Redirect(ocr.AppPath("officeportal/poll/noresult.aspx") + "?pollq=" + HttpUtility.UrlEncode(pollq) + "&ct=" + HttpUtility.UrlEncode(pollCloseText(closeDate)));
                    }
                }
                documentAttachment.DA_Id = id;
                documentAttachment.DA_applicationId = (int)Constants.ApplicationType.Polls;
                documentAttachment.DA_applicationSecondaryId = 1;
                documentAttachment.DA_formName = "poll";
                documentAttachment.DA_UserId = SessionSettings.UserId;
            }
            labPollq.Text = HttpUtility.HtmlEncode(pollq);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(numUsersVoted.ToString() + " " + ocr["out of"] + " " + totalUsers.ToString());
            sb.Append("(");
            // The zero case returns "0" directly, which also avoids dividing by a zero totalUsers.
            // Otherwise, 3 voters out of 8 give 37.5, formatted "##.##" as "37.5", and 8 of 8 give
            // "100".
            sb.Append(numUsersVoted == 0 ? "0" : ((numUsersVoted * 100.0) / totalUsers).ToString("##.##"));
            sb.Append("%)");
            sb.Append(" " + ocr["members voted"] + " - ");
            sb.Append(pollCloseText(closeDate));
            lblSummary.Text = sb.ToString();
            lblNotVoted.Text = showMember(usersNotVoted);
            // The row is shown only when anonymity is not "Y"; in that case showMember also
            // returns an empty list.
            rowNotVoted.Visible = ((anonymity == "Y" ? 0 : 1) == 1);
            helpurl = Constants.GetHelpUrl("Polls.Using_Polls.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Polls, "Result", helpurl, "");
        }

        /// <summary>
        /// Open when there is no close date, or when the date is at or after the server's local
        /// now. For example, a poll closing tomorrow is open, and one that closed an hour ago is
        /// not.
        /// </summary>
        private bool isPollOpen(DateTime cDate)
        {
            return (closeDate == DateTime.MinValue) || (DateTime.Compare(cDate, DateTime.Now) >= 0);
        }

        /// <summary>
        /// Returns one of three texts: manual close when the date is MinValue, ongoing with the
        /// medium-format date while the date is not past, and closed otherwise.
        /// </summary>
        private string pollCloseText(DateTime cDate)
        {
            if (closeDate == DateTime.MinValue)
            {
                return ocr["Poll Ongoing Can Be Closed Manually"];
            }
            else
            {
                if (DateTime.Compare(cDate, DateTime.Now) >= 0)
                {
                    //Poll open (display coclose date)
                    return ocr["<b>Poll Ongoing</b>(Closes: "] + cDate.ToString(DateTimeConst.MediumDateFormat) + ")";
                }
                else
                {
                    //Poll closed
                    return ocr["<b>Poll Closed</b>"];
                }
            }
        }

        private void loadData()
        {
            PollDB db = new PollDB();
            // GetDetail is called with the session's group id and the poll id, and fills all ref
            // fields and the option table in one call.
            db.GetDetail(SessionSettings.GroupId, id, ref pollq, ref security, ref anonymity, ref multipleChoice, ref closeDate, ref totalPoll, ref numUsersVoted, ref usersNotVoted, ref totalUsers, ref dtOption);
            repPoll.DataSource = dtOption;
            repPoll.DataBind();
        }

        protected string showMember(string list)
        {
            // Turns a semicolon-separated list into lines, e.g. "a;b" becomes "a<br>b"; for an
            // anonymous poll it returns an empty string.
            return (anonymity == "Y" ? "" : list.Replace(";", "<br>"));
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            repPoll.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(OnRepPollItemDataBound);
        }
        #endregion

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected System.Web.UI.WebControls.Label labPollq;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.Localize loc23;
        protected System.Web.UI.WebControls.Localize loc24;
        protected System.Web.UI.WebControls.Repeater repPoll;
        protected System.Web.UI.HtmlControls.HtmlTableRow rowNotVoted;
        protected System.Web.UI.WebControls.Localize loc25;
        protected System.Web.UI.WebControls.Label lblNotVoted;
        protected System.Web.UI.WebControls.Localize loc26;
        protected System.Web.UI.WebControls.Label lblSummary;
        protected System.Web.UI.WebControls.Localize loc27;
        protected OcButton hypOk;

        protected OCScriptManager ScriptManager1;

        private void OnRepPollItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblOptions = (Label)e.Item.FindControl("lblOptions");
                // A Label renders Text as markup, so each option's pollOption value is
                // HTML-encoded first.
                lblOptions.Text = HttpContext.Current.Server.HtmlEncode(Convert.ToString(DataBinder.Eval(e.Item.DataItem, "pollOption")));
            }
        }
    }
}
