/*
 * Drives the account list page. On the first request it builds the list context from the query
 * string and takes its filter, search-field and sort settings from the user's saved CRM profile;
 * on postbacks it restores that context from view state. Each load writes the current search
 * field, filter and sort back to the profile and hands the context to the grid. Changing the
 * filter or clicking search resets the sort and reloads the grid. Pre-render then chooses between
 * the grid and the empty-state panel and builds the filter edit and copy links from the final
 * filter id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.General.Document;
using Telerik.Web.UI;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Accounts
{
    public class List : LorriLia.General.OCPage
    {
        protected string helpurl = string.Empty;
        #region Private Variables

        /// <summary>
        /// List context kept in view state under "mqs" so that postbacks resume with the same
        /// state. It is read and changed by the load, event and pre-render handlers.
        /// </summary>
        private MetaQueryString mqs;
        /// <summary>
        /// Combo item found by SetupFilterDropDown for the profile's last filter id. It is null
        /// when that id is not among the list's values.
        /// </summary>
        RadComboBoxItem rbi = null;

        #endregion

        #region Protected Variables

        protected OCResources ocr;
        protected Menus menuup;
        protected Metagrid grdData;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected GeneralUserProfile gup;
        /// <summary>
        /// Per-user CRM settings for accounts. They are reloaded from ProfileDB on every Page_Load
        /// and saved back later in the same method.
        /// </summary>
        private CRMUserProfile crmup;
        protected General.Metabase.MetaSearch metaSearch;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
        protected LorriLia.UserControl.Notfound notFound;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlGenericControl barSticky;
        protected HtmlGenericControl filterBox;
        protected LorriLia.Component.Web.UI.OCCombobox ddlFilters;
        protected HyperLink hypNew;
        protected HyperLink hypEdit;
        protected HyperLink hypCopy;
        #endregion

        #region Page Events
        protected void Page_Init(object sender, EventArgs e)
        {
            //get the resources
            ocr = new OCResources();

            //select the current menu
            menuup.Select(1);
            SetToolTips();
            SetLastVisitedApplicationId(Constants.ApplicationType.Accounts);
            // The add/import button appears only for users with the account-create right. The
            // empty-state buttons follow the same rule in ShowEmptyScreen.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.AccountsCreate);
        }

        private void SetToolTips()
        {
            toolTipTag.SetInformation("", "<div style='margin:5px'>\r\n             Some tips on multiple word search:\r\n                                                <ul style='padding: 0px; margin: 13px;'>\r\n                                                    <li>SPACE between two words will match when both words are present.<br />\r\n                                                        e.g. <b>John Doe</b> </li>\r\n                                                    <li>COMMA between two words will match when any word is present.<br />\r\n                                                        e.g. <b>GA, Manager</b> </li>\r\n                                                </ul></div>\r\n                ");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Both profiles are fetched on every request, so crmup starts from the stored values
            // before this request's selections are written into it.
            ProfileDB profileDB = new ProfileDB();
            gup = profileDB.GetGeneralUserProfile(SessionSettings.UserId);
            crmup = profileDB.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, Constants.ApplicationType.Accounts);
            if (!IsPostBack)
            {
                // First request: the context comes from the query string. It is stored in view
                // state so that postbacks restore it instead of reading the URL again.
                mqs = new MetaQueryString(this, SessionSettings.GroupId);
                ViewState["mqs"] = mqs;
                StringBuilder sb = new StringBuilder();
                sb.Append(ocr.AppPath("crm/filter.aspx"));
                sb.Append(string.Format("?mid={0}", (int)mqs.Me));
                sb.Append(string.Format("&eid={0}", mqs.ExternalId));
                // The new-filter link opens the filter editor without an id, scoped to the current
                // entity and external id.
                hypNew.NavigateUrl = sb.ToString();
                //load the Search and filter drop down
                SetupFilterDropDown(mqs);
                // Filter setup runs first and may replace mqs.FilterId with the profile's last
                // filter. Search field and sort then take their own defaults from the profile.
                SetupSearchDropDown(mqs);
                SetupSortField(mqs);
            }
            else
            {
                // Postback: the stored context is used and the search control is given its entity
                // context again.
                mqs = (MetaQueryString)ViewState["mqs"];
                metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);
            }

            // The current dropdown selections become the user's saved defaults for the next visit.
            crmup.LastVisitedSearchField = metaSearch.SelectedSearchId;
            crmup.LastVisitedFilterFieldId = Convert.ToInt32(ddlFilters.SelectedValue);
            // When the chosen filter differs from the context, the sort is reset to NotAvailable
            // with descending order. For example, switching from filter -1 to -2 drops any OrderId
            // chosen under -1.
            if (crmup.LastVisitedFilterFieldId != mqs.FilterId)
            {
                mqs.FilterId = crmup.LastVisitedFilterFieldId;

                mqs.OrderId = LorriLia.Utils.Constants.NotAvailable;
                mqs.IsDescending = true;
            }
            crmup.LastVisitedSortingName = mqs.OrderId;
            crmup.LastVisitedSortIsDescending = mqs.IsDescending;
            // The profile is saved on every load, on the first request and on postbacks alike.
            profileDB.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmup, Constants.ApplicationType.Accounts);
            // Any row after index 0 marks the grid as filtered, including the starred row at index
            // 1.
            grdData.IsFiltered = (ddlFilters.SelectedIndex > 0) ? true : false;
            grdData.FilterId = mqs.FilterId;
            // Hands the context to the grid before the SelectedIndexChanged handler and PreRender
            // run. Both of those can change mqs and call LoadDataGrid again.
            LoadDataGrid();
            //select the submenu to highlight
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;
            menuup.ExternalId = mqs.ExternalId;
            //set the page framework borders
            helpurl = Constants.GetHelpUrl("accounts.using_accounts.accounts_list.html#accounts.using_accounts.accounts_list");
            // The page title is the text of menu item 1, the List button built by Menus.
            SetFramework(true, (int)Constants.ApplicationType.Accounts, menuup.GetMenuItem(1).Text, helpurl, "");
            btnList.AddNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/Accounts/new.aspx"));
            // Both links carry the context; the import link also adds a mode parameter for CSV
            // import.
            btnList.ImportNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/sync.aspx")) + "&mode=importCsv";

        }

        /// <summary>
        /// Runs after load and control events, so it sees the final filter value. ShowEmptyScreen
        /// is called before SearchAccounts, so it tests the search string as it stood before a
        /// search clicked on this request is applied.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            ShowEmptyScreen();
            activityStream.ApplicationType = 23;
            SearchAccounts();
            // A one-character search string is shown as an empty box. This matches SearchAccounts,
            // which clears such a term and shows the notice.
            metaSearch.SearchString = mqs.SearchStr.Length == 1 ? "" : mqs.SearchStr;
            // Edit and copy are offered only for positive filter ids; the built-in rows use -1 and
            // -2.
            hypEdit.Visible = hypCopy.Visible = (mqs.FilterId > 0) ? true : false;
            StringBuilder sb = new StringBuilder();
            sb.Append(ocr.AppPath("crm/filter.aspx?"));
            sb.Append(string.Format("id={0}", mqs.FilterId));
            sb.Append(string.Format("&mid={0}", (int)mqs.Me));
            sb.Append(string.Format("&eid={0}", mqs.ExternalId));
            // For filter 7 the edit link reads crm/filter.aspx?id=7&mid=<entity>&eid=<external
            // id>.
            hypEdit.NavigateUrl = sb.ToString();
            // The copy link is the edit link plus "&copy=1", so it must be appended after the edit
            // URL has been read.
            sb.Append("&copy=1");
            hypCopy.NavigateUrl = sb.ToString();

            // The dropdown is re-selected from mqs.FilterId, so changes made by the handlers or
            // SearchAccounts appear in the rendered list.
            ddlFilters.ClearSelection();
            ddlFilters.SelectedValue = mqs.FilterId.ToString();
            // When the grid shows its search box, the import button and tooltips are set.
            // Otherwise the filter box is hidden only while the "all" filter (-1) is active.
            if (grdData.IsShowSearchBox)
            {
                btnList.ImportButtonVisible = true;
                btnList.ImportButtonTooltip = "Import all the Accounts";
                btnList.AddButtonTooltip = "Create a New Account";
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
        /// Sets the empty-state panel's texts and targets; the buttons themselves are toggled in
        /// ShowEmptyScreen. The description changes with the create right.
        /// </summary>
        private void SetNotFound()
        {
            notFound.ButtonText = "New Account";
            notFound.OtherButtonText = "Import Accounts";
            notFound.NotFoundTitle = "Enter your first Account";
            notFound.NotFoundDescription = SessionSettings.IsAllowed(AccessFunction.AccountsCreate)
                ? "Accounts can be leads, prospects or anyone who you do business with."
                : "You do not have permission to create Accounts. Please contact your System Administrator";
            notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/accounts/new.aspx"));
            notFound.OtherButtonRedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/ImportExport.aspx"));

        }

        #region Proc Section

        private void ShowEmptyScreen()
        {
            notFound.ShowButton = false;
            notFound.ShowOtherButton = false;
            // The empty state appears only when nothing is searched, the "all" filter is active
            // and the grid reports no rows. An empty result from a filter or a search therefore
            // still shows the grid and its toolbar.
            if (mqs.SearchStr == string.Empty && mqs.FilterId == -1 && (grdData.IsDataInList == false))
            {
                grdData.Visible = false;
                barSticky.Visible = false;
                notFound.Visible = true;

                if (LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.AccountsCreate))
                {
                    notFound.ShowButton = true;
                    notFound.ShowOtherButton = true;
                }
            }
            else
            {
                grdData.Visible = true;
                barSticky.Visible = true;
                notFound.Visible = false;

            }
        }

        /// <summary>
        /// Called from Page_Load, the filter change handler and SearchAccounts. Each call gives the
        /// grid the current context and the empty-state panel its links.
        /// </summary>
        private void LoadDataGrid()
        {
            grdData.Mqs = mqs;

            SetNotFound();
        }
        #endregion
        #region Search Section
        /// <summary>
        /// The profile's last search field takes precedence over the query string. With neither
        /// available, a negative SearchId falls back to field "0".
        /// </summary>
        private void SetupSearchDropDown(MetaQueryString mqs)
        {
            metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);
            if (crmup.LastVisitedSearchField != String.Empty)
            {
                metaSearch.SelectedSearchId = crmup.LastVisitedSearchField;
            }
            else
            {
                if (mqs.SearchId < 0)
                    metaSearch.SelectedSearchId = "0";
                else
                    metaSearch.SelectedSearchId = mqs.SearchId.ToString();
            }
        }

        #endregion
        #region Filter Section
        /// <summary>
        /// Builds the filter list from the stored filters plus three fixed rows inserted at the
        /// top: index 0 "show all" (-1), index 1 "starred" (-2) and index 2 "--New Filter--". Row
        /// order matters because IsFiltered tests SelectedIndex &gt; 0, and the change handler
        /// recognises the new-filter row by its text.
        /// </summary>
        private void SetupFilterDropDown(MetaQueryString mqs)
        {
            MetaFilterDB metaFilterDB = new MetaFilterDB();
            System.Data.DataTable dt = metaFilterDB.GetFilterList(mqs.Me, mqs.ExternalId, LorriLia.Utils.SessionSettings.UserId);

            System.Data.DataRow dr = dt.NewRow();
            dr["filterId"] = -1;
            dr["filterName"] = ocr["Filter:  Show all Accounts"];
            dt.Rows.InsertAt(dr, 0);

            System.Data.DataRow dr1 = dt.NewRow();
            dr1["filterId"] = -2;
            dr1["filterName"] = ocr["Filter:  Show Starred Accounts"];
            dt.Rows.InsertAt(dr1, 1);

            System.Data.DataRow dr3 = dt.NewRow();
            dr3["filterId"] = -1;
            dr3["filterName"] = ocr["--New Filter--"];
            dt.Rows.InsertAt(dr3, 2);


            ddlFilters.DataSource = dt.DefaultView;
            ddlFilters.DataValueField = "filterId";
            ddlFilters.DataTextField = "filterName";
            ddlFilters.DataBind();
            // The default is the "all" row. If the profile's last filter is found in the list, it
            // replaces that default and also becomes mqs.FilterId.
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
        /// With no sort in the query string (NotAvailable), the profile's last sort and direction
        /// are used. Otherwise the query string's sort is copied into the profile object, which
        /// Page_Load then saves.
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
        /// Raised on postback after Page_Load, which has already written the new selection into the
        /// profile and mqs. The search box is cleared and the sort reset to -1.
        /// </summary>
        protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
            metaSearch.SearchString = string.Empty;
            mqs.OrderId = -1;
            ViewState["mqs"] = mqs;
            // The new-filter row redirects to the filter editor with the selected value as its id.
            // Response.Redirect ends the request at this point.
            if (e.Text == "--New Filter--")
            {

                StringBuilder sb = new StringBuilder();
                sb.Append(ocr.AppPath("crm/filter.aspx?"));
                sb.AppendFormat("id={0}", mqs.FilterId);
                sb.AppendFormat("&mid={0}", (int)mqs.Me);
                sb.AppendFormat("&eid={0}", mqs.ExternalId);

                Response.Redirect(sb.ToString());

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


            // The grid is pointed at the updated context and reinitialised so that it reloads with
            // the new filter.
            LoadDataGrid();
            grdData.LoadInitialize();
        }


        #endregion

        /// <summary>
        /// Called from PreRender and acts only when the search button was clicked. A one-character
        /// term is kept in mqs but cleared from the box, and a notice is shown. Filter and search
        /// field are taken from the current controls, and the sort resets to -1 before the grid
        /// reloads.
        /// </summary>
        protected void SearchAccounts()
        {
            if (metaSearch.IsSearchClicked)
            {
                mqs.IsAlphabeticSearch = false;
                mqs.SearchStr = metaSearch.SearchString;
                if (mqs.SearchStr.Length == 1)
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
        ///        Required method for Designer support - do not modify
        ///        the contents of this method with the code editor.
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
