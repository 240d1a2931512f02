/*
 * Shows one topic with its replies and lets admins and authors edit, delete, close or reopen it.
 * Page_Init reads the topic id and loads the topic details, which also supply the forum id, then
 * loads the forum details and sets up a read-only attachment list. Page_Load binds the reply grid
 * on the first request and then applies the topic status through processStatus, which shows or
 * hides the reply and edit controls on each row. Search text from the sf query value is kept for
 * highlighting. Reply deletion and a successful topic removal end in a redirect.
 */
#region 'Using'
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing.Text;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Framework;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
#endregion

namespace LorriLia.OfficePortal.BB
{
	public class ReplyList : OCPage
	{
		#region 'Global Variables'
		protected DocumentAttach documentAttachment;
		protected Menus menuup;
		protected Notfound notFound;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected OcButton btnBack;
		protected OcButton btnReply;
		protected Label errMsg;
		protected Label lblCloseNotice;
		protected HyperLink hypEditTopicText;
		protected LinkButton lbRemoveTopic;
		protected Localize loc41;
		protected HyperLink hypForumName;
		protected Localize loc42;
		protected Localize loc43;
		protected Localize loc45;
		protected Localize loc46;
		protected RadGrid grdReplyList;
		protected LinkButton btnCloseOrOpen;
		protected Label lblCloseOpen;

        protected string helpurl = string.Empty;
        /// <summary>
        /// Search text from the query string; it is never null after Page_Init and is used for
        /// highlighting and in the link back to the topic list.
        /// </summary>
        protected string searchFor = "";

		//Forum Data Stored
		private int forumID = 0;

		//Topic Data Stored
		private string topicName = "";
		private string topicDesc = "";
		private string newReplyNotify = "";
		protected string topicCreator = "";
		private int topicCreatorUserId = 0;
		/// <summary>
		/// Holds MinValue until loaded; dateTimeFormatText shows that value as "N/A".
		/// </summary>
		private DateTime topicCreatedTimestamp = DateTime.MinValue;
		/// <summary>
		/// Topic status: "Y" is open and "N" is closed, as OnCloseOrOpenClick toggles them.
		/// </summary>
		private string topicStatus = "";
		private string forumName = "";
		private string forumDesc = "";
		private int forumCreatorUserId = 0;


		/// <summary>
		/// Data access object created in Page_Init and shared by the load methods, the grid binding
		/// and the close/open toggle.
		/// </summary>
		private BbDB bdb;
		private int topicID = 0;
        int ForumId = -1;
		#endregion

        #region 'Events'

        #region 'Page Events'
        protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			topicID = Convert.ToInt32(Request.QueryString["id"]);
			// Five replies per grid page.
			grdReplyList.PageSize = 5;

			errMsg.Visible = false;
			lbRemoveTopic.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
			// Adds a browser confirm prompt that runs before the delete postback.
			lbRemoveTopic.Attributes.Add("onclick",OCConvert.ToJavascriptConfirmString(ocr["Topic will be deleted. Continue?"]));

			lblCloseNotice.Text = ocr["This Topic is Closed."] + "<br>";

            hypEditTopicText.Text = ocr["Edit"];
            hypEditTopicText.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

            hypForumName.Text = ocr["Forum Name"];
            btnCloseOrOpen.Text = ocr["Click Here"];
			
			topicID = Convert.ToInt32(Request.QueryString["id"]);
			// The forumID read from fid is provisional: loadTopicData overwrites it with the
			// topic's own forum.
			forumID = Convert.ToInt32(Request.QueryString["fid"]);

			// Column 0 is hidden in Page_PreRender; columns 1 and 2 get localized headers.
			grdReplyList.Columns[1].HeaderText = ocr["Author"];
			grdReplyList.Columns[2].HeaderText = ocr["Replies"];

			searchFor = Request.QueryString["sf"];
			// Null or whitespace-only text becomes empty; any other text is kept untrimmed, so "
			// tax " stays " tax ".
			searchFor = searchFor == null ? "" : searchFor.Trim() == "" ? "" : searchFor;

			bdb = new BbDB();

			// Order matters: loadTopicData fills forumID, which loadForumData then uses.
			loadTopicData();
			loadForumData();

			documentAttachment.ObjectId = topicID;
			documentAttachment.ApplicationId = (int)Constants.ApplicationType.BB;
			documentAttachment.ApplicationSecondaryId = (int)BBAppSecondaryCodes.Topics;
			documentAttachment.UserId = SessionSettings.UserId;
			// Attachments are shown read-only, with no upload.
			documentAttachment.IsEditable = false;
			documentAttachment.IsUploadVisible = false;

            btnBack.NavigateUrl = ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + forumID.ToString();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// The grid and links are bound only on the first request; postbacks rely on view
			// state.
			if (!this.IsPostBack)
			{
				loadReplyGrid();

				hypEditTopicText.NavigateUrl = getEditTopicUrl();
				// Also set in processStatus, which additionally requires the topic to be open.
				hypEditTopicText.Visible = IsAdminOrCreator(topicCreatorUserId);
				
				hypForumName.Text = OCHighlighter.GetHighlight(forumName, searchFor);
				hypForumName.NavigateUrl = getTopicUrl();

				btnReply.NavigateUrl = getPostTopicReplyUrl();
			}

			menuup.Hide((int)BBMenus.FirstReply);
			menuup.SetNavigateUrl((int)BBMenus.LastReply, getPostTopicReplyUrl());
			menuup.SetText((int)BBMenus.LastReply, ocr["Post Reply"]);

			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.reply_to_a_topic");
			this.SetFramework(false, (int)Constants.ApplicationType.BB,  menuup.GetMenuItem((int)BBMenus.LastReply).Text,helpurl,"");

			// Runs on every request so the status-dependent controls stay in step; it also walks
			// the grid rows present at this point.
			processStatus(topicStatus);
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
            // Hides the first grid column on every render.
            grdReplyList.MasterTableView.Columns[0].Display = false;
		}

		protected void processStatus(string sts)
		{
            // "Y" shows the close-topic text; any other value shows the open-topic text.
            lblCloseOpen.Text = (sts == "Y" ? ocr["To Close Topic, Administrators and Topic Initiators Only."] : ocr["To Open Topic, Administrators and Topic Initiators Only."]);
            lblCloseNotice.Visible = (sts == "N" ? true : false);
			// Only "N" counts as closed here: it shows the closed notice and hides the reply
			// button.
			btnReply.Visible = (sts == "N" ? false : true);
			hypEditTopicText.Visible = (sts!="N") && IsAdminOrCreator(topicCreatorUserId);

			for (int i=0; i < grdReplyList.Items.Count; i++)
			{
				GridItem row = grdReplyList.Items[i];

                // Each row template must hold a HiddenField named ReplyUserId containing the
                // author's numeric id. The row's edit links show only for admins or that author,
                // and no reply link shows while the topic is closed.
                HiddenField replyUserId = (HiddenField)row.FindControl("ReplyUserId");

				int userId = Convert.ToInt32(replyUserId.Value);
				bool isRep = IsAdminOrCreator(userId);

				row.FindControl("hypEditReplyImage").Visible = sts == "N" ? false : isRep;
				row.FindControl("hypEditReplyText").Visible = sts == "N" ? false : isRep;
				row.FindControl("hypPostReplyToAReply").Visible = (sts == "N" ? false : true);
			}

			// The Post Reply menu entry follows the same closed/open rule.
			if (sts == "N")
			{
                menuup.Hide((int)BBMenus.LastReply);
			}
			else
			{
				menuup.Show((int)BBMenus.LastReply);
			}
		}
		#endregion

		#region 'Load Methods'
		protected void loadTopicData()
		{
			// Fills every topic field by reference, forumID included.
			bdb.GetTopicDetail(topicID, ref forumID, ref topicName, ref topicDesc, ref newReplyNotify, ref topicCreator, ref topicCreatorUserId, ref topicCreatedTimestamp, ref topicStatus);
		}

		protected void loadForumData()
		{
			bdb.GetForumDetail(forumID, ref forumName, ref forumDesc, ref forumCreatorUserId);
            // The close/open link and its label show only to admins and to the forum's creator.
            lblCloseOpen.Visible = btnCloseOrOpen.Visible = IsAdminOrCreator(forumCreatorUserId);
		}

		protected string ConvertHtml(object oReply)
		{
			// Only null becomes empty; a non-string value fails the cast.
			string Reply = oReply == null ? string.Empty : (string)oReply;
			return OCString.ConvertHtml(Reply);
		}

		protected void loadReplyGrid()
		{
			grdReplyList.DataSource = bdb.GetReplies(topicID).Tables[0].DefaultView;
			grdReplyList.DataBind();
			// Items counts the rows on the current page, so notFound shows only when nothing was
			// bound.
			if (grdReplyList.Items.Count != 0)
			{
				notFound.Visible = false;
			}
			else
			{
				notFound.Visible = true;
			}
		}

		protected string dateTimeFormatText(object o)
		{
			DateTime date = Convert.ToDateTime(o);
			// Convert.ToDateTime returns MinValue for null, so a missing value also yields "N/A".
			return date == DateTime.MinValue ? "N/A" :
				date.ToString(DateTimeConst.MediumDateTimeFormat);
		}
		#endregion

		#region 'Control Methods'
		protected void ShowError(string msg)
		{
			errMsg.Visible = true;
			errMsg.Text = msg;
		}

		protected string getHighlightedTopic()
		{
			return OCHighlighter.GetHighlight(topicName, searchFor);
		}

		protected string getHighlightedTopicDesc()
		{
			return OCHighlighter.GetHighlight(ConvertHtml(topicDesc), searchFor);
		}

		protected string getHighlighted(object o, string sf)
		{
			// Converts the value to HTML first, then marks the search terms in the result.
			return OCHighlighter.GetHighlight(ConvertHtml(o), sf);
		}

		protected string getCreatedTimestamp()
		{
			return dateTimeFormatText(topicCreatedTimestamp);
		}

		protected string getPostTopicReplyUrl()
		{
			return ocr.AppPath("officeportal/bb/newReply.aspx") + "?id=" + topicID.ToString(); 
		}

		protected bool IsAdminOrCreator(int uid)
		{
			// Admins pass for any uid; otherwise uid must equal the session user, so uid 7 with
			// session user 7 gives true.
			return SessionSettings.IsAdmin || uid == SessionSettings.UserId;
		}

		protected string getEditTopicUrl()
		{
			return ocr.AppPath("officeportal/bb/editTopic.aspx") + "?id=" + topicID.ToString();
		}

		protected string getTopicUrl()
		{
			// The search text is URL-encoded so it survives the trip back to the forum's topic
			// list.
			return ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + forumID.ToString() + "&sf=" + HttpUtility.UrlEncode(searchFor);
		}

		protected string getEditReplyUrl(object o)
		{
			return ocr.AppPath("officeportal/bb/editReply.aspx") + "?id=" + 
				o.ToString();
		}

		protected string getPostReplyReplyUrl(object o)
		{
			// id names the topic and rid names the reply being answered.
			return ocr.AppPath("officeportal/bb/newReply.aspx") + "?id=" + topicID.ToString() +
				"&rid=" + o.ToString();
		}

		protected string getRefererText(object o1, object o2)
		{
			// An empty author gives no text; otherwise the result is a localized heading, the
			// author and the formatted date.
			if (o1.ToString() == "") return "";
			
			return ocr["In Reply to Post by"] + ":<br>" +
				o1.ToString() + "&nbsp;" + dateTimeFormatText(o2);
		}

		protected bool isRefererVisible(object o1)
		{
			return (o1.ToString() != "") ? true : false;
		}

		protected void OnReplyListItemCreated(object sender, GridItemEventArgs e)
		{
			// Localizes the link texts on data rows only; other row types are skipped.
			switch (e.Item.ItemType)
			{
				case GridItemType.Item:
				case GridItemType.AlternatingItem:
					HyperLink hyp = (HyperLink)e.Item.FindControl("hypEditReplyText");
					hyp.Text = ocr["Edit"];

					LinkButton lb = (LinkButton)e.Item.FindControl("lbRemoveReply");
					lb.Text = ocr["Remove"];

					hyp = (HyperLink)e.Item.FindControl("hypPostReplyToAReply");
					hyp.Text = ocr["Post Reply"];
					break;
			}
		}
		#endregion
		
		#region 'Action Events'
		protected void OnCloseOrOpenClick(object source, EventArgs e)
		{
			// Writes the toggle to the database and flips the local status to match.
			if (topicStatus == "Y")
			{
				bdb.CloseTopic(topicID);
				topicStatus = "N";
			}
			else
			{
				bdb.OpenTopic(topicID);
				topicStatus = "Y";
			}
			// Page_Load already applied the old status before this click handler ran, so the new
			// status is applied again here.
			processStatus(topicStatus);
		}

		protected void lbRemoveTopic_Click(object sender, EventArgs e)
		{
			int retVal = new BbDB().DeleteTopic(topicID, SessionSettings.UserId, SessionSettings.IsAdmin);
			// 0 redirects to the forum's topic list, -1 and -2 show their messages, and any other
			// code leaves the page as it is.
			if (retVal == 0) Response.Redirect(getTopicUrl());
			else if (retVal == -1) ShowError(ocr["There was an error deleting the topic."]);
			else if (retVal == -2) ShowError(ocr["Topic could not be deleted because it has an attachment created by another user."]);
		}

		protected void grdReplyList_RowCommand(object sender, GridCommandEventArgs e)
		{
			// The command argument is taken as the reply id, and the replies are read again so the
			// author check uses stored data.
			int replyId = Convert.ToInt32(e.CommandArgument.ToString());
			System.Data.DataRow[] reply = bdb.GetReplies(topicID).Tables[0].Select("replyId=" + replyId);
			// If the reply is not found, or the user is neither admin nor author, the method
			// returns with no change.
			if (reply.Length == 0 || !IsAdminOrCreator(Convert.ToInt32(reply[0]["replyPostedByUserId"]))) return;
            new BbDB().DeleteReply(replyId);
            // The redirect reloads the list; the query carries only the topic id, because the
            // forum id is taken again from the topic.
            Response.Redirect(ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" + topicID.ToString());
		}
		#endregion

        #endregion

        #region 'Web Form Designer generated code'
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
			this.grdReplyList.ItemCommand += new GridCommandEventHandler(grdReplyList_RowCommand);
			this.btnCloseOrOpen.Click+=new EventHandler(OnCloseOrOpenClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.grdReplyList.ItemCreated += new GridItemEventHandler(OnReplyListItemCreated);

            this.lbRemoveTopic.Click += new EventHandler(this.lbRemoveTopic_Click);
		}
        #endregion
    }
}
