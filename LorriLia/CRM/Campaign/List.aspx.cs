/*
 * Shows the campaign list grid with a saved filter, search field and sort that are remembered per
 * user in the CRM user profile. The first request builds a MetaQueryString from the request, keeps
 * it in ViewState and primes the filter, search and sort controls from the profile. Postbacks
 * restore that object from ViewState instead. Page_Load writes the current search field, filter
 * and sort back to the profile and hands the query to the grid. Page_PreRender applies a clicked
 * search, chooses between the grid and the empty-screen panel, and builds the filter edit and copy
 * links.
 */
#region USING DIRECTIVES

using System;
using System.Text;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.UserControl;
using Telerik.Web.UI;
using LorriLia.General.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

#endregion USING DIRECTIVES

namespace LorriLia.CRM.Campaign
{
	public class List : OCPage
	{
		protected string helpurl = string.Empty;
		/// <summary>
		/// Combo item found for the profile's last filter in SetupFilterDropDown; null when that
		/// filter is no longer listed.
		/// </summary>
		private RadComboBoxItem rbi = null;
		/// <summary>
		/// Current list query (entity, group, filter, search and sort). It is created once and then
		/// carried across postbacks in ViewState, so every handler in a request works on the same
		/// instance.
		/// </summary>
		private MetaQueryString mqs;
		protected OCResources ocr;
		protected Menus menuup;
		protected Metagrid grdData;
		protected Notify notifyMsg;
        protected GeneralUserProfile gup;
        private CRMUserProfile crmup;
        protected General.Metabase.MetaSearch metaSearch;
		#region WEB FORM DESIGNER CONTROLS

		protected Notfound notFound;
		protected HtmlHead head;
		protected HtmlForm Form1;
		protected OCScriptManager ScriptManager1;
		protected HtmlGenericControl barSticky;
		protected HtmlGenericControl filterBox;
		protected OCCombobox ddlFilters;
		protected HyperLink hypNew;
		protected HyperLink hypEdit;
		protected HyperLink hypCopy;
		#endregion
        protected ToolTip toolTipTag;
        protected LorriLia.General.QuickHelp quickhelp1;
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
		#region WEB FORM DESIGNER GENERATED CODE

		/// <summary>
		/// Child controls initialise first, so Menus has already added its buttons when
		/// menuup.Select(1) runs here. The New/Import button is shown only to users allowed to
		/// create campaigns.
		/// </summary>
		protected void Page_Init(object sender, EventArgs e)
		{
			ProfileDB profileDb = new ProfileDB();
			ocr = new OCResources();
            
			// Set the grid and search settings
			menuup.Select(1);
            SetToolTips(); 


            SetLastVisitedApplicationId(Constants.ApplicationType.Crm);
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.CreateCampaign);
          
		}

        private void SetToolTips()
        {
            toolTipTag.SetInformation("", "<div style='margin:5px'>\r\n             Some tips on multiple word search:\r\n                                                <ul style='padding: 0px; margin: 13px;'>\r\n                                                    <li>SPACE between two words will match when both words are present.<br />\r\n                                                        e.g. <b>John Doe</b> </li>\r\n                                                    <li>COMMA between two words will match when any word is present.<br />\r\n                                                        e.g. <b>GA, Manager</b> </li>\r\n                                                </ul></div>\r\n                ");
        }
		/// <summary>
		/// Page Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Load(object sender, EventArgs e)
		{
            ProfileDB profileDB = new ProfileDB();
            // Both profiles are reloaded on every request; crmup is changed below and saved back
            // at the end of Page_Load.
            gup = profileDB.GetGeneralUserProfile(SessionSettings.UserId);

            crmup = profileDB.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, 
                Constants.ApplicationType.Crm);
			
			if(!IsPostBack)
			{
                mqs = new MetaQueryString(this, SessionSettings.GroupId);
                // ViewState keeps this object for postbacks, so MetaQueryString must be
                // serializable.
                ViewState["mqs"] = mqs;

                StringBuilder nUrl = new StringBuilder();


                // The New filter link opens the filter editor without a filter id, for this entity
                // and group.
                nUrl.Append(ocr.AppPath("crm/filter.aspx"));
				nUrl.Append("?mid=" + ((int)mqs.Me).ToString());
				nUrl.Append("&eid=" + mqs.ExternalId.ToString());
				hypNew.NavigateUrl = nUrl.ToString();
				// Order matters here. SetupFilterDropDown may replace mqs.FilterId from the
				// profile, and SetupSearchDropDown and SetupSortField read crmup values before
				// Page_Load overwrites them further down.
				SetupFilterDropDown(mqs);
				SetupSearchDropDown(mqs);	 
				SetupSortField(mqs);	
				
			}
			else
			{
                mqs = (MetaQueryString)ViewState["mqs"];
                // On postback the search control reloads its field list for the restored entity
                // and group.
                metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);
			}

            // The profile follows the user's current search field and filter combo choice on every
            // request.
            crmup.LastVisitedSearchField = metaSearch.SelectedSearchId;
            crmup.LastVisitedFilterFieldId = Convert.ToInt32(ddlFilters.SelectedValue);

            // if previous filter is differet from this filter then set sort field and direction
            if (crmup.LastVisitedFilterFieldId != mqs.FilterId)
            {
                // Example: with mqs.FilterId 5 and 'Starred Campaigns' (-2) now selected, FilterId
                // becomes -2 and the sort falls back to NotAvailable, descending. A sort chosen
                // under the old filter is therefore not carried over.
                mqs.FilterId = crmup.LastVisitedFilterFieldId;
                mqs.OrderId = LorriLia.Utils.Constants.NotAvailable;
                mqs.IsDescending = true;
            }

            crmup.LastVisitedSortingName = mqs.OrderId;
            crmup.LastVisitedSortIsDescending = mqs.IsDescending;

            // The profile is saved on every request, including postbacks that only page or sort
            // the grid.
            profileDB.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmup, Constants.ApplicationType.Crm);

            // Index 0 is 'All Campaigns'. Any later row marks the grid filtered, including the
            // built-in Starred and New Filter rows.
            grdData.IsFiltered = (ddlFilters.SelectedIndex > 0) ? true : false;
			grdData.FilterId = Convert.ToInt32(mqs.FilterId);
			
			LoadDataGrid();
				
			menuup.Me = mqs.Me;
			menuup.ExternalId = mqs.ExternalId;

			helpurl = Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.list");
			quickhelp1.Title = "How to Design and Send Campaigns";
			quickhelp1.QuickHelpID = 22;
			quickhelp1.IsFancyBoxUsed = true;
			SetFramework(true, (int)Constants.ApplicationType.Crm, menuup.GetMenuItem(1).Text, helpurl, "");

		    btnList.AddNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/Campaign/new.aspx"));
            btnList.ImportNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/ImportExport.aspx"));

		}

		/// <summary>
		/// Runs after postback events, so a filter change has already reloaded the grid.
		/// ShowEmptyScreen runs before SearchCampaigns, so it sees mqs as it stood before a search
		/// clicked in this request is applied.
		/// </summary>
		protected void Page_PreRender(object sender, System.EventArgs e)
        {
            ShowEmptyScreen();
            activityStream.ApplicationType = (int)Constants.ApplicationType.RecurringCampaign;
            SearchCampaigns();
            



            // A one-character search stays in mqs but is not shown back in the search box.
            metaSearch.SearchString = mqs.SearchStr.Length == 1 ? "" : mqs.SearchStr; 
            // Edit and Copy appear only for saved filters, which have positive ids; the built-in
            // rows use -1 and -2.
            this.hypEdit.Visible = this.hypCopy.Visible = (mqs.FilterId > 0) ? true : false;

            StringBuilder filterUrl = new StringBuilder();
            filterUrl.Append(ocr.AppPath("crm/filter.aspx?"));
            filterUrl.Append("id=" + mqs.FilterId.ToString());
            filterUrl.Append("&mid=" + ((int)mqs.Me).ToString());
            filterUrl.Append("&eid=" + mqs.ExternalId.ToString());
            hypEdit.NavigateUrl = filterUrl.ToString();
            // The copy link is the edit link plus copy=1, so it has to be built after hypEdit
            // takes its URL.
            filterUrl.Append("&copy=1");
            hypCopy.NavigateUrl = filterUrl.ToString();
            btnList.AddButtonTooltip = "Create a New Campaign";
            btnList.ImportButtonVisible = false;


           

            // filterBox is hidden only when the grid shows no search box and filter value -1 ('All
            // Campaigns' or '--New Filter--') is active.
            if (grdData.IsShowSearchBox == true)
            {
            }
            else
            {
                if (mqs.FilterId == -1)
                {
                    filterBox.Visible = false;
                }
            }


		}
        private void SetNotFound()
        {
            notFound.ButtonText = "New Campaign";
            notFound.NotFoundTitle = "Enter your first Campaign";
            notFound.NotFoundDescription = SessionSettings.IsAllowed(AccessFunction.CreateCampaign)
                                               ? "Campaigns can be leads, prospects or anyone who you do business with."
                                               : "You do not have permission to create Campaign. Please contact your System Administrator";
            notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/campaign/new.aspx"));
        }
       
        #region MISCELLANEOUS FUNCTIONS

        /// <summary>
        /// The empty-screen panel replaces the grid only when nothing narrows the list (empty
        /// search, filter -1) and the grid reports no rows. The New button on that panel also needs
        /// create permission.
        /// </summary>
        private void ShowEmptyScreen()
        {
            notFound.ShowButton = false;
            notFound.ShowOtherButton = false;
            if (mqs.SearchStr == string.Empty && mqs.FilterId == -1 && !grdData.IsDataInList)
            {
                grdData.Visible = false;
                barSticky.Visible = false;
                notFound.Visible= true;
                if (SessionSettings.IsAllowed(AccessFunction.CreateCampaign))
                {
                    notFound.ShowButton = true;
                    
                }
            }
            else
            {
                grdData.Visible = true;
                barSticky.Visible = true;
                notFound.Visible = false;
                notFound.ShowButton = false;
            }
        }



        /// <summary>
        /// Hands the current mqs to the grid and refreshes the not-found panel texts. The filter
        /// and search handlers call grdData.LoadInitialize after this.
        /// </summary>
        private void LoadDataGrid()
        {
                    grdData.Mqs = mqs;        
 SetNotFound();
        }
        
        /// <summary>
        /// The profile's last search field wins. Otherwise mqs.SearchId is used, with any negative
        /// id mapped to "0".
        /// </summary>
        private void SetupSearchDropDown(MetaQueryString mqs)
        {
            metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);

            if (crmup.LastVisitedSearchField != string.Empty)
            {
                metaSearch.SelectedSearchId = crmup.LastVisitedSearchField;
            }
            else
            {
              if (mqs.SearchId < 0)    
				metaSearch.SelectedSearchId="0";
              else  
                 metaSearch.SelectedSearchId = mqs.SearchId.ToString();
            }
        }

        /// <summary>
        /// Builds the filter combo from the saved filters, with three fixed rows in front: index 0
        /// 'All Campaigns' (-1), index 1 'Starred Campaigns' (-2) and index 2 '--New Filter--'
        /// (-1). Both -1 rows share a value, so ddlFilters_SelectedIndexChanged tells them apart by
        /// item text.
        /// </summary>
        private void SetupFilterDropDown(MetaQueryString mqs)
        {
            DataTable dtFilterNames = new MetaFilterDB().GetFilterList(mqs.Me, mqs.ExternalId, SessionSettings.UserId); 
            DataRow drow = dtFilterNames.NewRow();
            drow["filterId"] = -1;
            drow["filterName"] = ocr["Filter: All Campaigns"];
            dtFilterNames.Rows.InsertAt(drow, 0);
            DataRow drowstarred = dtFilterNames.NewRow();
            drowstarred["filterId"] = -2;
            drowstarred["filterName"] = ocr["Filter: " + "Starred Campaigns"];
            dtFilterNames.Rows.InsertAt(drowstarred, 1);
            DataRow drowNew = dtFilterNames.NewRow();
            drowNew["filterId"] = -1;
            drowNew["filterName"] = ocr["--New Filter--"];
            dtFilterNames.Rows.InsertAt(drowNew, 2);

            ddlFilters.DataSource = dtFilterNames.DefaultView;
            ddlFilters.DataValueField = "filterId";
            ddlFilters.DataTextField = "filterName";
            ddlFilters.DataBind();

            // Defaults to All Campaigns, then switches to the profile's last filter if the combo
            // still lists it. Otherwise mqs.FilterId keeps its value from the request.
            ddlFilters.SelectedIndex = 0;


                rbi = ddlFilters.Items.FindItemByValue(crmup.LastVisitedFilterFieldId.ToString());
                if (rbi != null)
                {
                    ddlFilters.ClearSelection();
                    rbi.Selected = true;
                    mqs.FilterId = crmup.LastVisitedFilterFieldId;
                }
        }

        /// <summary>
        /// Only a query without its own order takes the profile's sort. A query that brings a
        /// different sort has it copied into crmup.
        /// </summary>
        private void SetupSortField(MetaQueryString mqs)
        {
            if (mqs.OrderId == LorriLia.Utils.Constants.NotAvailable)
            {
                mqs.OrderId = crmup.LastVisitedSortingName;
                mqs.IsDescending = crmup.LastVisitedSortIsDescending;
            }


            if (crmup.LastVisitedSortingName != mqs.OrderId)
            {
                crmup.LastVisitedSortingName = mqs.OrderId;
                crmup.LastVisitedSortIsDescending = mqs.IsDescending;
            }
        }
		

		/// <summary>
		/// On postback this runs after Page_Load. Clearing the search and setting OrderId to -1
		/// restarts the list under the new filter.
		/// </summary>
		protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
		{
			mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
			metaSearch.SearchString = string.Empty;
		    mqs.OrderId = -1;
		    ViewState["mqs"]= mqs;
            
            // Compares against the literal item text. Response.Redirect ends the request here, so
            // the grid is not reloaded for this choice.
            if (e.Text == "--New Filter--")
			{
				StringBuilder strUrl = new StringBuilder();
				strUrl.Append(ocr.AppPath("crm/filter.aspx?"));
				strUrl.Append("id=" + mqs.FilterId.ToString());
				strUrl.Append("&mid=" + ((int)mqs.Me).ToString());
				strUrl.Append("&eid=" + mqs.ExternalId.ToString());
				Response.Redirect(strUrl.ToString());
			}
            
            // As on page load, every row after "All Campaigns" (index 0) marks the grid filtered,
            // "Starred" included.
            if (ddlFilters.SelectedIndex > 0)
            {
                ViewState["IsFiltered"] = true;
                grdData.IsFiltered = true;
            }
            else
            {
                ViewState["IsFiltered"] = false;
                grdData.IsFiltered = false;
            }
		    
            LoadDataGrid();

		    grdData.LoadInitialize();
		}


		/// <summary>
		/// Does nothing unless the search control reports a click. On a click, the search text,
		/// search field and current filter replace those in mqs and the sort resets. A
		/// one-character search clears the box and shows notifyMsg.
		/// </summary>
		protected void SearchCampaigns()
		{
			if(metaSearch.IsSearchClicked)
			{
				mqs.IsAlphabeticSearch = false;

				mqs.SearchStr = metaSearch.SearchString;
				if(mqs.SearchStr.Length == 1)
				{
					metaSearch.SearchString = string.Empty;
					notifyMsg.Visible = true;
				}
				else 
					notifyMsg.Visible = false;
				
				mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
				mqs.SearchId = Convert.ToInt32(metaSearch.SelectedSearchId);
                mqs.OrderId = -1;
                ViewState["mqs"] = mqs;
			    LoadDataGrid();
                grdData.LoadInitialize();
			}
		}
        #endregion


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.ddlFilters.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlFilters_SelectedIndexChanged);
		}
		#endregion
	}
}
