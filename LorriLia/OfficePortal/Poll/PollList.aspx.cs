/*
 * Lists the polls returned for the current user and group, with links to vote and to view results,
 * row commands to delete or close a poll, and checkboxes with an Archive button for the checked
 * rows. Every change goes to PollDB and then to LoadPollGrid, which queries again and rebinds the
 * grid. The protected helpers take raw column values and share one date rule. A DBNull or
 * DateTime.MinValue end date means an open poll that has to be closed manually. Any other end date
 * is compared with the current UTC time converted to the user's time zone.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Poll
{
    /// <summary>
    /// Summary description for PollList.
    /// </summary>
    public class PollList : OCPage
    {
        protected DataSet ds;
        protected OCResources ocr;
        protected Menus menuup;
        protected string helpurl = string.Empty;

        /// <summary>
        /// Headers start at index 2 here, so columns 0 and 1 keep their markup headers. The page
        /// also records Polls as the last visited application on each request.
        /// </summary>
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            grdPoll.Columns[2].HeaderText = ocr["Status"];
            grdPoll.Columns[3].HeaderText = ocr["Vote"];
            grdPoll.Columns[4].HeaderText = ocr["Group"];
            grdPoll.Columns[5].HeaderText = ocr["Creator"];
            grdPoll.Columns[6].HeaderText = ocr["Poll Question"];
            grdPoll.Columns[7].HeaderText = ocr["Actions"];

            SetLastVisitedApplicationId(Constants.ApplicationType.Polls);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Postbacks are rebound by the handlers that change the grid, after their change.
            if (!IsPostBack)
            {
                LoadPollGrid();
            }
            menuup.Select(1);
            helpurl = Constants.GetHelpUrl("Polls.Using_Polls.Access_Polls.html");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Polls, menuup.GetMenuItem(1).Text, helpurl, "");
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
            this.btnArchive.Click += new System.EventHandler(this.archiveClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            grdPoll.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnGrdPollPageIndexChanging);
            grdPoll.ItemCommand += new Telerik.Web.UI.GridCommandEventHandler(this.grdPoll_RowCommand);
            grdPoll.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdPoll_RowCreated);
            grdPoll.SortCommand += grdPoll_SortCommand;
        }
        #endregion

        /// <summary>
        /// Reads no sort expression; the handler only queries again and rebinds.
        /// </summary>
        private void grdPoll_SortCommand(object source, GridSortCommandEventArgs e)
        {
            LoadPollGrid();
        }

        #region "Lorrilia"
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdPoll;
        protected HtmlTableRow trNoData;
        protected System.Web.UI.WebControls.Localize loc31;
        protected OcButton btnArchive;
        protected System.Web.UI.WebControls.Localize loc32;

        /// <summary>
        /// Queries by both the session user and group. btnArchive is hidden and shown together with
        /// the grid, so the Archive button is absent whenever the trNoData row replaces the grid.
        /// </summary>
        private void LoadPollGrid()
        {
            DataSet ds; PollDB db = new PollDB();
            ds = db.GetPoll(SessionSettings.UserId, SessionSettings.GroupId);
            grdPoll.DataSource = ds.Tables[0].DefaultView;
            grdPoll.DataBind();
            if (ds.Tables[0].Rows.Count < 1)
            {
                trNoData.Visible = true;
                grdPoll.Visible = false;
                btnArchive.Visible = false;
            }
            else
            {
                trNoData.Visible = false;
                grdPoll.Visible = true;
                btnArchive.Visible = true;
            }
        }

        /// <summary>Archives the selected polls </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Click eventargs</param>
        private void archiveClick(Object sender, EventArgs e)
        {
            // Only grdPoll.Items, the rows of the page currently rendered, are examined. Each
            // checked row is archived with its own PollDB call, and the grid is rebound once after
            // the loop.
            GridItem gi;
            System.Web.UI.WebControls.CheckBox cb; PollDB db = new PollDB();
            for (int x = 0; x < grdPoll.Items.Count; x++)
            {
                gi = grdPoll.Items[x];
                cb = (System.Web.UI.WebControls.CheckBox)gi.FindControl("chkpoll");
                if (cb.Checked)
                {
                    // An empty or non-numeric pid value makes Convert.ToInt32 throw, which stops
                    // the loop; polls already archived in earlier iterations stay archived.
                    int pid = Convert.ToInt32(((HtmlInputHidden)gi.FindControl("pid")).Value);
                    db.Archive(pid, SessionSettings.UserId);
                }
            }
            //refresh
            LoadPollGrid();
        }

        /// <summary>
        /// The index must be set before LoadPollGrid binds, or the previous page is rendered again.
        /// </summary>
        private void OnGrdPollPageIndexChanging(Object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadPollGrid();
        }

        /// <summary>Gets the status according to the datetime the poll closes
        /// </summary> 
        /// <param name="o">The object containing the datetime</param>
        /// <returns>a string representing the status</returns>
        protected string getStatus(object o)
        {
            //if enddate is empty or mindate it means the poll is still open (can be closed manually)
            if (Convert.IsDBNull(o))
            {
                return ocr["Open<br><i>(Close manually)</i>)"];
            }
            else if (DateTime.Compare(Convert.ToDateTime(o), DateTime.MinValue) == 0)
            {
                return ocr["Open<br/><i>(Close manually)</i>)"];
            }
            else
            {
                // The end date is read as a time in the user's zone. With an end date of 17:00 and
                // a user time of 16:59, Compare gives > 0 and the result is the open text with the
                // medium date-time; at 17:01 it gives < 0 and the result is "Closed".
                if (DateTime.Compare(Convert.ToDateTime(o), OCDateTime.ConvertToUserTz(DateTime.UtcNow)) < 0)
                {
                    //Poll closed 
                    return ocr["Closed"];
                }
                else
                {
                    //Poll open 
                    return ocr["Open<br/><i>(Closes: "] + Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateTimeFormat) + "</i>)";
                }
            }
        }

        protected string GetPoll(object oPollq)
        {
            return OCString.TruncateStr(oPollq.ToString(), 255);
        }

        /// <summary>
        /// True only when a real end date has already passed. Examples: ended yesterday gives true;
        /// DBNull, MinValue or a future end date gives false. For real dates this is the exact
        /// opposite of isVoteAllowed.
        /// </summary>
        protected bool isCheckboxEditable(object o)
        {
            if (Convert.IsDBNull(o))
            {
                return false;
            }
            else if (DateTime.Compare(Convert.ToDateTime(o), DateTime.MinValue) == 0)
            {
                return false;
            }
            else
            {
                return DateTime.Compare(Convert.ToDateTime(o), OCDateTime.ConvertToUserTz(DateTime.UtcNow)) < 0;
            }
        }

        protected string getVoteUrl(object o)
        {
            return ocr.AppPath("officeportal/poll/vote.aspx") + "?id=" + o.ToString();
        }

        protected string getResultUrl(object o)
        {
            return ocr.AppPath("officeportal/poll/result.aspx") + "?id=" + o.ToString();
        }

        /// <summary>
        /// o1 is read as a date. A DBNull or MinValue value makes the poll count as not closed, and
        /// any real date, even a future one, counts as closed. The result is true only when the
        /// poll is not closed and IsAdminOrCreator accepts o2 and o3.
        /// </summary>
        protected bool isClose(object o1, object o2, object o3)
        {
            bool closed = false;
            if (Convert.IsDBNull(o1))
            {
                closed = false;
            }
            else
            {
                if (DateTime.Compare(Convert.ToDateTime(o1), DateTime.MinValue) == 0)
                {
                    closed = false;
                }
                else
                {
                    closed = true;
                }
            }
            return (!closed && IsAdminOrCreator(o2, o3));
        }

        /// <summary>
        /// Both values must be non-null; if either is DBNull, the result is false even for an
        /// admin. Otherwise, o1 equal to "Y" or o2 equal to the session user id gives true. For
        /// example, o1 "N" with o2 42 is true only for user 42.
        /// </summary>
        protected bool IsAdminOrCreator(object o1, object o2)
        {
            if (!Convert.IsDBNull(o1) && !Convert.IsDBNull(o2))
            {
                return o1.ToString() == "Y" || Convert.ToInt32(o2) == SessionSettings.UserId;
            }

            return false;
        }

        /// <summary>
        /// No end date (DBNull or MinValue) allows voting. With a real end date, voting stays
        /// allowed until the user-zone clock is strictly later, so the exact end instant still
        /// allows it.
        /// </summary>
        protected bool isVoteAllowed(object o)
        {
            bool vote = false;
            if (Convert.IsDBNull(o))
            {
                vote = true;
            }
            else
            {
                if (DateTime.Compare(Convert.ToDateTime(o), DateTime.MinValue) == 0)
                {
                    vote = true;
                }
                else
                {
                    if (OCDateTime.ConvertToUserTz(DateTime.UtcNow) > Convert.ToDateTime(o))
                    {
                        vote = false;
                    }
                    else
                    {
                        vote = true;
                    }
                }
            }
            return vote;
        }

        private void grdPoll_RowCommand(Object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            // Checking the command name first keeps CommandArgument from being parsed as a row
            // index for any other grid command.
            if ((e.CommandName != "DeletePoll") && (e.CommandName != "ClosePoll")) return;
            int nIndex = Convert.ToInt32(e.CommandArgument);
            // The index refers to the Items of the page currently shown; an out-of-range value
            // throws here.
            GridItem itm = ((OCGrid)sender).Items[nIndex];
            HtmlInputHidden hip = (HtmlInputHidden)itm.FindControl("pid");
            int pid = Convert.ToInt32(hip.Value);
            switch (e.CommandName)
            {
                case "DeletePoll":
                    new PollDB().Delete(pid, SessionSettings.UserId, SessionSettings.IsAdmin);
                    break;
                case "ClosePoll":
                    new PollDB().Close(pid);
                    break;
            }
            // One rebind after either command updates the row's status, or removes the row after a
            // delete.
            LoadPollGrid();
        }

        /// <summary>
        /// Only Item and AlternatingItem rows are touched; for those rows, a missing hypVote,
        /// hypViewResult, lnkDelete, lnkClose or imgBox control makes the property set throw.
        /// </summary>
        private void grdPoll_RowCreated(Object sender, GridItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case GridItemType.Item:
                case GridItemType.AlternatingItem:
                    HyperLink hypVote = (HyperLink)e.Item.FindControl("hypVote");
                    hypVote.ImageUrl = ocr.ImagePath("icons/small/vote.png");
                    // The same variable is reused for the result link; both links get their image
                    // through ocr.ImagePath.
                    hypVote = (HyperLink)e.Item.FindControl("hypViewResult");
                    hypVote.ImageUrl = ocr.ImagePath("icons/small/detail.png");
                    LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                    lnkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Poll will be deleted. Continue?"]));
                    lnkDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";

                    LinkButton lnkClose = (LinkButton)e.Item.FindControl("lnkClose");
                    // The confirm prompt is attached at item creation, so rows rebuilt on postback
                    // keep it too.
                    lnkClose.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Poll will be closed. Continue?"]));
                    lnkClose.Text = "<i class=\"icon-oc-close link-button-icon\"></i>";

                    var imgBox = (System.Web.UI.HtmlControls.HtmlGenericControl)e.Item.FindControl("imgBox");
                    imgBox.InnerHtml = "<i class=\"icon-oc-boxgray ImgIcon\"></i>";

                    break;
            }
        }
        #endregion
		
    }
}
