/*
 * Shows one forum, chosen by "id", with its topics filtered to a day range and an optional search
 * term highlighted. Page_Init reads the query string and prepares the date-range control. On the
 * first request Page_Load loads the forum details, binds the topics and reads the user's last
 * visit time, which ViewState keeps for postbacks. Each bound row is marked new when its last post
 * is later than that time. Page_PreRender then records the current time as the last visit on every
 * request. Editing and removal are offered only to an administrator or the forum's creator.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace LorriLia.OfficePortal.BB
{
    public class TopicList : OCPage
    {
        protected string helpurl = string.Empty;
        private int NumDays = 0;
        protected Menus menuup;
        protected string searchFor = "";
        private string forumName = "";
        private string forumDesc = "";
        private int forumCreatorUserId = 0;
        /// <summary>
        /// One data-access instance is shared by the forum-detail and topic queries on this page.
        /// </summary>
        private BbDB bdb = new BbDB();
        protected UserControl.Notfound notFound;
        protected TopicsFrom tpcdt;
        /// <summary>
        /// Stays MinValue until Page_Load reads it from the profile or from ViewState.
        /// </summary>
        private DateTime lastVisitedDateTime = DateTime.MinValue;
        private int id = 0;
        protected LorriLia.Utils.OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected OcButton btnNewTopic;
        protected Localize loc22;
        protected Literal litForumName;
        protected HyperLink hypEditText;
        protected LinkButton lbRemoveForum;
        protected Localize Localize1;
        protected Literal litForumDescription;
        protected Label lblTopicFrom;
        protected Label errMsg;
        protected OCGrid grdTopicsList;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The error label starts hidden on every request, and only ShowError makes it visible.
            errMsg.Visible = false;
            grdTopicsList.AllowPaging = false;
            lbRemoveForum.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";

            // Attaches a client onclick script, built by OCConvert.ToJavascriptConfirmString from
            // the localized prompt, to the remove button.
            lbRemoveForum.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Forum will be deleted. Continue?"]));
            hypEditText.Text = ocr["Edit"];
            hypEditText.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            id = Convert.ToInt32(Request.QueryString["id"]);
            searchFor = Request.QueryString["sf"];
            // Null or whitespace-only input becomes "", and any other value is kept untrimmed.
            searchFor = (searchFor == null ? "" : (searchFor.Trim() == "" ? "" : searchFor));
            string fdt = Request.QueryString["fdt"];
            grdTopicsList.Columns[1].HeaderText = ocr["Topic"];
            grdTopicsList.Columns[2].HeaderText = ocr["Author"];
            grdTopicsList.Columns[3].HeaderText = ocr["Replies"];
            grdTopicsList.Columns[4].HeaderText = ocr["Last Post"];
            // A missing or blank "fdt" means 365 days; any other value is parsed and throws if it
            // is not numeric.
            NumDays = (fdt == null ? 365 : (fdt.Trim() == "" ? 365 : Convert.ToInt32(Request.QueryString["fdt"])));
            tpcdt.fid = id;
            // Child controls raise Init before their page, so the range control's items already
            // exist when this selection is made.
            tpcdt.setSelected(NumDays);
            btnBack.NavigateUrl = ocr.AppPath("officePortal/bb/forumList.aspx");
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                loadForumData();
                loadTopicsGrid();
                hypEditText.NavigateUrl = getForumUrl();
                hypEditText.Visible = IsAdminOrCreator(SessionSettings.IsAdmin, forumCreatorUserId);
                // Both the edit link and the remove button are shown only to an administrator or
                // to the user whose id matches the forum's creator.
                lbRemoveForum.Visible =  hypEditText.Visible = IsAdminOrCreator(SessionSettings.IsAdmin, forumCreatorUserId);
                ProfileDB pdb = new ProfileDB();
                lastVisitedDateTime = pdb.GetBulletinBoardUserProfile(SessionSettings.UserId, SessionSettings.GroupId).ApplicationLastVisited;                
                // Saved because Page_PreRender overwrites the stored last-visit time on every
                // request, so rereading the profile on a postback would return that fresh time.
                ViewState["lastVisitedDateTime"] = lastVisitedDateTime;
            }
            else
            {
                lastVisitedDateTime = Convert.ToDateTime(ViewState["lastVisitedDateTime"]);
            }
            menuup.Hide(2);
            menuup.SetNavigateUrl(3, getNewTopicUrl());
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, "Search Forums", helpurl, "");
            notFound.RedirectUrl = getNewTopicUrl();
        }
        /// <summary>
        /// Reads the profile again, stamps the current time as the last visit and writes it back;
        /// this runs on postbacks too.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            ProfileDB pdb = new ProfileDB();
            BulletinBoardUserProfile bbup = pdb.GetBulletinBoardUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
            bbup.ApplicationLastVisited = System.DateTime.Now;
            pdb.SetBulletinBoardUserProfile(SessionSettings.UserId, SessionSettings.GroupId, bbup);        
        }

       
        protected void loadForumData()
        {


                // Fills forumName, forumDesc and forumCreatorUserId by reference before they are
                // highlighted and used for the admin-or-creator check.
                bdb.GetForumDetail(id, ref forumName, ref forumDesc, ref forumCreatorUserId);

                litForumName.Text = getHighlightedForumName();
                litForumDescription.Text = getHighlightedForumDesc();
           
        }
        
        protected void loadTopicsGrid()
        {
            DataView dTopics = bdb.GetTopics(id, NumDays).Tables[0].DefaultView;
            // With no topics, the grid, the new-topic button and the range selector are hidden and
            // the not-found panel is shown.
            if (dTopics.Count > 0)
            {
                grdTopicsList.DataSource = dTopics;
                grdTopicsList.DataBind();
                notFound.Visible = false;
                tpcdt.Visible = true;
                lblTopicFrom.Visible = true;
            }
            else
            {
                btnNewTopic.Visible = false;
                grdTopicsList.Visible = false;
                notFound.Visible = true;
                tpcdt.Visible = false;
                lblTopicFrom.Visible = false;
                notFound.NotFoundTitle = ocr["No Topics Found"];
            }
        }
         
        protected void removeForum(int id)
        {
            
        }
        protected string getHighlightedForumName()
        {
            return OCHighlighter.GetHighlight(forumName, searchFor);
        }
        protected string getHighlightedForumDesc()
        {
            return OCHighlighter.GetHighlight(forumDesc, searchFor);
        }
        protected string getHighlighted(object o, string sf)
        {
            return OCHighlighter.GetHighlight(o.ToString(), sf);
        }
        protected string lastPostText(object o)
        {
            // A null value converts to DateTime.MinValue, which is shown as the localized "N/A".
            DateTime date = Convert.ToDateTime(o);
            if (date == DateTime.MinValue)
            {
                return ocr["N/A"];
            }
            else
            {
                return date.ToString(DateTimeConst.MediumDateTimeFormat);
            }
        }
        protected string getTopic(object o)
        {
            // Links a topic to its replies, passing the search term unencoded and this forum's id
            // as "fid".
            return ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" + o.ToString() + "&sf=" + searchFor + "&fid=" + id.ToString();
        }
        
        protected bool IsAdminOrCreator(bool isadm, int uid)
        {
            return isadm || uid == SessionSettings.UserId ;
        }
        protected string getForumUrl()
        {
            return ocr.AppPath("officeportal/bb/editForum.aspx") + "?id=" + id.ToString();
        }
        protected string getNewTopicUrl()
        {
            return ocr.AppPath("officeportal/bb/newTopic.aspx") +  "?id=" + id.ToString();
        }
        
        protected void OnTopicListItemDataBound(Object Sender, GridItemEventArgs e)
        {      
            // Header, footer and other row types are skipped, because only data rows carry a post
            // date.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                // For example, a last visit at 10:00 and a last post at 10:05 make the row's
                // "lblNew" marker visible.
                if (lastVisitedDateTime < Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "lastPostedTimestamp")))
                {

                    HtmlGenericControl ctrl = (HtmlGenericControl)e.Item.FindControl("lblNew");
                    ctrl.Visible = true;
                }
            }
        }
        protected void ShowError(string msg)
        {
            errMsg.Visible = true;
            errMsg.Text = msg;
        }


        
        protected void LbRemoveForum_Click(object sender, EventArgs e)
        {
            int removeStatus = LorriLia.Utils.Constants.NotAvailable;
            int userId = SessionSettings.UserId;
            bool isAdmin = SessionSettings.IsAdmin;
            // Delete returns a status. A 0 leaves for the forum list, -1 and -2 show the matching
            // message, and any other value leaves the page as it was.
            removeStatus = new BbDB().Delete(id, userId, isAdmin);
            if (removeStatus == 0)
                Response.Redirect(ocr.AppPath("officeportal/bb/forumList.aspx"));
            else if (removeStatus == -1)
                ShowError(ocr["There was an error deleting the forum."]);
            else if (removeStatus == -2)
                ShowError(ocr["Forum could not be deleted because it has an attachment created by another user."]);
        }

        protected void btnNewTopic_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(getNewTopicUrl());
        }  
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.grdTopicsList.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OnTopicListItemDataBound);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.lbRemoveForum.Click += new System.EventHandler(this.LbRemoveForum_Click);
            this.btnNewTopic.Click += new System.EventHandler(this.btnNewTopic_Click);
        }
        #endregion
    }
}
