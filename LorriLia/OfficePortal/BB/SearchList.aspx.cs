/*
 * Runs a forum search described entirely by query-string values and shows the hits in a paged
 * grid. Page_Init reads those values on every request, so the first bind and the rebind on a page
 * change use the same criteria. The grid template calls the URL, date and highlight helpers for
 * each row, and the cancel link leads back to the search form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.BB
{
    public class SearchList : OCPage
    {
        protected string helpurl = string.Empty;
        private DBLayer.OfficePortal.BbDB bdb = null;
        protected Menus menuup;
        private int NumDays = 0;
        private Int32 allGroups = 0;
        private string matchAll;
        protected string searchFor = "";
        protected UserControl.Notfound notFound;
        private int id = 0;
        protected HyperLink hypTopicName;
        protected HyperLink hypForumName;
        protected LorriLia.Utils.OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdSearchList;
        protected HyperLink hypCancel;
        /// <summary>
        /// Missing numeric values convert to 0, while "ma" and "sf" stay null when absent.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            id = Convert.ToInt32(Request.QueryString["id"]);
            NumDays = Convert.ToInt32(Request.QueryString["nd"]);
            allGroups = Convert.ToInt32(this.Request.QueryString["ag"]);
            matchAll = Request.QueryString["ma"];
            searchFor = Request.QueryString["sf"];
            grdSearchList.Columns[0].HeaderText = ocr["Topic"];            
            grdSearchList.Columns[1].HeaderText = ocr["Date"];
            grdSearchList.Columns[2].HeaderText = ocr["Forum"];
            grdSearchList.Columns[3].HeaderText = ocr["Group"];
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                loadSearchGrid();
            }
            // Menu items are hidden by index on every request, including postbacks.
            menuup.Hide(2);
            menuup.Hide(3);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.searching_forums");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, "Search Forums", helpurl, "");
            hypCancel.NavigateUrl = ocr.AppPath("officeportal/bb/newSearch.aspx");
        }
        protected void loadSearchGrid()
        {
            bdb = new BbDB();

            grdSearchList.DataSource = bdb.GetSearchResults(id, NumDays, allGroups, matchAll, searchFor, SessionSettings.UserId, SessionSettings.GroupId);
            grdSearchList.DataBind();
            // Items holds the rows of the bound page, so a count of 0 means the search found
            // nothing.
            if (grdSearchList.Items.Count != 0)
            {
                notFound.Visible = false;
                hypCancel.Visible = true;
            }
            else
            {
                notFound.Visible = true;
                notFound.NotFoundTitle = ocr["No Replies Found"];
            }
        }
         
       
        /// <summary>
        /// Convert.ToDateTime turns null into DateTime.MinValue, which is shown here as a single
        /// space rather than a date.
        /// </summary>
        protected string dateTimeFormatText(object o)
        {
            DateTime date = Convert.ToDateTime(o);
            if (date == DateTime.MinValue)
            {
                return " ";
            }
            else
            {
                return date.ToString(DateTimeConst.MediumDateTimeFormat);
            }
        }

        protected string areAllGroupsSelected()
        {
            // Only the value 1 in "ag" gives "True"; a missing parameter converts to 0 and gives
            // "False".
            return (allGroups == 1 ? "True" : "False");
        }
        /// <summary>
        /// A null or blank id yields an empty URL. Otherwise the search text is URL-encoded and
        /// carried along; for example, id 42 with "a b" gives
        /// ".../replyList.aspx?id=42&amp;sf=a+b". A null search text adds nothing after "sf=".
        /// </summary>
        protected string getTopicUrl(object o)
        {
            if (o != null)
            {
                if (o.ToString().Trim() != "")
                    return ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" + o.ToString() + "&sf=" + HttpUtility.UrlEncode(searchFor) ;
                else
                    return "";
            }
            else
                return "";
        }
        
        /// <summary>
        /// Follows the same rules as getTopicUrl but points at the topic list of a forum.
        /// </summary>
        protected string getForumUrl(object o)
        {
            if (o != null)
            {
                if (o.ToString().Trim() != "")
                    return ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + o.ToString() + "&sf=" + HttpUtility.UrlEncode(searchFor) ;
                else
                    return "";
            }
            else
                return "";
        }
        /// <summary>
        /// o.ToString() throws if the bound value is null; sf is passed to
        /// OCHighlighter.GetHighlight unchanged.
        /// </summary>
        protected string getHighlighted(object o, string sf)
        {
            return OCHighlighter.GetHighlight(o.ToString(), sf);
        }

        /// <summary>
        /// Setting the page index before reloading makes the grid show that page of the re-queried
        /// results.
        /// </summary>
        protected void grdSearchList_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            grdSearchList.CurrentPageIndex = e.NewPageIndex;
            loadSearchGrid();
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            grdSearchList.PageIndexChanged += new GridPageChangedEventHandler(this.grdSearchList_PageIndexChanging);
        }
        #endregion
    }
}
