/*
 * Builds a list of shareable features for the customer portal admin, grouped by application and
 * then by feature category. Page_Load reads an optional aid query value that narrows the list to
 * one application. LoadData then filters the app/feature table and fills CatFeatureMap with one
 * "appName~category" key per group, each mapped to that group's rows, and binds a distinct list of
 * app names to repApps. Three nested repeater levels follow. Each app item binds the map keys that
 * start with its name, and each key item shows its rows either under a collapsible category header
 * or as a flat list. Each row becomes a link to ShareItem.aspx or AddEditItem.aspx, depending on
 * featureId. The ItemCreated handlers attach the inner repeaters' events before the DataBind calls
 * that raise them.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Extranet;
using Menus = LorriLia.Extranet.Admin.Menus;
using LorriLia.CustomerPortal;
using LorriLia.Utils;
using System.Collections.Generic;
using BLF = LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Extranet;

namespace LorriLia.CustomerPortal.Admin
{
	/// <summary>
	/// Summary description for AddItem.
	/// </summary>
	public class AddItem : LorriLia.General.OCPage
	{
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
	    protected Localize loc1;
	    protected Repeater repApps;
        protected OCResources ocr = null;
        /// <summary>
        /// Stays NotAvailable unless the aid query string is present, in which case only that
        /// application's rows are kept.
        /// </summary>
        private int AppId = Constants.NotAvailable;
	    /// <summary>
	    /// The key is appName + "~" + featureCategory, with an empty category when it is DBNull.
	    /// The value is every row of that app and category. LoadData fills it on each request, and
	    /// the two ItemDataBound handlers read it.
	    /// </summary>
	    private Dictionary<string, List<DataRow>> CatFeatureMap = new Dictionary<string, List<DataRow>>();
	    /// <summary>
	    /// Client image URLs for the collapse and expand arrows; imgExpand is the starting
	    /// background of each category header.
	    /// </summary>
	    protected string imgCollapse = string.Empty;
        protected string imgExpand = string.Empty;

		protected void Page_Load(object sender, System.EventArgs e)
		{
            ocr = new OCResources();
			imgCollapse = ocr.ImagePath("icons/small/short-down-arrow.png");
			imgExpand = ocr.ImagePath("icons/small/short-right-arrow.png");
            menuup.Select(3);
            string helpURL = BLF.GetHelpUrl("extranet.understanding_extranet.html#extranet.understanding_extranet.creating_extranet_shares");
            base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, menuup.GetMenuItem(3).Text, helpURL, "");
			
			// Convert.ToInt32 throws on a non-numeric aid, so a malformed value fails the request.
			if (!string.IsNullOrEmpty(Request.QueryString["aid"])) AppId=Convert.ToInt32(Request.QueryString["aid"]);

            // The top menu is shown only in the unfiltered view; any specific aid hides it.
            menuup.Visible=AppId==Constants.NotAvailable;
            
			// Runs on every load, postbacks included, so the repeaters are rebuilt each time.
			LoadData();
		}

        private void LoadData()
	    {
            ExtranetDb db = new ExtranetDb();
            DataTable dt = db.GetAppsAndFeatures();

            List<string> dict = new List<string>();
            List<string> appList = new List<string>();
            // Only apps whose id appears in this byte array are listed. Convert.ToByte on the
            // row's appId throws for an id above 255 rather than skipping it.
            byte[] AppIds = BLF.ApplicationAccess.AppIdByteArray;
            foreach (DataRow dr in dt.Rows)
            {
                if (Array.IndexOf(AppIds, Convert.ToByte(dr["appId"])) == -1)
                    continue;
                if (AppId!=Constants.NotAvailable && AppId!=Convert.ToInt32(dr["appId"])) continue;
                // Rows with appId 31 are always excluded, even when aid asks for 31.
                if (Convert.ToInt32(dr["appId"]) == 31) 
                    continue;
                // When Crystal Reports is unavailable, any row whose category contains "Crystal"
                // is dropped. A DBNull category is tested as the text "NULL", which never matches.
                if (!AppSettings.CrystalReportsAvailable)
                {
                    string catVal = Convert.IsDBNull(dr["featureCategory"]) ? "NULL" : (string)dr["featureCategory"];
                    if (catVal.Contains("Crystal"))
                        continue;
                }

                // Example: app "Calendar" with a DBNull category gives "Calendar~", and with
                // category "Events" gives "Calendar~Events". Later rows of the same group hit the
                // Contains check and are skipped, because the Select below already gathers all of
                // them at once.
                string key = (string)dr["appName"] + "~" + (Convert.IsDBNull(dr["featureCategory"]) ? string.Empty : (string)dr["featureCategory"]);
                if (dict.Contains(key))
                    continue;

                // appList keeps app names in first-seen order, which is the order the outer
                // repeater shows them.
                if (!appList.Contains((string)dr["appName"]))
                    appList.Add((string)dr["appName"]);
                // DataTable.Select filter for the whole group. Single quotes in the category are
                // doubled so a category such as Client's stays a valid filter literal. A DBNull
                // category needs "is NULL" because an equality test never matches null.
                string criteria = Convert.IsDBNull(dr["featureCategory"]) ? "featureCategory is NULL and appId=" + dr["appId"] : "featureCategory ='" + ((string)dr["featureCategory"]).Replace("'", "''") + "' and appId="+dr["appId"];

                dict.Add(key);
                // The new list holds the rows Select returned at this point, one list per key.
                CatFeatureMap.Add(key, new List<DataRow>(dt.Select(criteria)));
            }
            repApps.DataSource = appList;
            repApps.DataBind();            
	    }

	    private void repApps_ItemCreated(object sender, RepeaterItemEventArgs e)
	    {
	        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
	        {
                // The inner repeater's handlers are attached here, in ItemCreated, so they are in
                // place when repApps_ItemDataBound calls its DataBind.
                Repeater repF = e.Item.FindControl("repFeature") as Repeater;
                repF.ItemDataBound += new RepeaterItemEventHandler(repF_ItemDataBound);
                repF.ItemCreated += new RepeaterItemEventHandler(repF_ItemCreated);                
	        }
	    }

        private void repApps_ItemDataBound(object sender, RepeaterItemEventArgs e)
	    {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
	        {	        
                string appName = (string)e.Item.DataItem;
		        List<string> l = new List<string>(CatFeatureMap.Keys);
		        // Picks this app's keys from the map by StartsWith on the app name; the matching
		        // keys become repFeature's data.
		        List<string> keys = l.FindAll(delegate(string str) { return str.StartsWith(appName); });
		        
	            //Bind Key
                Literal litAppName = e.Item.FindControl("litAppName") as Literal;
		        litAppName.Text = appName;
                
                //Bind fectures
                Repeater repFeature = e.Item.FindControl("repFeature") as Repeater;
                repFeature.DataSource = keys;
                repFeature.DataBind();
	        }
	    }

        private void repF_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Both inner repeaters share rep_ItemDataBound, since categorised and
                // uncategorised features render the same link.
                Repeater repCat = e.Item.FindControl("repCat") as Repeater;
                repCat.ItemDataBound += new RepeaterItemEventHandler(rep_ItemDataBound);
                Repeater repNoCat = e.Item.FindControl("repNoCat") as Repeater;
                repNoCat.ItemDataBound += new RepeaterItemEventHandler(rep_ItemDataBound);
            }
        }

        private void repF_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                string key = (string) e.Item.DataItem;
                // Takes the text after the first '~'. For "Calendar~" this is empty, which selects
                // the uncategorised branch.
                string category = key.Substring(key.IndexOf('~') + 1);
                // A named category renders as a header that toggles its feature block, which
                // starts hidden; the flat repNoCat is hidden instead.
                if (category != string.Empty)
                {
                    //Make Feature nested in category
                    Repeater repNoCat = e.Item.FindControl("repNoCat") as Repeater;
                    repNoCat.Visible = false;
                    
                    HtmlGenericControl divCat = e.Item.FindControl("divCat") as HtmlGenericControl;
                    HtmlGenericControl divFeat = e.Item.FindControl("divFeat") as HtmlGenericControl;
                    divCat.InnerHtml = "<a href='#'><b>" + category + "</b></a>";
                    // Toggle is a client script that receives the header and the ClientID of the
                    // feature div it shows or hides.
                    divCat.Attributes.Add("onclick", string.Format("return Toggle(this,'{0}');", divFeat.ClientID));                    
                    divCat.Style.Add("background-image", string.Format("url({0})", imgExpand));
                    divFeat.Style.Add("display", "none");

                    Repeater repCat = e.Item.FindControl("repCat") as Repeater;
                    repCat.DataSource = CatFeatureMap[key];
                    repCat.DataBind();
                }
                else
                {
                    //Make it a feature in un-categorized
                    HtmlGenericControl lstCat = e.Item.FindControl("lstCat") as HtmlGenericControl;
                    // Without a category, the header list is hidden and the rows bind straight
                    // into repNoCat.
                    lstCat.Visible = false;
                    
                    Repeater repNoCat = e.Item.FindControl("repNoCat") as Repeater;
                    repNoCat.DataSource = CatFeatureMap[key];
                    repNoCat.DataBind();
                }
            }
        }

        private void rep_ItemDataBound(object sender, RepeaterItemEventArgs e)
	    {
	        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
	        {
	            HyperLink hypFeature = e.Item.FindControl("hypFeature") as HyperLink;
	            DataRow dr = (DataRow) e.Item.DataItem;
                // featureId 48 and above link to ShareItem.aspx, and lower ids link to
                // AddEditItem.aspx. Both links carry the app id, the feature id and the referrer
                // path and query encoded as base32Url, which AddEditItem passes to its wizard as
                // the cancel target.
                if (Convert.ToInt32(dr["featureId"]) >= 48)
                    hypFeature.NavigateUrl = string.Format("{0}?aid={1}&fid={2}&base32Url={3}",
                                                           ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"),
                                                           dr["appId"], dr["featureId"],
                                                           BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request))
                        );                                                              
                else
                { 
                    hypFeature.NavigateUrl = string.Format("{0}?aid={1}&fid={2}&base32Url={3}",
                                                           ocr.AppPath("CustomerPortal/Admin/AddEditItem.aspx"),
                                                           dr["appId"], dr["featureId"],
                                                           BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request))
                        );                                                               
                }
                // Direct cast, so a DBNull featureName throws here.
                hypFeature.Text = (string) dr["featureName"];
	        }
	    }

		#region Web Form Designer generated code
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
		    this.repApps.ItemDataBound += new RepeaterItemEventHandler(this.repApps_ItemDataBound);
		    this.repApps.ItemCreated += new RepeaterItemEventHandler(this.repApps_ItemCreated);
		}
		#endregion
	}
}
