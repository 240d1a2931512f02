/*
 * Shows the opportunity list in a metadata grid, with a saved-filter combo box, a search box and
 * sort settings that are kept in the user's CRM profile. On the first request the page builds a
 * MetaQueryString (mqs) from the URL and stores it in ViewState. It then sets the filter, search
 * field and sort from the profile. On postbacks it reads mqs back from ViewState. Page_Load writes
 * the current search field, filter and sort back to the profile on every request and passes mqs to
 * the grid. Page_PreRender runs after the filter-change event, applies any pending search, then
 * sets the empty-screen panel, the filter links and the combo selection from mqs.
 */
using System;
using System.Text;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;

namespace LorriLia.CRM.Opportunities
{
    public class List : OCPage
    {
        # region Form properties passed through URL

        /// <summary>
        /// Current list state: entity, group, filter, search and sort. On postbacks it is read back
        /// from ViewState["mqs"], and handlers that change it store it there again.
        /// </summary>
        private MetaQueryString mqs;
        protected OCResources ocr;
        protected Menus menuup;
        protected General.Metabase.Metagrid grdData;
        protected UserControl.Notify notifyMsg;
        protected GeneralUserProfile gup;
        /// <summary>
        /// Per-user CRM profile for opportunities. It is read on every Load, and the same request
        /// saves it back with the search field, filter and sort in use.
        /// </summary>
        private CRMUserProfile crmup;
        protected General.Metabase.MetaSearch metaSearch;
        protected UserControl.ToolTip toolTipTag;
        protected ActivitiesStream activityStream;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Holds the combo item that matches the profile's last filter, as found by
        /// SetupFilterDropDown.
        /// </summary>
        private RadComboBoxItem rbi = null;
        public NewImportButton btnList;
        protected UserControl.Notfound notFound;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlGenericControl barSticky;
        protected HtmlGenericControl filterBox;
        protected Component.Web.UI.OCCombobox ddlFilters;
        protected HyperLink hypNew;
        protected HyperLink hypEdit;
        protected HyperLink hypCopy;

        # endregion

        #region EventHandlers
        /// <summary>
        /// Selects button 1 (List) of the Menus bar, and shows the add/import button only to users
        /// allowed to create opportunities.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(1);
            SetToolTips();
            SetLastVisitedApplicationId(ApplicationType.OPPORTUNITY);

            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.CREATE_OPPORTUNITY);
        }

        private void SetToolTips()
        {
            // Fills the search tooltip with hints on how a space or a comma between words changes
            // the match.
            toolTipTag.SetInformation("", " <div style='margin:5px'>\r\n             Some tips on multiple word search:\r\n                                                <ul style='padding: 0px; margin: 13px;'>\r\n                                                    <li>SPACE between two words will match when both words are present.<br />\r\n                                                        e.g. <b>John Doe</b> </li>\r\n                                                    <li>COMMA between two words will match when any word is present.<br />\r\n                                                        e.g. <b>GA, Manager</b> </li>\r\n                                                </ul></div>\r\n                ");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // To get the user profile information
            DBLayer.Framework.ProfileDB profileDB = new DBLayer.Framework.ProfileDB();

            // Both profiles are fetched again on every request, postbacks included, so crmup
            // always holds the stored values before this method overwrites them.
            gup = profileDB.GetGeneralUserProfile(SessionSettings.UserId);
            crmup = profileDB.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, ApplicationType.OPPORTUNITY);

            if (!IsPostBack)
            {
                // First request only: mqs is built from the query string for the current group.
                mqs = new MetaQueryString(this, SessionSettings.GroupId);
                ViewState["mqs"] = mqs;

                StringBuilder url = new StringBuilder();
                url.Append(ocr.AppPath("crm/filter.aspx"));
                url.Append("?mid=" + ((int)mqs.Me).ToString());
                url.Append("&eid=" + mqs.ExternalId.ToString());
                // This link carries no id, so the filter editor opens a blank filter for this
                // entity and group.
                hypNew.NavigateUrl = url.ToString();

                // The order matters: the filter setup may set mqs.FilterId from the profile, and
                // the sort setup then fills OrderId from the profile when the URL gave none.
                SetupFilterDropDown(mqs);
                SetupSearchDropDown(mqs);
                SetupSortField(mqs);
            }
            else
            {
               mqs = (MetaQueryString)ViewState["mqs"];
               // Reloads the entity's search fields on each postback so that metaSearch can supply
               // the selected field read below.
               metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);
            }

            crmup.LastVisitedSearchField = metaSearch.SelectedSearchId;
            // SelectedValue is a filterId from the bound table, for example -1 for the "Show all"
            // row or -2 for the starred row.
            crmup.LastVisitedFilterFieldId = Convert.ToInt32(ddlFilters.SelectedValue);

            // When the combo's filter differs from mqs, the sort is reset. For example, with
            // mqs.FilterId 5 and the combo on -2, FilterId becomes -2, OrderId becomes
            // NotAvailable and the order becomes descending.
            if (crmup.LastVisitedFilterFieldId != mqs.FilterId)
            {
                mqs.FilterId = crmup.LastVisitedFilterFieldId;
                mqs.OrderId = LorriLia.Utils.Constants.NotAvailable;
                mqs.IsDescending = true;
            }

            crmup.LastVisitedSortingName = mqs.OrderId;
            crmup.LastVisitedSortIsDescending = mqs.IsDescending;
            // The profile is saved on every request, so the next visit reopens with this filter,
            // search field and sort.
            profileDB.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmup, ApplicationType.OPPORTUNITY);

            // Index 0 is the "Show all" row; any later row, including the starred one, marks the
            // grid as filtered.
            grdData.IsFiltered = (ddlFilters.SelectedIndex > 0) ? true : false;
            grdData.FilterId = Convert.ToInt32(mqs.FilterId);

            // Hands mqs to the grid and prepares the not-found panel text and link.
            LoadDataGrid();
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_list.html#opportunities.using_opportunities.opportunities_list");
            SetFramework(true, ((int)BusinessLayer.Framework.Constants.ApplicationType.CRM), menuup.GetMenuItem(1).Text, helpurl, string.Empty);

            // The Add and Import links carry the current mqs context; the Import link also adds
            // mode=importCsv.
            btnList.AddNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/Opportunities/new.aspx"));
            btnList.ImportNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/sync.aspx")) + "&mode=importCsv";
        }


        /// <summary>
        /// Runs after the filter-change event, so mqs already reflects any new filter when the
        /// links and selection below are built.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            
            ShowEmptyScreen();

            activityStream.ApplicationType = 24;

            SearchOpportunities();

            // A one-character search is not echoed back into the search box.
            metaSearch.SearchString = mqs.SearchStr.Length == 1 ? "" : mqs.SearchStr;

            // Edit and Copy appear only for saved filters with a positive id; the built-in -1 and
            // -2 rows have nothing to edit.
            hypEdit.Visible = hypCopy.Visible = (mqs.FilterId > 0) ? true : false;
            
            StringBuilder url = new StringBuilder();
            url.Append(ocr.AppPath("crm/filter.aspx?"));
            url.Append("id=" + mqs.FilterId.ToString());
            url.Append("&mid=" + ((int)mqs.Me).ToString());
            url.Append("&eid=" + mqs.ExternalId.ToString());

            hypEdit.NavigateUrl = url.ToString();
            // Copy uses the edit URL plus copy=1, for example id=7&mid=..&eid=..&copy=1.
            url.Append("&copy=1");
            hypCopy.NavigateUrl = url.ToString();

            // Re-syncs the combo with mqs.FilterId, which a search click or a filter change may
            // have updated in this request.
            ddlFilters.ClearSelection();
            ddlFilters.SelectedValue = mqs.FilterId.ToString();

            // When the grid shows its search box, the import button and the tooltips are turned
            // on. Otherwise the filter box is hidden while the "Show all" filter (-1) is active.
            if (grdData.IsShowSearchBox)
            {
                btnList.ImportButtonVisible = true;
                btnList.ImportButtonTooltip = "Import all the Opportunities";
                btnList.AddButtonTooltip = "Create a New Opportunity";
            }
            else
            {
                if (mqs.FilterId == -1)
                {
                    filterBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets the not-found panel's text and its link to the new-opportunity page. The
        /// description depends on whether the user may create opportunities.
        /// </summary>
        private void SetNotFound()
        {
            notFound.ButtonText = "New Opportunity";
            notFound.NotFoundTitle = "Create your first Opportunity";

            notFound.NotFoundDescription = SessionSettings.IsAllowed(AccessFunction.CREATE_OPPORTUNITY) ? "Opportunities can be leads, prospects or anyone who you do business with." : "You do not have permission to create Opportunities. Please contact your System Administrator";

            notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/opportunities/new.aspx"));
        }

        private void ShowEmptyScreen()
        {
            // The button starts hidden and is shown only on the empty screen, and only for users
            // allowed to create.
            notFound.ShowButton = false;

            // The empty screen needs all three conditions: no search text, FilterId -1 ("Show
            // all") and no rows in the grid. For example, SearchStr "" with FilterId -2 still
            // shows the grid.
            if (mqs.SearchStr == string.Empty && mqs.FilterId == -1 && !grdData.IsDataInList)
            {
                grdData.Visible = false;
                barSticky.Visible = false;
                notFound.Visible = true;

                if (SessionSettings.IsAllowed(AccessFunction.CREATE_OPPORTUNITY))
                {
                    notFound.ShowButton = true;
                }

            }
            else
            {
                grdData.Visible = true;
                barSticky.Visible = true;
                notFound.Visible = false;
            }

        }

        #endregion

        #region functions Implementation
        /// <summary>
        /// Shared by load, filter change and search. It rebinds the grid's query state and
        /// refreshes the not-found panel.
        /// </summary>
        private void LoadDataGrid()
        {
            grdData.Mqs = mqs;
            SetNotFound();
        }

        /// <summary>
        /// A search field saved in the profile wins over the URL. Otherwise a negative SearchId
        /// from the URL becomes "0", and any other value is used as it is.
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

                if (mqs.SearchId < 0) metaSearch.SelectedSearchId = "0";
                else metaSearch.SelectedSearchId = mqs.SearchId.ToString();
            }
        }

        /// <summary>
        /// Binds the user's saved filters with three fixed rows inserted at the top: index 0 "Show
        /// all" (-1), index 1 "Starred" (-2) and index 2 "--New Filter--" (-1). It then preselects
        /// the profile's last filter if that value is in the list.
        /// </summary>
        private void SetupFilterDropDown(MetaQueryString mqs)
        {
            DataTable dtblFilter = new DBLayer.Metabase.MetaFilterDB().GetFilterList(mqs.Me, mqs.ExternalId, SessionSettings.UserId);
            DataRow drMine = dtblFilter.NewRow();

            drMine["filterId"] = -1;
            drMine["filterName"] = ocr["Filter: Show all Opportunities"];
            dtblFilter.Rows.InsertAt(drMine, 0);

            DataRow drWatch = dtblFilter.NewRow();

            drWatch["filterId"] = -2;
            drWatch["filterName"] = ocr["Filter: Show Starred Opportunities"];
            dtblFilter.Rows.InsertAt(drWatch, 1);

            DataRow drDeleted = dtblFilter.NewRow();

            drDeleted["filterId"] = -1;
            drDeleted["filterName"] = ocr["--New Filter--"];
            dtblFilter.Rows.InsertAt(drDeleted, 2);

            ddlFilters.DataSource = dtblFilter.DefaultView;
            ddlFilters.DataValueField = "filterId";
            ddlFilters.DataTextField = "filterName";
            ddlFilters.DataBind();
            // Default when the profile's last filter is not in the list.
            ddlFilters.SelectedIndex = 0;

            rbi = ddlFilters.Items.FindItemByValue(crmup.LastVisitedFilterFieldId.ToString());

            if (rbi != null)
            {
                ddlFilters.ClearSelection();
                rbi.Selected = true;
                // Also sets mqs.FilterId to that value, so the comparison in Page_Load finds both
                // the same and keeps the saved sort.
                mqs.FilterId = crmup.LastVisitedFilterFieldId;
            }

        }

        /// <summary>
        /// When the URL gave no order, the sort comes from the profile. The profile is then updated
        /// if mqs holds a different order.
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

        #endregion


        /// <summary>
        /// A filter change clears the search text, resets the order to -1 and stores mqs in
        /// ViewState before the grid is reloaded.
        /// </summary>
        protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
            metaSearch.SearchString = string.Empty;
            mqs.OrderId = -1;
            ViewState["mqs"] = mqs;
            // Matches on the item text. Choosing "--New Filter--" sends the user to the filter
            // editor with that row's value as the id.
            if (e.Text == "--New Filter--")
            {
                StringBuilder url = new StringBuilder();
                url.Append(ocr.AppPath("crm/filter.aspx?"));
                url.Append("id=" + mqs.FilterId.ToString());
                url.Append("&mid=" + ((int)mqs.Me).ToString());
                url.Append("&eid=" + mqs.ExternalId.ToString());
                // Response.Redirect ends the request here, so the code below runs only for the
                // other rows.
                Response.Redirect(url.ToString());

            }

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

            LoadDataGrid();
            // Reinitialises the grid so it queries again with the new filter.
            grdData.LoadInitialize();
        }

        /// <summary>
        /// Acts only when metaSearch reports a search click. It copies the search text, filter and
        /// search field into mqs, resets the order and stores mqs in ViewState.
        /// </summary>
        protected void SearchOpportunities()
        {
            if (metaSearch.IsSearchClicked)
            {
                mqs.IsAlphabeticSearch = false;
                mqs.SearchStr = metaSearch.SearchString;
                

                // A one-character search shows the notice and clears the box, while mqs.SearchStr
                // keeps that character.
                if (mqs.SearchStr.Length == 1)
                {
                    metaSearch.SearchString = string.Empty;
                    notifyMsg.Visible = true;
                }
                else notifyMsg.Visible = false;

                mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
                mqs.SearchId = Convert.ToInt32(metaSearch.SelectedSearchId);
                mqs.OrderId = -1;
                ViewState["mqs"] = mqs;
                LoadDataGrid();
                grdData.LoadInitialize();
            }
        }

        # region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, so the Page_Init handler is attached
            // before the Init event is raised.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            ddlFilters.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlFilters_SelectedIndexChanged);
        }
        #endregion

    }
}
