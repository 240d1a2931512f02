/*
 * Lists competitors in a Metagrid, with a filter dropdown, a search control and per-user memory of
 * filter, search and sort. On first load the query-string context is built and kept in ViewState,
 * the filter and search controls are filled, and the sort is seeded from the CRM user profile; on
 * postback the context comes back from ViewState. Every load then writes the current search,
 * filter and sort into the profile and hands the context to the grid. Filter changes and searches
 * update that shared context and reload the grid. PreRender then chooses between the grid and an
 * empty-list panel and sets the filter edit and copy links.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.CRM.Competitor
{
    public class List : LorriLia.General.OCPage
    {
        #region "Private member variables"

        protected LorriLia.Utils.OCResources ocr;
        private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
        protected string helpurl = string.Empty;
        protected GeneralUserProfile gup;
        /// <summary>
        /// Per-user CRM settings for the Competitors application; read to restore the last filter,
        /// search and sort, and saved back on every load.
        /// </summary>
        private CRMUserProfile crmup;
        /// <summary>
        /// Dropdown item matching the profile's last filter, or null when that filter is not in the
        /// list.
        /// </summary>
        private RadComboBoxItem rbi = null;
        #endregion

        protected Menus menuup;
        protected LorriLia.General.Metabase.Metagrid grdData;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.General.Metabase.MetaSearch metaSearch;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected LorriLia.General.ActivitiesStream activityStream;
        public LorriLia.General.NewImportButton btnList;
        protected LorriLia.UserControl.Notfound notFound;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl barSticky;
        protected System.Web.UI.HtmlControls.HtmlGenericControl filterBox;
        protected LorriLia.Component.Web.UI.OCCombobox ddlFilters;
        protected System.Web.UI.WebControls.HyperLink hypNew;
        protected System.Web.UI.WebControls.HyperLink hypEdit;
        protected System.Web.UI.WebControls.HyperLink hypCopy;

        #region "Events"

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();
            ProfileDB prodb = new ProfileDB();
            menuup.Select(1);
            SetToolTips();
            base.SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors);

            // The add/import button shows only to users allowed to create competitors.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.CompetitorsNew);
        }

        private void SetToolTips()
        {
            toolTipTag.SetInformation("", @"<div style='margin:5px'>
             Some tips on multiple word search:
                    <ul style='padding:0px;margin:13px;' >
                        <li>
                            SPACE between two words will match when both words are present.<br />e.g. <b>John Doe</b>
                        </li>
                        <li>
                            COMMA between two words will match when any word is present.<br />e.g. <b>GA, Manager</b>
                        </li>
                    </ul></div>
                  
                ");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            #region "Initialization"

            ProfileDB prodb = new ProfileDB();
            gup = prodb.GetGeneralUserProfile(LorriLia.Utils.SessionSettings.UserId);
            crmup = prodb.GetCRMUserProfile(LorriLia.Utils.SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors);

            #endregion

            #region "Post Back"

            //if Page is initialized for the first time
            if (!IsPostBack)
            {
                mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);
                // Kept in ViewState so postbacks reuse this context instead of rebuilding it from
                // the query string, which needs the type to be storable in ViewState.
                ViewState["mqs"] = mqs;


                #region hypNew properties
                StringBuilder url = new StringBuilder();
                url.Append(ocr.AppPath("crm/filter.aspx"));
                url.Append("?mid=" + ((int)mqs.Me).ToString());
                url.Append("&eid=" + mqs.ExternalId.ToString());
                hypNew.NavigateUrl = url.ToString();
                #endregion

                #region dropdown filters

                // Page_Load later reads the dropdown's selected value, so the item restored here
                // also decides the grid's filter.
                SetupFilterDropDown(mqs);

                #endregion

                #region dropdown searches

                SetupSearchDropDown(mqs);

                #endregion

                #region Sort

                SetupSortField(mqs);

                #endregion

            }
            else
            //if Page is post back
            {
                mqs = (MetaQueryString)ViewState["mqs"];
                // On postback the search context is loaded again here, because
                // SetupSearchDropDown, which also loads it, runs only on first load.
                metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);
            }
            #region "Profile settings"
            crmup.LastVisitedSearchField = metaSearch.SelectedSearchId;
            // The built-in rows carry -1 (show all, new filter) and -2 (starred); saved filters
            // carry their own ids.
            crmup.LastVisitedFilterFieldId = Convert.ToInt32(ddlFilters.SelectedValue);

            if (crmup.LastVisitedFilterFieldId != mqs.FilterId)     // Changes in the filter
            {
                // A different filter discards the current sort: e.g. switching from filter 7 to -2
                // sets OrderId to NotAvailable and IsDescending to true before both are saved to
                // the profile.
                mqs.FilterId = crmup.LastVisitedFilterFieldId;

                // Reset sort key to default 
                mqs.OrderId = LorriLia.Utils.Constants.NotAvailable;
                mqs.IsDescending = true;
            }
            crmup.LastVisitedSortingName = mqs.OrderId;
            crmup.LastVisitedSortIsDescending = mqs.IsDescending;
            // The profile is saved on every request, first load and postback alike.
            prodb.SetCRMUserProfile(LorriLia.Utils.SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId, crmup, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors);
            #endregion "Profile settings"

            // Only the first row, show all, leaves the grid unfiltered; starred and saved filters
            // count as filtered.
            grdData.IsFiltered = (ddlFilters.SelectedIndex > 0);
            grdData.FilterId = Convert.ToInt32(mqs.FilterId);
            LoadDataGrid();
            #endregion "Post Back"

            #region "Control Parameter"
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.competitors_list.html#competitors.using_competitors.competitors_list");
            base.SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors, menuup.GetMenuItem(1).Text, helpurl, "");
            this.btnList.AddNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/Competitor/new.aspx"));
            this.btnList.ImportNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/ImportExport.aspx"));
            #endregion

        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
           
            // PreRender runs after control events such as ddlFilters_SelectedIndexChanged, so
            // these steps see the context those handlers changed.
            ShowEmptyScreen();
            activityStream.ApplicationType = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CompetitorTransactions;
            #region "Search"
            // Search is applied here rather than in a click handler, by checking
            // metaSearch.IsSearchClicked.
            SearchCompetitors();
            #endregion
            // The built-in rows use -1 and -2, so only saved filters, with positive ids, show the
            // edit and copy links.
            hypEdit.Visible = hypCopy.Visible = (mqs.FilterId > 0) ? true : false;
               
            #region  Edit and Copy link properties
            StringBuilder url;
            url = new StringBuilder();
            url.Append(ocr.AppPath("crm/filter.aspx?"));
            url.Append("id=" + mqs.FilterId.ToString());
            url.Append("&mid=" + ((int)mqs.Me).ToString());
            url.Append("&eid=" + mqs.ExternalId.ToString());
            hypEdit.NavigateUrl = url.ToString();
            // Appended after hypEdit's URL is taken, so copy is the edit URL plus this flag: with
            // FilterId 7, edit gets filter.aspx?id=7&mid=…&eid=… and copy the same with &copy=1.
            url.Append("&copy=1");
            hypCopy.NavigateUrl = url.ToString();
            #endregion
            ddlFilters.ClearSelection();
            // Reselects by the context's filter so the dropdown matches what the grid shows after
            // any handler changed it.
            ddlFilters.SelectedValue = mqs.FilterId.ToString();
            btnList.ImportButtonVisible = false;
            btnList.AddButtonTooltip = "Create a New Competitors";
            if (!grdData.IsShowSearchBox)
            {
                // The filter box is hidden only when the grid has no search box and show all is
                // chosen.
                if (mqs.FilterId == -1)
                {
                    filterBox.Visible = false;
                }
            }

        }

        #endregion "Events"

        #region Private Methods
        #region EmptyScreen
        private void SetNotFound()
        {
            notFound.ButtonText = "New Competitor";
            notFound.NotFoundTitle = "Enter your first Competitor";
            notFound.NotFoundDescription = SessionSettings.IsAllowed(AccessFunction.CompetitorsNew) ? "Competitors can be leads, prospects or anyone who you do business with." : "You do not have permission to create Competitor. Please contact your System Administrator";
            notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/competitor/new.aspx"));
        }

        private void ShowEmptyScreen()
        {
            notFound.ShowButton = false;
            notFound.ShowOtherButton = false;
            // The empty panel replaces the grid only for an unsearched, unfiltered list with no
            // rows; an empty search or filter result keeps the grid visible.
            if (mqs.SearchStr == string.Empty && mqs.FilterId == -1 && grdData.IsDataInList == false)
            {
                this.grdData.Visible = false;
                barSticky.Visible = false;
                notFound.Visible = true;
                notFound.ShowButton = true;
                // The second not-found button appears only for users allowed to create
                // competitors.
                if ((LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.CompetitorsNew)))
                {
                    notFound.ShowButton = true;
                    notFound.ShowOtherButton = true;
                }
            }
            else
            {
                this.grdData.Visible = true;
                barSticky.Visible = true;
                notFound.Visible = false;
                notFound.ShowButton = false;
            }

        }
        #endregion

        /// <summary>
        /// Hands the current context to the grid and refreshes the not-found texts and link;
        /// callers that change the context call it again.
        /// </summary>
        private void LoadDataGrid()
        {
            grdData.Mqs = mqs;
            SetNotFound();
        }

        private void SetupSearchDropDown(MetaQueryString mqs)
        {
            metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);

            if (crmup.LastVisitedSearchField != string.Empty) // restores last search session
            {
                metaSearch.SelectedSearchId = crmup.LastVisitedSearchField;
            }
            else
            {
                // With no remembered field, a negative query-string SearchId falls back to "0":
                // e.g. -1 selects "0" and 4 selects "4".
                if (mqs.SearchId < 0) metaSearch.SelectedSearchId = "0";
                else metaSearch.SelectedSearchId = mqs.SearchId.ToString();
            }
        }

        private void SetupFilterDropDown(MetaQueryString mqs)
        {
            // Saved filters for this entity and user; three built-in rows are put in front of them
            // below.
            DataTable filterList = new MetaFilterDB().GetFilterList(mqs.Me, mqs.ExternalId, LorriLia.Utils.SessionSettings.UserId);

           
            // Resulting order: row 0 show all (-1), row 1 starred (-2), row 2 new filter (-1),
            // then the saved filters.
            DataRow myRow = filterList.NewRow();
            myRow["filterId"] = -1;
            myRow["filterName"] = ocr["Filter:  Show all Competitors"];
            filterList.Rows.InsertAt(myRow, 0);

          
            DataRow starredRow = filterList.NewRow();
            starredRow["filterId"] = -2;
            starredRow["filterName"] = ocr["Filter:  Show Starred Competitors"];
            filterList.Rows.InsertAt(starredRow, 1);
         

            // Shares -1 with the show-all row; ddlFilters_SelectedIndexChanged tells it apart by
            // its text.
            DataRow newRow = filterList.NewRow();
            newRow["filterId"] = -1; 
            newRow["filterName"] = ocr["--New Filter--"];
            filterList.Rows.InsertAt(newRow, 2);

            ddlFilters.DataSource = filterList.DefaultView;
            ddlFilters.DataValueField = "filterId";
            ddlFilters.DataTextField = "filterName";
            ddlFilters.DataBind();
            // Show all is the default and stays selected when the remembered filter is not found.
            ddlFilters.SelectedIndex = 0;

            rbi = ddlFilters.Items.FindItemByValue(crmup.LastVisitedFilterFieldId.ToString());
            if (rbi != null)
            {
                ddlFilters.ClearSelection();
                rbi.Selected = true;
                mqs.FilterId = crmup.LastVisitedFilterFieldId;
            }

        }
        private void SetupSortField(MetaQueryString mqs)
        {
            // When setting the default order by..
            if (mqs.OrderId == LorriLia.Utils.Constants.NotAvailable)
            {
                // With no sort in the query string, the profile's last sort column and direction
                // are used.
                mqs.OrderId = crmup.LastVisitedSortingName;
                mqs.IsDescending = crmup.LastVisitedSortIsDescending;
            }

            // reset the user profile settings if sorting order changes
            if (crmup.LastVisitedSortingName != mqs.OrderId)
            {
                crmup.LastVisitedSortingName = mqs.OrderId;
                crmup.LastVisitedSortIsDescending = mqs.IsDescending;
            }
        }

        #endregion "Private Methods"

        #region "Event Handlers"

        protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {

            #region New Filter
            // Runs on postback after Page_Load, so it overrides the context Page_Load restored
            // from ViewState.
            mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
            metaSearch.SearchString = string.Empty;
            // A filter change clears the search text and resets the sort to -1 before the context
            // is stored again.
            mqs.OrderId = -1;
            ViewState["mqs"] = mqs;
            // Choosing the new-filter row leaves for the filter editor, passing that row's id.
            if (e.Text == "--New Filter--")
            {
                StringBuilder url = new StringBuilder();
                url.Append(ocr.AppPath("crm/filter.aspx?"));
                url.Append("id=" + mqs.FilterId.ToString());
                url.Append("&mid=" + ((int)mqs.Me).ToString());
                url.Append("&eid=" + mqs.ExternalId.ToString());

                Response.Redirect(url.ToString());
            }
            #endregion "New Filter"
            #region Save and Starred
            // As on page load, every row after "All" (index 0) marks the grid filtered.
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
            #endregion



            LoadDataGrid();
            // Once the context is handed over, LoadInitialize reloads the grid.
            grdData.LoadInitialize();
        }

        /// <summary>
        /// Called from Page_PreRender rather than wired to an event; it acts only when metaSearch
        /// reports that its search was clicked.
        /// </summary>
        protected void SearchCompetitors()
        {
            if (metaSearch.IsSearchClicked)
            {
                mqs.IsAlphabeticSearch = false;
                mqs.SearchStr = metaSearch.SearchString;

                // A one-character search clears the search box and shows notifyMsg; mqs.SearchStr
                // keeps the character for this request.
                if (mqs.SearchStr.Length == 1)
                {
                    metaSearch.SearchString = string.Empty;
                    notifyMsg.Visible = true;
                }
                else
                    notifyMsg.Visible = false;

                mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
                mqs.SearchId = Convert.ToInt32(metaSearch.SelectedSearchId);
                // A new search takes the current filter and search field, resets the sort to -1
                // and stores the context back into ViewState.
                mqs.OrderId = -1;
                ViewState["mqs"] = mqs;
                LoadDataGrid();
                grdData.LoadInitialize();
            }
        }

        #endregion "Event Handlers"

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit raises Init, so Page_Init runs in this pass.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            ddlFilters.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlFilters_SelectedIndexChanged);
        }
    }
}
