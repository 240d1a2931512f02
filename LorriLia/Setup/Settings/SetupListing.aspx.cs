/*
 * Builds the All Settings page from the AllSettings.xml resource. Each permitted Setting section
 * becomes HTML in its own Literal, and every link it writes is also added as a row to an in-memory
 * table. That table feeds the search auto-complete box, the recently visited list and the redirect
 * when a search entry is picked. Page_Load fills the table in a fixed order: Organization for
 * admins, Entire Site for owners, then My Account. Only after that does it build the recent list,
 * because recent links are looked up among rows already added. Links left out by permission
 * therefore never reach search or the recent list.
 */
using System;
using System.Data;
using LorriLia.Utils;
using System.Web;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl.Framework;

namespace LorriLia.Setup.Settings
{
	/// <summary>
	/// Summary description for AllSettings.
	/// </summary>
	public class AllSettings : LorriLia.General.OCPage
    {
		/// <summary>
		/// The cast in Page_Init requires this page's master to be a SetupMaster.
		/// </summary>
		protected master.SetupMaster master;
		protected OCResources ocr;
        protected LorriLia.BusinessLayer.Framework.Profile.SettingsUserProfile settingsUserProfile;
		private LorriLia.DBLayer.Framework.ProfileDB _profileDb;
		/// <summary>
		/// This table is filled as a side effect of CreateLinkRow and read by RecentlyVisitedLinks
		/// and SearchSettings_EntryAdded.
		/// </summary>
		private DataTable _dtAllSettings;
        private string _xpath;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm form;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager;
		protected Telerik.Web.UI.RadAutoCompleteBox searchSettings;
		protected System.Web.UI.HtmlControls.HtmlGenericControl recentVisit;
		protected System.Web.UI.WebControls.Literal litRecentlyVisit;
		protected System.Web.UI.HtmlControls.HtmlGenericControl orgSetting;
		protected System.Web.UI.WebControls.Literal litOrg;
		protected System.Web.UI.HtmlControls.HtmlGenericControl entireSite;
		protected System.Web.UI.WebControls.Literal litSite;
		protected System.Web.UI.HtmlControls.HtmlGenericControl myAccount;
		protected System.Web.UI.WebControls.Literal litAccount;
		 
		protected void Page_Load(object sender, System.EventArgs e)
		{
            if (Request.QueryString["isRefresh"] == "1")
            {
                OCHtmlControls.ReloadParentOnStart(Page);
            }

            // The table is rebuilt on every request, postbacks included, so it always reflects the
            // current user's permissions.
            _dtAllSettings = DefineTable();
			// The search box gets the same table object while it is still empty; rows added below
			// by CreateLinkRow are part of that object.
			searchSettings.DataSource = _dtAllSettings;

			// ocr here is the instance created in Page_Init, which runs before Page_Load.
			System.Xml.XPath.XPathDocument xmlDoc = new System.Xml.XPath.XPathDocument(ocr.ResourceDiskPath("AllSettings.xml"));

			ManagePermission(xmlDoc);
			_xpath = "Settings/Setting[@type='My Account']";
			CreateSetting(xmlDoc, _xpath, litAccount);

			// Recently visited links
			RecentlyVisitedLinks();

		}

		/// <summary>
		/// Admin rows go in before owner rows. Lookups by Id take the first matching row, so if an
		/// id appears in more than one section, the earlier section wins.
		/// </summary>
		private void ManagePermission(System.Xml.XPath.XPathDocument xmlDoc)
		{
			ManageAdminPermission(xmlDoc);
			ManageOwnerPermission(xmlDoc);
		}

		// Onwer Permission
		private void ManageOwnerPermission(System.Xml.XPath.XPathDocument xmlDoc)
		{
			// The owner flag is read from the database for the session user on every load.
			bool IsOwner = new LorriLia.DBLayer.Account.AccountDB().GetAccountUserInfo(SessionSettings.UserId).IsOwner;
			
			if (IsOwner)
			{
				string _xpath = "Settings/Setting[@type='Entire Site']";
				CreateSetting(xmlDoc, _xpath, litSite);
			}
			else
				entireSite.Visible = false;
		}

        // Admin Permission
		private void ManageAdminPermission(System.Xml.XPath.XPathDocument xmlDoc)
		{
			if (SessionSettings.IsAdmin)
			{
				string _xpath = "Settings/Setting[@type='Organization']";
				CreateSetting(xmlDoc, _xpath, litOrg);
			}
			else
				orgSetting.Visible = false;
		}

		/// <summary>
		/// Columns added without a type are strings. NameAndHelp holds the name and the help text
		/// joined by one space.
		/// </summary>
		private DataTable DefineTable()
		{
			System.Data.DataTable dtAllSettings = new DataTable();
			dtAllSettings.Columns.Add("Id");
			dtAllSettings.Columns.Add("Url");
			dtAllSettings.Columns.Add("Name");
			dtAllSettings.Columns.Add("Help");
			dtAllSettings.Columns.Add("NameAndHelp");
			dtAllSettings.Columns.Add("IsNew");

			return dtAllSettings;
		}

		/// <summary>
		/// For each stored id that matches a row already in the table, appends a link, following
		/// the stored order. Ids with no row, such as links from a hidden section, are skipped
		/// silently. With no stored list, only the empty wrapper div is written. The result is both
		/// returned and assigned to litRecentlyVisit.Text.
		/// </summary>
		protected string RecentlyVisitedLinks()
		{

			string[] strArrayLastVisitedLinkIds = GetLastVisitedLinkIds();
			System.Text.StringBuilder sbFrame = new System.Text.StringBuilder();

			sbFrame.Append("<div class='content row'>");

			if (strArrayLastVisitedLinkIds != null)
			{
				foreach (string strVisitedLinkId in strArrayLastVisitedLinkIds)
				{
					DataRow[] drNewArr = _dtAllSettings.Select("Id = '" + strVisitedLinkId + "'");

					if (drNewArr.Length != 0)
					{
						// CreateLink also writes litRecentlyVisit.Text, but the assignment after
						// the loop replaces it with the whole block. "isNew" still finds the IsNew
						// column because DataRow column lookup ignores case.
						sbFrame.AppendFormat(CreateLink(litRecentlyVisit, drNewArr[0]["Name"].ToString(), drNewArr[0]["Url"].ToString(), drNewArr[0]["Id"].ToString(), drNewArr[0]["Help"].ToString(), drNewArr[0]["isNew"].ToString()));
					}
				}
			}
			sbFrame.Append("</div>");
			return litRecentlyVisit.Text = sbFrame.ToString();
		}

		private string[] GetLastVisitedLinkIds()
		{
			_profileDb = new LorriLia.DBLayer.Framework.ProfileDB();
			// The loaded profile is kept in the settingsUserProfile field.
			settingsUserProfile = _profileDb.GetSettingsUserProfile(SessionSettings.UserId, LorriLia.Utils.Constants.NotAvailable);

			string _strLastVisitedLinks = settingsUserProfile.LastVisitedLinks;

			string[] strArrayLastVisitedLinkIds = null;
			if (_strLastVisitedLinks != null)
			{
				// Trim(',') removes only leading and trailing commas. For example, ",12,7,"
				// becomes "12,7" and splits into "12" and "7". "12,,7" still yields an empty id,
				// which matches no row.
				_strLastVisitedLinks = _strLastVisitedLinks.Trim(',');
				strArrayLastVisitedLinkIds = _strLastVisitedLinks.Split(',');
			}

			return strArrayLastVisitedLinkIds;
		}

		/// <summary>
		/// For each node the xpath matches, wraps that node's category columns in content and row
		/// divs. lit.Text is reassigned after each node, so it ends up holding all matched
		/// sections. If nothing matches, lit.Text is left unchanged.
		/// </summary>
		protected void CreateSetting(System.Xml.XPath.XPathDocument xmlDoc, string xpath, System.Web.UI.WebControls.Literal lit)
		{
			System.Text.StringBuilder sbFrame = new System.Text.StringBuilder();
			
			System.Xml.XPath.XPathNodeIterator nodeIter = xmlDoc.CreateNavigator().Select(xpath );
			while(nodeIter.MoveNext())
			{
				string strCategoryTitle = nodeIter.Current.GetAttribute("type", "");
				
				sbFrame.Append("<div class='content'>");
				sbFrame.Append("<div class='row'>");
				// CreateCategorycolumn also sets lit.Text, but the assignment just below
				// overwrites it with the accumulated frame.
				sbFrame.AppendFormat(CreateCategorycolumn(nodeIter.Current, lit));
				sbFrame.Append("</div>");
				sbFrame.Append("</div>");
				lit.Text = sbFrame.ToString();
			}
		}

		/// <summary>
		/// Writes one column per Category child. The column's heading shows the type attribute, and
		/// the icon attribute becomes the heading's CSS class; both values are inserted as they
		/// are.
		/// </summary>
		protected string CreateCategorycolumn(System.Xml.XPath.XPathNavigator navSetting, System.Web.UI.WebControls.Literal lit)
		{
			System.Text.StringBuilder sbFrame = new System.Text.StringBuilder();
			
			System.Xml.XPath.XPathNodeIterator nodeIter = navSetting.Select("Category");
			while(nodeIter.MoveNext())
			{
				string strCategoryTitle = nodeIter.Current.GetAttribute("type", "");
				string icon = nodeIter.Current.GetAttribute("icon", "");

				sbFrame.Append("<div class='column'>");
				sbFrame.Append("<h3 class=\""+ icon+"\">&nbsp;&nbsp;" +  strCategoryTitle + "</h3>");
				sbFrame.Append("<div>");
				sbFrame.AppendFormat(CreateLinkRow(nodeIter.Current, lit));
				sbFrame.Append("</div>");
				sbFrame.Append("</div>");
			}
			return lit.Text = sbFrame.ToString();
		}

		/// <summary>
		/// For each Link child, adds a search row to the table and appends the link's list item, so
		/// every visible link is also searchable.
		/// </summary>
		protected string CreateLinkRow(System.Xml.XPath.XPathNavigator navCategory, System.Web.UI.WebControls.Literal lit)
		{
			System.Text.StringBuilder sbFrame = new System.Text.StringBuilder();

			sbFrame.Append("<ul>");
			System.Xml.XPath.XPathNodeIterator nodeIter = navCategory.Select("Link");
			while(nodeIter.MoveNext())
			{
				string id = nodeIter.Current.GetAttribute("id", "");
				// Link id 39 is kept only when AppSettings.BoxVersion is set. Skipping it here
				// also keeps it out of the table, and therefore out of search and the recent list.
				if (id == "39" && !AppSettings.BoxVersion)
					continue;

				// Search Settings
				DataRow dr = _dtAllSettings.NewRow();
				dr["Id"] = id;
				string url = nodeIter.Current.GetAttribute("url","");
				dr["Url"] = url;
				string help = nodeIter.Current.GetAttribute("help","");
				dr["Help"] = help;
				string name = nodeIter.Current.GetAttribute("name","");
				dr["Name"] = name;
				dr["NameAndHelp"] = name + " " +help;
				string isNew = nodeIter.Current.GetAttribute("isNew","");
				dr["IsNew"] = isNew;
				_dtAllSettings.Rows.Add(dr);

				sbFrame.AppendFormat(CreateLink(lit, name, url, id, help, isNew));
			}
			sbFrame.Append("</ul>");
			return lit.Text = sbFrame.ToString();
		}

		/// <summary>
		/// Builds one list item. The result is both returned and assigned to lit.Text.
		/// </summary>
		private string CreateLink(System.Web.UI.WebControls.Literal lit, string linkName, string linkUrl, string linkId, string linkHelp, string isNew)
		{
			System.Text.StringBuilder sbFrame = new System.Text.StringBuilder();

			//To Pass Request Id along with to link
			if (linkId == "28")
			{
				// Link 28 ignores its XML url. BoxVersion selects License.aspx, otherwise
				// AccountingAvailable selects accountInfo.aspx, and otherwise PartnerLicense.aspx
				// is used.
				if (AppSettings.BoxVersion)
				{
					linkUrl = ocr.AppPath("Setup/Site/License.aspx");
				}
				else if (AppSettings.AccountingAvailable)
				{
					 linkUrl = ocr.AppPath("Setup/Site/accountInfo.aspx");
				}
				else
				{
					 linkUrl = ocr.AppPath("Setup/Site/PartnerLicense.aspx");
				}

				linkUrl = linkUrl + "?id=" + linkId;
			}
			else
			{
			   if (linkId == "39" && !AppSettings.BoxVersion)
				   	return string.Empty;
	
				// A query-string value whose key equals the link id is appended to the url; a
				// missing value adds nothing. For example, url "Setup/Site/X.aspx" with id "12"
				// becomes '<AppPath of Setup/Site/X.aspx>?id=12', attribute-encoded and wrapped in
				// single quotes.
				linkUrl = "'" + HttpUtility.HtmlAttributeEncode(ocr.AppPath(linkUrl + Request.QueryString[linkId]) + "?id=" + linkId) + "'";
			}

			sbFrame.Append(@"<li style='margin-bottom: 8px;'>
                                    <a href= " + linkUrl + " title= '" + linkHelp + "'>" + linkName + "</a>");
			// Only the exact lowercase "true" adds the New! badge; "True" does not.
			if (!string.IsNullOrEmpty(isNew) && isNew == "true")
			{
				sbFrame.Append("&nbsp;<sup class=\"oc-new f-x-small\">New!</sup>");
			}
			sbFrame.Append("</li>");

			return lit.Text = sbFrame.ToString();
		}

		/// <summary>
		/// The picked entry's Value is a link Id. Page_Load runs before postback events, so the
		/// table has already been rebuilt for this request when it is searched here.
		/// </summary>
		private void SearchSettings_EntryAdded(object sender, Telerik.Web.UI.AutoCompleteEntryEventArgs e)
		{
			DataRow[] drArr = _dtAllSettings.Select("Id='" + e.Entry.Value + "'");
			Response.Redirect(ocr.AppPath(drArr[0]["Url"]?.ToString() + "?id=" + e.Entry.Value));
		}

		protected void Page_Init(object sender, System.EventArgs e)
		{

            Session["UrlReferrer"] = null;   // To set Divisions.aspx variable for preserving the previous selected Department - PMC276021
			// The cast throws if the page's master is not a SetupMaster.
			this.master = (LorriLia.Setup.master.SetupMaster)this.Master;

			ocr = new OCResources();

			SetHelpPage("All Settings", LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.html#lorrilia_settings"));
			SetBodyStyle(Body);
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers, including the search box's EntryAdded, are wired before base.OnInit raises
			// Init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
				this.Init += new System.EventHandler(this.Page_Init);
				this.Load += new System.EventHandler(this.Page_Load);
				this.searchSettings.EntryAdded += new Telerik.Web.UI.AutoCompleteEntryEventHandler(this.SearchSettings_EntryAdded);
		}
		#endregion
	}
}
