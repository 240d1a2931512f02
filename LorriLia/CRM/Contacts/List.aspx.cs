/*
 * Shows the contact grid for the current user, driven by one MetaQueryString that carries entity,
 * external id, filter, search text, search field and sort. Page_Init loads the user's profiles and
 * may redirect to the welcome screen. On the first request Page_Load builds the MetaQueryString
 * from the query string and fills the filter, search and sort controls from the saved profile; on
 * postbacks it restores the object from ViewState. Either way it writes the current choices back
 * to the profile. The filter change event then adjusts the state, and Page_PreRender applies any
 * submitted search, chooses between grid and empty-state panel and builds the edit and copy filter
 * links.
 */
#region Import Namespaces
using System;
using System.Data;
using System.Text;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

#endregion

namespace LorriLia.CRM.Contacts
{
    public class List : OCPage
    {
        public NewImportButton btnList;
        protected Metagrid grdData;
        protected GeneralUserProfile generalUserProfile;
        protected Menus menuup;
        protected General.Metabase.MetaSearch metaSearch;
        /// <summary>
        /// Held in ViewState under "mqs", so filter, search and sort choices survive postbacks;
        /// handlers, PreRender and the grid, through LoadDataGrid, all work on this one instance.
        /// </summary>
        private MetaQueryString mqs;
        protected Notify notifyMsg;
        protected OCResources ocr;
        private RadComboBoxItem rbi;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected ActivitiesStream activityStream;
        protected Notfound notFound;
        private CRMUserProfile crmUserProfile;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl barSticky;
        protected System.Web.UI.HtmlControls.HtmlGenericControl filterBox;
        protected OCCombobox ddlFilters;
        protected System.Web.UI.WebControls.HyperLink hypNew;
        protected System.Web.UI.WebControls.HyperLink hypEdit;
        protected System.Web.UI.WebControls.HyperLink hypCopy;

        protected string helpurl = string.Empty;
        protected int ObjectId = LorriLia.Utils.Constants.NotAvailable;

        #region Events

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            ProfileDB profileDb = new ProfileDB();

            generalUserProfile = profileDb.GetGeneralUserProfile(SessionSettings.UserId);
            crmUserProfile = profileDb.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId,
                BusinessLayer.Framework.Constants.ApplicationType.CRMContacts);

            // Redirects when the user opens contacts for the first time, or when the profile has
            // the welcome screen enabled and isWelcomeScreen carries a true value. The List button
            // in Menus passes isWelcomeScreen=false, so that link redirects only first-time users.
            // Convert.ToBoolean throws FormatException on text other than true or false.
            if (crmUserProfile.IsFirstTimeContactAccessing ||
                (crmUserProfile.ShowWelcomeScreen && !string.IsNullOrEmpty(Request.QueryString["isWelcomeScreen"]) &&
                 Convert.ToBoolean(Request.QueryString["isWelcomeScreen"])))
            {
                // Response.Redirect with only a URL ends the response, so the rest of the page
                // life cycle does not run.
                Response.Redirect("WelcomeScreen.aspx");
            }

            // The New/Import button group is shown only to users allowed to create contacts.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.CRMContactsCreate);

            // Item 2 is the List button built by Menus.
            menuup.Select(2);
            SetLastVisitedApplicationId(Constants.ApplicationType.CRMContacts);
            SetToolTips();
        }

        private void SetToolTips()
        {
            toolTipTag.SetInformation("",
                @"
                         <div style='margin:5px'>
                                Tips for multiple word search:
                            <ul style='padding:0px;margin:13px;' >
                                <li>
                                    Add SPACE in between two words to search for the match.
                                    e.g. <b>John Doe</b> 
                                </li>
                                <li>
                                    Add OR in between two words to search for either of the word present.
                                    e.g. <b>GA OR Manager</b>
                                </li>
                                <li>
                                    Enclose the words with DOUBLE QUOTES for an exact match.
                                    <b>""Sales Manager""</b> 
                                </li>
                            </ul>
                        </div>
                ");
        }

        /// <summary>
        /// Both profiles are fetched again here, replacing the copies read in Page_Init, before
        /// this request's choices are written back at the end of the method.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ProfileDB profileDb = new ProfileDB();

            generalUserProfile = profileDb.GetGeneralUserProfile(SessionSettings.UserId);
            crmUserProfile = profileDb.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId,
                BusinessLayer.Framework.Constants.ApplicationType.CRMContacts);

            if (!IsPostBack)
            {
                // On the first request the query string defines the whole context; storing the
                // object in ViewState lets postbacks restore it instead of reparsing the URL.
                mqs = new MetaQueryString(this, SessionSettings.GroupId);
                ViewState["mqs"] = mqs;

                StringBuilder stringBuilder = new StringBuilder();

                stringBuilder.Append(ocr.AppPath("crm/filter.aspx"));
                stringBuilder.Append("?mid=" + ((int) mqs.Me));
                stringBuilder.Append("&eid=" + (mqs.ExternalId));
                hypNew.NavigateUrl = stringBuilder.ToString();

                // Filter setup runs first because it may copy the profile's last filter into mqs;
                // search and sort setup then read the same instance.
                SetupFilterDropDown(mqs);
                SetupSearchDropDown(mqs);
                SetupSortField(mqs);
            }
            else
            {
                // On a postback mqs holds whatever the previous request's handlers left in it.
                mqs = (MetaQueryString) ViewState["mqs"];
                metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);
            }

            crmUserProfile.LastVisitedSearchField = metaSearch.SelectedSearchId;
            // On a postback the combo box already holds the posted selection at this point, while
            // ddlFilters_SelectedIndexChanged runs only after Load, so a newly chosen filter is
            // noticed here first.
            crmUserProfile.LastVisitedFilterFieldId = Convert.ToInt32(ddlFilters.SelectedValue);

            // A different filter drops the previous sort: OrderId returns to NotAvailable with
            // descending order, and that reset is what gets saved next. Example: switching from
            // filter 5, sorted by a column, to All Contacts (-1) stores an unsorted, descending
            // state.
            if (crmUserProfile.LastVisitedFilterFieldId != mqs.FilterId)
            {
                mqs.FilterId = crmUserProfile.LastVisitedFilterFieldId;
                mqs.OrderId = LorriLia.Utils.Constants.NotAvailable;
                mqs.IsDescending = true;
            }

            crmUserProfile.LastVisitedSortingName = mqs.OrderId;
            crmUserProfile.LastVisitedSortIsDescending = mqs.IsDescending;

            // Saved on every load, postbacks included, so the last filter, search field and sort
            // carry over to the user's next visit.
            profileDb.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmUserProfile,
                Constants.ApplicationType.CRMContacts);

            // Index 0 is the All Contacts row inserted by SetupFilterDropDown, so every other row
            // counts as filtered, Starred Contacts included.
            grdData.IsFiltered = ddlFilters.SelectedIndex > 0;
            grdData.FilterId = Convert.ToInt32(mqs.FilterId);

            LoadDataGrid();

            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;

            helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_list.html");
            SetFramework(true, (int)Constants.ApplicationType.CRMContacts,
                menuup.GetMenuItem(2).Text, helpurl);

            // Both toolbar links carry the current MetaQueryString; the import link also appends
            // mode=importCsv to the sync page URL.
            btnList.AddNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/contacts/new.aspx"));
            btnList.ImportNavigateUrl = ocr.AppPath(mqs.ToStringForNew("crm/sync.aspx")) + "&mode=importCsv";
        }

        /// <summary>
        /// Runs after all control events, so it sees this request's final filter. ShowEmptyScreen
        /// reads mqs.SearchStr and FilterId before SearchContacts copies a newly submitted search
        /// into mqs, so swapping the calls changes what the empty-state check sees.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            ShowEmptyScreen();

            activityStream.ApplicationType = 14;

            SearchContacts();

            // A one-character search stays in mqs but is displayed as an empty box, in line with
            // the clearing done in SearchContacts.
            metaSearch.SearchString = mqs.SearchStr.Length == 1 ? "" : mqs.SearchStr;

            // Edit and Copy apply only to saved filters with positive ids; All Contacts (-1) and
            // Starred Contacts (-2) hide both links.
            hypCopy.Visible = hypEdit.Visible = mqs.FilterId > 0;
            StringBuilder result = new StringBuilder();

            result.Append(ocr.AppPath("crm/filter.aspx?"));
            result.Append("id=" + mqs.FilterId);
            result.Append("&mid=" + (int)mqs.Me);
            result.Append("&eid=" + mqs.ExternalId);
            hypEdit.NavigateUrl = result.ToString();

            // The copy link is the edit link plus copy=1, so this must be appended after the edit
            // URL has been taken from the same builder.
            result.Append("&copy=1");
            hypCopy.NavigateUrl = result.ToString();

            // The selection is reset from mqs after every handler has run, so the combo box shows
            // the filter the grid is using, including one restored from the profile.
            ddlFilters.ClearSelection();
            ddlFilters.SelectedValue = mqs.FilterId.ToString();
            // With the grid's search box shown the import button is made visible; otherwise the
            // filter box is hidden only when no filter is set.
            if (grdData.IsShowSearchBox)
            {
                btnList.ImportButtonVisible = true;
            }
            else
            {
                if (mqs.FilterId == LorriLia.Utils.Constants.NotAvailable)
                {
                    filterBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// The description depends on the create permission, and both button URLs carry the current
        /// MetaQueryString.
        /// </summary>
        private void SetNotFound()
        {
            notFound.ButtonText = "New Contact";
            notFound.OtherButtonText = "Import Contacts";
            notFound.NotFoundTitle = "Enter your first Contact";
            notFound.NotFoundDescription = SessionSettings.IsAllowed(AccessFunction.CRMContactsCreate)
                ? "Contacts can be leads, prospects or anyone who you do business with."
                : "You do not have permission to create Contacts. Please contact your System Administrator";
            notFound.RedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/contacts/new.aspx"));
            notFound.OtherButtonRedirectUrl = ocr.AppPath(mqs.ToStringForNew("crm/ImportExport.aspx"));
        }

        private void ShowEmptyScreen()
        {
            notFound.ShowButton = false;
            notFound.ShowOtherButton = false;
            // The panel replaces the grid only when there is no search text, FilterId is -1 (All
            // Contacts) and the grid reports no data; a filter or search that finds nothing still
            // shows the grid. The panel's buttons stay hidden unless the user may create contacts.
            if ((mqs.SearchStr) == string.Empty && mqs.FilterId == -1 && !(grdData.IsDataInList))
            {
                grdData.Visible = false;
                barSticky.Visible = false;
                notFound.Visible = true;
                if (SessionSettings.IsAllowed(AccessFunction.CRMContactsCreate))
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

        #endregion

        #region User Defined Methods

        /// <summary>
        /// Call this after every change to mqs so the grid and the empty-state panel work from the
        /// same values.
        /// </summary>
        private void LoadDataGrid()
        {
            grdData.Mqs = mqs;
            SetNotFound();
        }

        /// <summary>
        /// The profile's saved search field takes precedence; otherwise the query string's SearchId
        /// is used, with any negative id falling back to "0".
        /// </summary>
        private void SetupSearchDropDown(MetaQueryString mqs)
        {
            metaSearch.LoadSearchContext(mqs.Me, mqs.ExternalId);

            if (crmUserProfile.LastVisitedSearchField != string.Empty)
            {
                metaSearch.SelectedSearchId = crmUserProfile.LastVisitedSearchField;
            }
            else
            {
                if (mqs.SearchId < 0)
                {
                    metaSearch.SelectedSearchId = "0";
                }
                else
                {
                    metaSearch.SelectedSearchId = mqs.SearchId.ToString();
                }
            }
        }

        /// <summary>
        /// Loads the user's saved filters, then inserts three fixed rows at the top: All Contacts
        /// (-1) at index 0, Starred Contacts (-2) at index 1 and New Filter (-1) at index 2.
        /// </summary>
        private void SetupFilterDropDown(MetaQueryString mqs)
        {
            MetaFilterDB mfd = new MetaFilterDB();
            DataTable dtFilters = mfd.GetFilterList(mqs.Me, mqs.ExternalId, SessionSettings.UserId);
            DataRow drowAllContacts = dtFilters.NewRow();
            drowAllContacts["filterId"] = -1;
            drowAllContacts["filterName"] = ocr["All Contacts"];
            dtFilters.Rows.InsertAt(drowAllContacts, 0);

            DataRow drowStarredContacts = dtFilters.NewRow();
            drowStarredContacts["filterId"] = -2;
            drowStarredContacts["filterName"] = ocr["Starred Contacts"];
            dtFilters.Rows.InsertAt(drowStarredContacts, 1);

            DataRow drowCreateANewFilter = dtFilters.NewRow();
            // New Filter shares the value -1 with All Contacts, so ddlFilters_SelectedIndexChanged
            // recognises it by its text rather than by its value.
            drowCreateANewFilter["filterId"] = -1;
            drowCreateANewFilter["filterName"] = ocr["--New Filter--"];
            dtFilters.Rows.InsertAt(drowCreateANewFilter, 2);

            ddlFilters.DataSource = dtFilters.DefaultView;
            ddlFilters.DataValueField = "filterId";
            ddlFilters.DataTextField = "filterName";
            ddlFilters.DataBind();
            ddlFilters.SelectedIndex = 0;

            // If the profile's last filter is still in the list it becomes the selection and is
            // copied into mqs; otherwise index 0 stays selected and mqs keeps its query-string
            // filter. Example: a stored id 17 that is no longer listed leaves All Contacts
            // selected.
            rbi = ddlFilters.FindItemByValue(crmUserProfile.LastVisitedFilterFieldId.ToString());
            if (rbi != null)
            {
                ddlFilters.ClearSelection();
                rbi.Selected = true;
                mqs.FilterId = crmUserProfile.LastVisitedFilterFieldId;
            }
        }

        /// <summary>
        /// An explicit sort in the query string wins; the profile's sort column and direction are
        /// used only when OrderId is NotAvailable. The profile is then brought in line with mqs in
        /// memory, and Page_Load saves it.
        /// </summary>
        private void SetupSortField(MetaQueryString mqs)
        {
            if (mqs.OrderId == LorriLia.Utils.Constants.NotAvailable)
            {
                mqs.OrderId = crmUserProfile.LastVisitedSortingName;
                mqs.IsDescending = crmUserProfile.LastVisitedSortIsDescending;
            }
            if (crmUserProfile.LastVisitedSortingName != mqs.OrderId)
            {
                crmUserProfile.LastVisitedSortingName = mqs.OrderId;
                crmUserProfile.LastVisitedSortIsDescending = mqs.IsDescending;
            }
        }

        #endregion

        /// <summary>
        /// Runs after Page_Load on the postback. Picking a filter clears the search box and sort
        /// (OrderId -1), and mqs is stored in ViewState before any redirect.
        /// </summary>
        protected void ddlFilters_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
            metaSearch.SearchString = string.Empty;
            mqs.OrderId = -1;
            ViewState["mqs"] = mqs;
            // On the New Filter row the filter editor opens with id -1; the redirect ends the
            // response, so the grid is not reloaded.
            if (e.Text == "--New Filter--")
            {
                StringBuilder stringBuilder = new StringBuilder();
               
                stringBuilder.Append(ocr.AppPath("crm/filter.aspx?"));
                stringBuilder.Append("id=" + mqs.FilterId);
                stringBuilder.Append("&mid=" + ((int) mqs.Me));
                stringBuilder.Append("&eid=" + (mqs.ExternalId));

                Response.Redirect(stringBuilder.ToString());
            }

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
            // LoadInitialize follows LoadDataGrid so the grid restarts from the mqs it has just
            // been given.
            grdData.LoadInitialize();
        }

        /// <summary>
        /// Called from PreRender, so a search applies after all control events. It copies search
        /// text, search field and current filter into mqs, resets the sort and stores mqs in
        /// ViewState. A one-character entry clears the box and shows notifyMsg, while mqs keeps the
        /// single character.
        /// </summary>
        private void SearchContacts()
        {
            if (metaSearch.IsSearchClicked)
            {
                mqs.IsAlphabeticSearch = false;
                mqs.SearchStr = metaSearch.SearchString;

                //If only 1 character is entered in the textbox, we need to clear the search text. 
                if (mqs.SearchStr.Length == 1)
                {
                    metaSearch.SearchString = string.Empty;
                    notifyMsg.Visible = true;
                }
                else
                {
                    notifyMsg.Visible = false;
                }
                mqs.FilterId = Convert.ToInt32(ddlFilters.SelectedValue);
                mqs.SearchId = Convert.ToInt32(metaSearch.SelectedSearchId);
                mqs.OrderId = -1;

                ViewState["mqs"] = mqs;
                LoadDataGrid();
                grdData.LoadInitialize();
            }
        }
        protected void btnImport_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(mqs.ToStringForNew("crm/ImportExport.aspx")));
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // "CODEGEN: This call is required by the ASP.NET Web Form Designer."
            //
            InitializeComponent();
            // InitializeComponent attaches the Init, Load, PreRender and filter change handlers
            // before base.OnInit raises Init; in the other order Page_Init would never run.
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
            this.ddlFilters.SelectedIndexChanged +=
                new RadComboBoxSelectedIndexChangedEventHandler(this.ddlFilters_SelectedIndexChanged);
        }

        #endregion
    }
}
