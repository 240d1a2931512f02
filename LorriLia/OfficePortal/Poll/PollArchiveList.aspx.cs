/*
 * Shows the current user's archived polls in a paged, sortable grid, with a link to each poll's
 * results and a command to delete a poll. Page_Init replaces the grid's column headers with
 * localized text. Page_Load marks the menu entry and sets up the framework on every request, but
 * binds the grid only on the first request. After that, the page, sort and delete handlers each
 * finish by calling LoadPollGrid, which queries PollDB again and rebinds.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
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
    /// Summary description for PollArchiveList.
    /// </summary>
    public class PollArchiveList : OCPage
    {
        protected Menus menuup;
        protected DataSet ds;
        protected OCResources ocr;
        /// <summary>
        /// Rebuilt on every Page_Load and passed to SetFramework together with the menu text.
        /// </summary>
        protected string helpurl = string.Empty;

        /// <summary>
        /// Header indexes start at 1, so column 0 keeps its markup header; the indexes must follow
        /// the column order in the grid markup, or the wrong headers are replaced and a missing
        /// column makes the indexer throw.
        /// </summary>
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            grdPoll.Columns[1].HeaderText = ocr["Status"];
            grdPoll.Columns[2].HeaderText = ocr["Vote"];
            grdPoll.Columns[3].HeaderText = ocr["Group"];
            grdPoll.Columns[4].HeaderText = ocr["Creator"];
            grdPoll.Columns[5].HeaderText = ocr["Poll Question"];
            grdPoll.Columns[6].HeaderText = ocr["Action"];
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // On postbacks the grid is not rebound here; the event handlers that change it rebind
            // it themselves after making their change.
            if (!IsPostBack)
            {
                LoadPollGrid();
            }
            // Runs on every request, postbacks included: item 3 of the menu is selected and its
            // text is handed to SetFramework.
            menuup.Select(3);
            helpurl = Constants.GetHelpUrl("Polls.Using_Polls.Archive_a_Poll.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Polls, menuup.GetMenuItem(3).Text, helpurl, "");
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
            grdPoll.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.NewPollPage);
            grdPoll.ItemCommand += new Telerik.Web.UI.GridCommandEventHandler(this.grdPoll_RowCommand);
            grdPoll.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdPoll_RowCreated);
            grdPoll.SortCommand += grdPoll_SortCommand;
        }
        #endregion
        
        /// <summary>
        /// Reads no sort expression; the handler only queries the archive again and rebinds through
        /// LoadPollGrid.
        /// </summary>
        private void grdPoll_SortCommand(object source, GridSortCommandEventArgs e)
        {
            LoadPollGrid();
        }

        #region "LorriLia"
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdPoll;
        protected HtmlTableRow trNoData;

        /// <summary>
        /// Fetches the user's archive through PollDB and binds the default view of the first table.
        /// When that table has no rows, the grid is hidden and the trNoData row is shown in its
        /// place; otherwise the reverse.
        /// </summary>
        private void LoadPollGrid()
        {
            DataSet ds; PollDB db = new PollDB();
            ds = db.GetPollArchive(SessionSettings.UserId);
            grdPoll.DataSource = ds.Tables[0].DefaultView;
            grdPoll.DataBind();
            if (ds.Tables[0].Rows.Count < 1)
            {
                trNoData.Visible = true;
                grdPoll.Visible = false;
            }
            else
            {
                trNoData.Visible = false;
                grdPoll.Visible = true;
            }
        }

        /// <summary>Restores the poll from archive</summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Imagebutton click eventargs</param>
        private void archiveClick(Object sender, ImageClickEventArgs e)
        {
            GridItem gi;
            System.Web.UI.WebControls.CheckBox cb; PollDB db = new PollDB();
            for (int x = 0; x < grdPoll.Items.Count; x++)
            {
                gi = grdPoll.Items[x];
                cb = (System.Web.UI.WebControls.CheckBox)gi.FindControl("chkpoll");
                if (cb.Checked)
                {
                    db.Archive(Convert.ToInt32(gi.Cells[0].Text), SessionSettings.UserId);
                }
            }
            //refresh
            LoadPollGrid();
        }

        /// <summary>
        /// The new index has to be set before LoadPollGrid binds, or the bind renders the page that
        /// was shown before.
        /// </summary>
        private void NewPollPage(Object sender, GridPageChangedEventArgs e)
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
            //if enddate is empty it means the poll is still open 
            if (Convert.IsDBNull(o))
            {
                return ocr["Open<br/><i>(Close manually)</i>)"];
            }
            else
            {
                // Uses the server's local clock. An end date one minute in the past gives Compare
                // < 0 and the closed text; an end date equal to or after now gives the open text
                // with the date in medium format.
                if (DateTime.Compare(Convert.ToDateTime(o), DateTime.Now) < 0)
                {
                    //Poll closed 
                    return ocr["Closed"];
                }
                else
                {
                    //Poll open 
                    return ocr["Open<br/>(Closes: "] + Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat) + ")";
                }
            }
        }

        protected string GetPoll(object oPollq)
        {
            // The question is cut to 255 characters by TruncateStr before display.
            return OCString.TruncateStr(oPollq.ToString(), 255);
        }

        /// <summary>
        /// Only DeletePoll is handled; any other command returns before CommandArgument is read.
        /// The poll id comes from the row's hidden pid input, and Delete receives the session's
        /// user id and admin flag along with it. The grid is then rebound without the deleted row.
        /// </summary>
        private void grdPoll_RowCommand(Object sender, GridCommandEventArgs e)
        {
            if (e.CommandName != "DeletePoll") return;
            // CommandArgument is taken as the row's index in the Items of the page currently
            // shown; a non-numeric value makes Convert.ToInt32 throw, and an out-of-range one
            // makes the indexer throw.
            int nIndex = Convert.ToInt32(e.CommandArgument);
            GridItem itm = ((OCGrid)sender).Items[nIndex];
            HtmlInputHidden hip = (HtmlInputHidden)itm.FindControl("pid");
            int pid = Convert.ToInt32(hip.Value);
            new PollDB().Delete(pid, SessionSettings.UserId, SessionSettings.IsAdmin);
            LoadPollGrid();
        }

        /// <summary>
        /// retPage makes the OK button on the result page return here instead of to its default,
        /// polllist.aspx.
        /// </summary>
        protected string getResultUrl(object o)
        {
            return ocr.AppPath("officeportal/poll/result.aspx") + "?id=" + o.ToString() + "&retPage=pollarchivelist.aspx";
        }

        /// <summary>
        /// ItemCreated fires for every grid item type; the lookups run only for Item and
        /// AlternatingItem rows, and a row of that type without lnkDelete or hypDetail would make
        /// the property sets throw.
        /// </summary>
        private void grdPoll_RowCreated(Object sender, GridItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case GridItemType.Item:
                case GridItemType.AlternatingItem:
                    LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                    // Because this is done at item creation, the confirm prompt is also attached
                    // to rows rebuilt on postback, not only to freshly bound ones.
                    lnkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Poll will be deleted. Continue?"]));
                    lnkDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
             
                    HyperLink hypDetail = (HyperLink)e.Item.FindControl("hypDetail");
                    hypDetail.ImageUrl = ocr.ImagePath("icons/small/detail.png");
                    break;
            }
        }
        #endregion
    }
}
