/*
 * Builds a forum search form and turns a valid submission into a redirect to the search results
 * page, with the criteria carried in the query string. Page_Init sets the localized labels and the
 * date choices, and Page_Load sets up the menu and the page frame. Page_PreRender binds the forum
 * dropdown after the group bar control has supplied its data. OnSearchCommand, wired to the search
 * button, reads the form and then either shows an error banner or redirects.
 */
#region 'Using'
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using ApplicationIds = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
#endregion

namespace LorriLia.OfficePortal.BB
{
	public class NewSearch : OCPage
	{
		#region 'Global Variables'
		protected Menus menuup;
		protected allMyGroups gBar;
		protected OCResources ocr;
		private DataView dvGroupBar;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected HtmlGenericControl lblErrorMsg;
		protected Label lblSearchFor;
		protected OCTextBox txtSearchFor;
		protected RequiredFieldValidator valSearchForReq;
		protected RadioButton radMatchAll;
		protected Label lblMatchAllWord;
		protected RadioButton radMatchAny;
		protected Label lblMatchAnyWord;
		protected Label lblSearchForum;
		protected OCCombobox ddlForums;
		protected Label lblSearchDate;
		protected OCCombobox ddlSearchByDate;
		protected OcButton btnSearch;
		protected HyperLink hypCancel;

		/// <summary>
		/// Help link built in Page_Load and passed to SetFramework.
		/// </summary>
		protected string helpurl = string.Empty;
        #endregion

        #region 'Events'

        #region 'Page Events'
        protected void Page_Init(object sender, EventArgs e)
		{
			// Created first because every localized text below, and the later handlers, read from
			// ocr.
			ocr = new OCResources();

            btnSearch.ToolTip = ocr["Search in Topics and Forums"];

            valSearchForReq.ErrorMessage = ocr["Value is required!<br>"];
            lblSearchFor.Text = ocr["Search For"];
            lblMatchAllWord.Text = ocr["Match all Words"];
            lblMatchAnyWord.Text = ocr["Match any of the words"];
            lblSearchForum.Text = ocr["Search Forum"];
            lblSearchDate.Text = ocr["Search By Date"];
			// Each item's value is a number of days, so "Since 5 Days Ago" posts 5 and "Any Date"
			// posts 0.
			populateSearchByDate();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
            hypCancel.NavigateUrl = ocr.AppPath("officeportal/bb/forumList.aspx");
			// Marks the search entry as current and hides the new-topic entry; that search entry's
			// text is then passed to SetFramework.
			menuup.Select((int)BBMenus.NewSearch);
			menuup.Hide((int)BBMenus.NewTopic);

			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.searching_forums");
			this.SetFramework(false, (int)ApplicationIds.BB, menuup.GetMenuItem((int)BBMenus.NewSearch).Text,helpurl,"");
		}

		protected void populateSearchByDate()
		{
			ddlSearchByDate.Items.Add(new RadComboBoxItem(ocr["Any Date"],"0"));
			ddlSearchByDate.Items.Add(new RadComboBoxItem(ocr["Since Yesterday"],"1"));
			ddlSearchByDate.Items.Add(new RadComboBoxItem(ocr["Since 5 Days Ago"],"5"));
			ddlSearchByDate.Items.Add(new RadComboBoxItem(ocr["Since 10 Days Ago"],"10"));
			ddlSearchByDate.Items.Add(new RadComboBoxItem(ocr["Since 30 Days Ago"],"30"));
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// On the first request the list is bound here and again through loadGroupBarData; on
			// postbacks only the latter binds it.
			if (!this.IsPostBack)
			{
				loadForumsList();
			}
			loadGroupBarData();
		}
		#endregion

		#region 'Other Events'
		protected void loadForumsList()
		{
            BbDB bdb = new BbDB();
            // The query depends on gBar.isAllRow, so this runs in PreRender after the group bar
            // control has set its state; the first table's ForumName and ForumId columns give each
            // item's text and value.
            ddlForums.DataSource = bdb.GetForumsList(gBar.isAllRow, SessionSettings.UserId, SessionSettings.GroupId).Tables[0].DefaultView;
            ddlForums.DataTextField = "ForumName";
            ddlForums.DataValueField = "ForumId";
            ddlForums.DataBind();
		}

		private void loadGroupBarData()
		{
			dvGroupBar = gBar.dv;
			loadForumsList();	//Need to load Forums list data after gBar.dv loaded 
		}

		protected void OnSearchCommand(object source, CommandEventArgs e)
		{
			string sf = "";
			int ForumId = 0;
			int nd = 0;
			string ma = "";
			// ag in the redirect is 1 when the group bar's all-row flag is set, otherwise 0.
			int allRow = gBar.isAllRow ? 1 : 0;

			sf = txtSearchFor.Text;
			// Values are read before validation is checked; the forum id comes from the bound
			// ForumId column, and nd is the day count from populateSearchByDate, e.g. 10 for
			// "Since 10 Days Ago".
			ForumId = Convert.ToInt32(ddlForums.Items[ddlForums.SelectedIndex].Value);
			nd = Convert.ToInt32(ddlSearchByDate.Items[ddlSearchByDate.SelectedIndex].Value);
			// Match all words sends "and", otherwise "or".
			ma = radMatchAll.Checked ? "and" : "or";
			allRow = gBar.isAllRow ?  1 : 0;

			// The error banner appears only for the Search command; an invalid page under any
			// other command name shows nothing.
			if (!Page.IsValid)
			{
				if (e.CommandName == "Search")
				{
					lblErrorMsg.InnerHtml = "<br>" + ocr["*** There is an error, please look below for description"] + "<br>";
					lblErrorMsg.Visible = true;
				}
			}
			else
			{
				// Only the search text is URL-encoded; the other values are integers or the fixed
				// words and/or. Example: forum 3, last 5 days, all words, "budget report" gives
				// ?id=3&nd=5&ag=0&ma=and&sf=budget+report.
				Response.Redirect(ocr.AppPath("officeportal/bb/searchList.aspx") 
					+ "?id=" + ForumId.ToString()
					+ "&nd=" + nd.ToString()
					+ "&ag=" + allRow.ToString()
					+ "&ma=" + ma
					+ "&sf=" + HttpUtility.UrlEncode(sf));
			}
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnSearch.Command += new CommandEventHandler(this.OnSearchCommand);
		}
        #endregion
    }
}
