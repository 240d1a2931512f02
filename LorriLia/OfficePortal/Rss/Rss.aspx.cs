/*
 * Lists the user's active feeds in a grid and renders the posts of one feed. Load binds the grid
 * and, on the first request, calls setValues with the URL from the query string; lbSelection_Click
 * calls setValues with its command argument instead. setValues gets a DataSet from getRSSFeed,
 * which follows redirects itself and infers tables from the XML. It then picks the posts, image
 * and channel tables by table count and toggles the repeater, the title area and the empty
 * message. The noDescription flag it sets feeds the description helpers.
 */
namespace LorriLia.OfficePortal.Rss
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Component.Web.UI;
    using LorriLia.DBLayer;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.OfficePortal;
    using LorriLia.General;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Xml;
    using System.Xml.XPath;
    using Constants = LorriLia.BusinessLayer.Framework.Constants;
    using AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

    public class Rss : OCPage
    {
        protected Menus menuup;

        private string sURL;

        protected string helpurl = string.Empty;

        protected LorriLia.Utils.OCResources ocr;

        /// <summary>
        /// setValues sets this when the posts table has no description column. It is never reset,
        /// but a new page object is built for each request.
        /// </summary>
        protected bool noDescription = false;        

        protected HtmlHead head;

        protected HtmlForm ocform;

        protected OCScriptManager ScriptManager1;

        protected OCGrid grdAvailableChannels;

        protected HtmlTable tdTitleDesc;

        protected Label lblRssTitle;

        protected System.Web.UI.WebControls.Image imgRSS;

        protected Label lblRssDescription;

        protected Repeater rptAvailablePosts;

        protected HtmlTableCell tdNoFields;

        protected Label lblError;

        private void Page_Load(object sender, EventArgs e)
        {
            this.ocr = new LorriLia.Utils.OCResources();
            this.grdAvailableChannels.PageSize = 100;
            this.menuup.Select(1);
            this.sURL = Request.QueryString["URL"];            
            RssDB rssdb = new RssDB();
            DataView dv = rssdb.GetActiveDV(SessionSettings.UserId);
            // The data source is assigned on every request, postbacks included, while DataBind
            // runs here only on the first request.
            this.grdAvailableChannels.DataSource = dv;

            if(!IsPostBack)
            {
                try
                {
                    setValues(sURL);
                    this.grdAvailableChannels.DataBind();
                    this.rptAvailablePosts.DataBind();
                    this.rptAvailablePosts.Visible = true;
                    this.tdNoFields.Visible = false;
                }
                catch
                {
                    // This branch is reached only when setValues or binding throws. A URL that is
                    // not the empty string gets the retrieval error; otherwise the user is asked
                    // to pick a feed.
                    if (this.sURL != string.Empty)
                    {
                        this.lblError.Text = this.ocr["There was an error retrieving the Newsfeed."];
                    }
                    else
                    {
                        this.lblError.Text = this.ocr["Please Select a Newsfeed."];
                    }
                        
                    this.rptAvailablePosts.Visible = false;
                    this.tdNoFields.Visible = true;
                    this.tdTitleDesc.Visible = false;
                }
            }

            helpurl = Constants.GetHelpUrl("Newsfeeds.html");
            SetFramework(true, (int)AppType.Rss, this.menuup.GetMenuItem(1).Text, helpurl, "");
            SetLastVisitedApplicationId(AppType.Rss);
        }

        private DataSet getRSSFeed(object o)
        {            
            // An empty DataSet comes back when the fetch or parse fails before ReadXml, so callers
            // branch on Tables.Count.
            DataSet dsFeed = new DataSet();

            //default error message
            this.lblError.Text = this.ocr["There was an error retrieving the Newsfeed."];

            try
            {                
                // A relative or malformed address throws here, as does a null argument through
                // ToString; the catch turns either case into the Invalid Feed message.
                Uri feedUri = new Uri(o.ToString(), UriKind.Absolute);
                // Only a host that can be reached from outside the network is fetched; redirects are followed
                // here, each target checked as the first one is.
                HttpWebResponse wrs = null;
                // The loop runs while there is no response yet, or while the last response is a
                // 3xx with a Location header. The counter allows at most 51 requests; once the
                // limit is reached, the last response is read whatever its status.
                for (int redirects = 0; redirects <= 50 && (wrs == null || ((int)wrs.StatusCode / 100 == 3 && !string.IsNullOrEmpty(wrs.Headers["Location"]))); redirects++)
                {
                    if (wrs != null)
                    {
                        // Location may be relative. It is resolved against the current address, so
                        // a path-only value keeps the current scheme and host. The previous
                        // response is closed before the next request.
                        feedUri = new Uri(feedUri, wrs.Headers["Location"]);
                        wrs.Close();
                    }
                    if (!ASP.externalurltest_aspx.IsPublicHttpUri(feedUri))
                    {
                        throw new ArgumentException("Unsupported feed address.");
                    }

                    HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(feedUri);
                    // Redirects are followed by the loop rather than by the framework. GetResponse
                    // throws a WebException on error statuses such as 404, which the catch below
                    // turns into Invalid Feed.
                    wr.AllowAutoRedirect = false;
                    wrs = (HttpWebResponse)wr.GetResponse();
                }
                
                // The body is read whole as text so the replacement below can run before parsing.
                // Only an ampersand with a space on each side changes: News & Views becomes News
                // &amp; Views, while A&B is left as is.
                StreamReader reader = new StreamReader(wrs.GetResponseStream());
                String xmlString = reader.ReadToEnd();
                reader.Close();
                                               
                //replace & with &amp;
                string xmlSent = xmlString.Replace(" & ", " &amp; ");
                
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs and entities that the feed references are not
                // fetched while loading.
                xml.XmlResolver = null;
                xml.LoadXml(xmlSent);

                XmlNodeReader xmlReader = new XmlNodeReader(xml);
                dsFeed.ReadXml(xmlReader);
            }
            catch
            {
                this.lblError.Text = this.ocr["Invalid Feed."];
            }

            return dsFeed;
        }

        private void setValues(string feedXML)
        {
            this.grdAvailableChannels.DataBind();
            DataTable dtFeed;
            DataSet dsCombFeed;

            dsCombFeed = getRSSFeed(feedXML);

            // pick the posts table depending on how many tables the feed has
            DataTable dtProp = new DataTable();
            // The posts table is chosen by count: 4 to 8 tables use index 3, 3 tables use index 2,
            // and 2 tables use index 1. For 0, 1 or more than 8 tables, dtProp stays an empty
            // table with no columns, so noDescription is set and the empty message is shown.
            switch(dsCombFeed.Tables.Count)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    dtProp = dsCombFeed.Tables[3];
                    break;

                case 3:
                    dtProp = dsCombFeed.Tables[2];
                    break;
                
                case 2:
                    dtProp = dsCombFeed.Tables[1];
                    break;
            }

            // check if description column exists
            if(!dtProp.Columns.Contains("description"))
            {
                this.noDescription = true;
            }

            //if feed contains posts to display from, show posts
            if(dtProp.Rows.Count > 0)
            {
                this.rptAvailablePosts.DataSource = dtProp;
                this.rptAvailablePosts.Visible = true;
                this.tdNoFields.Visible = false;
                this.tdTitleDesc.Visible = true;
            }
            else
            {
                // show error messages
                this.rptAvailablePosts.Visible = false;
                this.tdNoFields.Visible = true;
                this.tdTitleDesc.Visible = false;
                // Returning here skips the image and title, which also keeps Tables[1] from being
                // read when fewer than two tables exist.
                return;
            }

            // if more than 2 tables, feed has an image properties to display
            if(dsCombFeed.Tables.Count > 2)
            {
                // With exactly 3 tables this is the same table used for posts, so the image shows
                // only if that table has a width column. With 2 tables the image's visibility is
                // left unchanged.
                DataTable dtImg = dsCombFeed.Tables[2];
                if(dtImg.Columns.Contains("width"))
                {
                    // Reads url, width, height and title from row 0. A missing column or a null
                    // cell throws, and since this block has no try of its own, the exception
                    // reaches the caller's catch.
                    this.imgRSS.ImageUrl = (string)dtImg.Rows[0]["url"];
                    this.imgRSS.Width = Convert.ToInt32(dtImg.Rows[0]["width"]);
                    this.imgRSS.Height = Convert.ToInt32(dtImg.Rows[0]["height"]);
                    this.imgRSS.AlternateText = (string)dtImg.Rows[0]["title"];
                    this.imgRSS.Visible = true;
                }
                else
                {
                    this.imgRSS.Visible = false;
                }
            }

            // get feed title...ALWAYS 2nd table
            dtFeed = dsCombFeed.Tables[1];

            // try getting the title and description
            try
            {
                // Row 0 of Tables[1] supplies the title and description; a missing row or column
                // only hides the two labels.
                this.lblRssTitle.Text = dtFeed.Rows[0]["title"].ToString();
                this.lblRssDescription.Text = dtFeed.Rows[0]["description"].ToString(); 
                this.lblRssTitle.Visible = true;
                this.lblRssDescription.Visible = true;
            }
            catch
            {
                this.lblRssTitle.Visible = false;
                this.lblRssDescription.Visible = false;
            }

            // try binding post portion
            try
            {
                this.rptAvailablePosts.DataBind();
                this.rptAvailablePosts.Visible = true;
                this.tdNoFields.Visible = false;
                this.tdTitleDesc.Visible = true;
            }
            catch
            {
                this.rptAvailablePosts.Visible = false;
                this.tdNoFields.Visible = true;
                this.tdTitleDesc.Visible = false;
            }
        }

        protected void lbSelection_Click(object sender, CommandEventArgs e)
        {
            // The command argument is the feed address. sURL is not changed here, so getConfigURL
            // still uses the URL from the query string.
            string url = e.CommandArgument.ToString();
            try
            {
                setValues(url);
            }
            catch
            {
                this.lblError.Text = this.ocr["There was an error retrieving the Newsfeed."];
                this.rptAvailablePosts.Visible = false;
                this.tdNoFields.Visible = true;
                this.tdTitleDesc.Visible = false;
            }
        }

        protected bool GetDescVisible()
        {
            return !noDescription;
        }

        /// <summary>
        /// Returns an empty string instead of casting when the posts have no description column, so
        /// bindings need not test for it.
        /// </summary>
        protected string GetDescription(object o)
        {
            return noDescription ? String.Empty : (string)o;
        }

        protected string getConfigURL()
        {
            // Passes the current feed address so RssConfig's Finished link can return to the same
            // feed.
            return ocr.AppPath("officeportal/rss/rssconfig.aspx?URL=" + sURL);
        }

        protected void grdAvailableChannels_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.grdAvailableChannels.PageIndexChanged += new GridPageChangedEventHandler(this.grdAvailableChannels_PageIndexChanging);
        }
    }
}
