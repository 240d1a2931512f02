/*
 * Shows one project's issues in a Telerik grid with search, saved filters, a sort field and
 * direction, paging, stars, row colouring and per-row view, edit, preview and delete links. On
 * every request Page_Load calls LoadValues, which rebinds the drop-downs, fetches the case data
 * set and rebuilds every grid column. Each postback handler then changes the shared sort, search,
 * filter or page state and calls LoadValues again. Page_Init must run first, because the security
 * object it loads decides which action columns LoadGridCases adds. Page_PreRender finally chooses
 * between the grid and the empty-list screen.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.CustomControl.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.Tracker
{
    /// <summary>
    /// Data sorted by a field and displayed in a data grid.
    /// </summary>
    public class CaseList : CaseListState
    {

        #region Declaration

        /// <summary>
        /// Starred-object details for the project, loaded in LoadValues and queried once per data
        /// row in grdCases_ItemDataBound to set that row's star.
        /// </summary>
        protected BusinessLayer.Metabase.StarInfo StarInfo;
        protected OCResources ocr = null;
        /// <summary>
        /// Result of GetCaseListInfo. Its tables are read both by position (index 2) and by name
        /// ("columnSelect", "data", "fieldOptions"). It stays null until a load succeeds in the
        /// current request, which is why IsDataInList and the pager branch of GrdItemCreated check
        /// for null.
        /// </summary>
        protected DataSet dataSetCases = null;
        /// <summary>
        /// Row style rules for the project. Each rule names a data column, a value to match, a
        /// colorCode and a styleCode. Null hides the legend, and SetItemColor and SetItemStyle then
        /// do nothing.
        /// </summary>
        protected DataTable dtRowStyle = null;
        protected TrackerUserProfile trackerUserProfile = null;
        protected Legends legend;
        protected Menus menuup;
        protected LorriLia.General.ActivitiesStream activityStream;
        public LorriLia.General.NewImportButton btnList;
        protected string helpurl = String.Empty;
        /// <summary>
        /// Last-visit time as it stood before this visit began. It is read from the profile on the
        /// first request and restored from ViewState on postbacks.
        /// </summary>
        protected DateTime lastVisitedDateTime = DateTime.MinValue;
        /// <summary>
        /// Read only by SortListIndexChanged. While it is true, a change in the sort drop-down
        /// reloads the list.
        /// </summary>
        protected bool IsDdlSortRefresh = true;
        private ProfileDB profileDb = null;
        /// <summary>
        /// Access rights for the project named by pNum. It is loaded in Page_Init and decides
        /// whether LoadGridCases adds the edit and delete columns.
        /// </summary>
        private SecurityObject securityObject=null;

        protected LorriLia.UserControl.Notfound notFound;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl barSticky;
        protected Localize loc1;
        protected Localize locBinderName;
        protected HtmlTable tblSearchAndFilter;
        protected Localize loc2;
        protected HtmlInputText searchText;
        protected OCCombobox ddlIsNot;
        protected Localize loc3;
        protected OCCombobox ddlSearchList;
        protected OcButton btnGo;
        protected Localize loc5;
        protected OCCombobox ddlFilterBy;
        protected OcButton hypDetail;
        protected OcButton btnRemove;
        protected OcButton hypCreateFilter;
        protected Localize loc4;
        protected OCCombobox ddlSortList;
        protected LinkButton btnSort;
        protected OCGrid grdCases;
        protected Literal litException;

        /// <summary>
        /// Kinds of action link. CreateHyperLinkColumn builds templates for View, Edit and Preview;
        /// the delete column comes from CreateDeleteColumn instead.
        /// </summary>
        protected enum RightImageIcon
        {
            View,
            Preview,
            Edit,
            Delete
        }
        #endregion

        /// <summary>
        /// Decides between the grid and the "create your first issue" screen. A chosen filter other
        /// than "0", or any search text, counts as data even when nothing matched. This way an
        /// empty search result still shows the search bar, so the user can clear it.
        /// </summary>
        public bool IsDataInList
        {
            get
            {
                if (ddlFilterBy.SelectedValue != "0" || searchText.Value != string.Empty)
                    return true;
                // Otherwise the third table of the data set must hold rows. A null data set, for
                // example after a failed load, counts as empty.
                return dataSetCases != null && dataSetCases.Tables[2].Rows.Count > 0;
            }
        }

        #region Control Event

        /// <summary>
        /// Event triggered on page init.
        /// </summary>
        /// <param name="sender">Who triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // The resource object is created first because URL building and localized strings
            // later in the request go through ocr.
            ocr = new OCResources();
            // The whole query string is passed to VerifySignature before any query value is used.
            OCResources.VerifySignature(Request.QueryString.ToString());
            // Must be set before Page_Load, because LoadValues and then LoadGridCases read
            // securityObject when choosing action columns.
            securityObject = GetSecurityObject();

            btnRemove.SetConfirmAlert("The current filter will be removed?");

            // The Add/Import control appears only when the session allows adding.
            btnList.Visible = SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.ALLOW_ADD);
        }

        /// <summary>
        /// Runs the URL security check for the Case object type and then fetches the current user's
        /// and group's access to it. Both calls use the pNum query value; a missing pNum converts
        /// to 0 through Convert.ToInt32(null).
        /// </summary>
        private SecurityObject GetSecurityObject()
        {
            SecurityObjectDB securityObjectDb = new SecurityObjectDB();

            securityObjectDb.CheckUrlSecurity(BusinessConstants.ObjectType.Case,
                SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);

            SecurityObject securityObject = securityObjectDb.GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId,
                BusinessConstants.ObjectType.Case, Convert.ToInt32(Request.QueryString["pNum"]));

            return securityObject;
        }

        /// <summary>
        /// Event triggered on page load.
        /// </summary>
        /// <param name="sender">Who triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            base.Page_Load(sender, e);
            // The project name is URL-decoded and then HTML-encoded before it is shown.
            locBinderName.Text = Server.HtmlEncode(Server.UrlDecode(projName));
            // Hidden on every request, so an earlier message is not carried over.
            litException.Visible = false;

            profileDb = new ProfileDB();
            trackerUserProfile = profileDb.GetTrackerUserProfile(SessionSettings.UserId,
            SessionSettings.GroupId);

            // Runs on every request, including postbacks. Control event handlers that run after
            // Load call LoadValues again, so the grid ends up reflecting their changes.
            LoadValues();
            if (!IsPostBack)
            {
                // On the first request the previous visit time is kept in ViewState and the
                // profile is stamped with now. Postbacks then reuse the saved value instead of the
                // freshly overwritten one.
                lastVisitedDateTime = trackerUserProfile.ApplicationLastVisited;
                ViewState["lastVisitedDateTime"] = lastVisitedDateTime;
                trackerUserProfile.ApplicationLastVisited = DateTime.Now;
                profileDb.SetTrackerUserProfile(SessionSettings.UserId,
                  SessionSettings.GroupId, trackerUserProfile);
            }
            else
            {
                // Convert.ToDateTime on a missing ViewState entry yields DateTime.MinValue.
                lastVisitedDateTime = Convert.ToDateTime(ViewState["lastVisitedDateTime"]);
            }

            hypCreateFilter.NavigateUrl = GetCreateFilterUrl();

            menuup.Select((int)OCProducts.IssuesMenu.IssueList);
            menuup.IsAppend = isAppend;
            if (ddlFilterBy.SelectedItem != null)
            {
                // Set after LoadValues has rebound the filter list, so it holds the filter that is
                // selected after the reload.
                ViewState["filtId"] = ddlFilterBy.SelectedItem.Value;
            }
            // Menu links carry the same query string that the page's own links use.
            menuup.CreateQueryString = createQueryString();

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.html#issue_tracker.using_issue_tracker.viewing_list_of_issues");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.IssueList).Text, helpurl, string.Empty);

            // New-issue and import targets both carry the current query string; the new-issue link
            // adds mode=new.
            btnList.AddNavigateUrl = ocr.AppPath("tracker/editCase.aspx?" + createQueryString() + "&mode=new");
            btnList.ImportNavigateUrl = ocr.AppPath("tracker/ImportExport.aspx?" + createQueryString());
        }

        protected string GetCreateFilterUrl()
        {
            // The filter editor is given retUrl=tracker/caseList.aspx, plus the current query
            // string, so it can send the user back here.
            return ocr.AppPath("tracker/filter.aspx?retUrl=tracker/caseList.aspx&" + createQueryString());
        }

        /// <summary>
        /// Event triggered before the page renders.
        /// </summary>
        /// <param name="sender">Who triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The activity stream is tied to the project given by pNum.
            activityStream.ApplicationType = 9;
            activityStream.ObjectId = Convert.ToInt32(Request.QueryString["pNum"]); ;

            btnList.AddButtonTooltip = "Create a New Issue";
            btnList.ImportButtonTooltip = "Import Issue";
            // The profile's last-visit time is stamped and saved again on every request, including
            // postbacks, whereas Page_Load writes it only on the first request.
            trackerUserProfile.ApplicationLastVisited = DateTime.Now;
            ProfileDB profileDb = new ProfileDB();
            profileDb.SetTrackerUserProfile(SessionSettings.UserId,
                SessionSettings.GroupId, trackerUserProfile);

            // Pressing Enter (key code 13) in the search box posts back as if btnGo had been
            // clicked. Returning false stops the browser's default form submit. Other keys return
            // true and type normally.
            searchText.Attributes.Add("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {" + ClientScript.GetPostBackEventReference(btnGo, String.Empty) + ";return false;}} else {return true}; ");

            // Runs after every event handler, so the choice between the grid and the empty screen
            // uses the final data.
            ShowEmptyScreen();

            // Needs a selected filter, because the value is parsed without a null check. Values
            // above 0 are saved filters, which can be inspected or removed; 0 hides both buttons.
            int lstSortByCount = Int32.Parse(ddlFilterBy.SelectedItem.Value);
            if (lstSortByCount > 0)
            {
                hypDetail.Visible = true;
                btnRemove.Visible = true;
            }
            else
            {
                hypDetail.Visible = false;
                btnRemove.Visible = false;
            }
        }

        protected string showFilterDetailUrl(int id)
        {
            string url = ocr.AppPath("tracker/filterDetail.aspx");
            // Doubled braces in the format string give literal braces. For id 7 the result is
            // javascript:{displayFilterDetailPopup('…/tracker/filterDetail.aspx?id=7')}.
            return string.Format("javascript:{{displayFilterDetailPopup('{0}?id={1}')}}", url, id);
        }

        /// <summary>
        /// Sets up the empty-list control's text and its two targets, which are the same new-issue
        /// and import URLs that Page_Load gives btnList. Only LoadGridCases calls it, and only when
        /// the data table has no rows.
        /// </summary>
        private void SetNotFound()
        {
            notFound.ButtonText = "New Issue";
            notFound.OtherButtonText = "Import Issues";
            notFound.NotFoundTitle = "Create your first issue";
            notFound.NotFoundDescription = "Issue tracker allows you to record and follow the progress of every customer ticket until the problem is resolved.";
            notFound.RedirectUrl = ocr.AppPath("tracker/editCase.aspx?" + createQueryString() + "&mode=new");
            notFound.OtherButtonRedirectUrl = ocr.AppPath("tracker/ImportExport.aspx?" + createQueryString());
        }

        /// <summary>
        /// Switches between two layouts. With data, the search bar, grid and sticky bar show and
        /// the not-found panel hides along with its buttons. Without data, the reverse applies.
        /// </summary>
        private void ShowEmptyScreen()
        {
            if (this.IsDataInList)
            {
                this.tblSearchAndFilter.Visible = true;
                this.grdCases.Visible = true;
                this.barSticky.Visible = true;
                this.notFound.Visible = false;

                this.notFound.ShowButton = false;
                this.notFound.ShowOtherButton = false;
            }
            else
            {
                this.tblSearchAndFilter.Visible = false;
                this.grdCases.Visible = false;
                this.barSticky.Visible = false;
                this.notFound.Visible = true;

                this.notFound.ShowButton = true;
                this.notFound.ShowOtherButton = true;
            }
        }
        /// <summary>
        /// Rebuilds the whole list from the current state and returns nothing. First it derives the
        /// sort text, page number, filter id, search field and sort direction from the controls.
        /// Then it loads row styles and filters, fetches the case data and rebinds the search list,
        /// the sort list and the grid, in that order.
        /// </summary>
        protected void LoadValues()
        {
            // If nothing is selected in the sort list, the earlier sortListText is kept.
            sortListText = ddlSortList.SelectedItem != null ? ddlSortList.SelectedItem.Text : sortListText;
            if (!IsPostBack)
            {
                // Only the first request reads lPNum. "-1" means no page was asked for, and
                // LoadGridCases then leaves the grid's page index alone.
                gridPageNumber = Request.QueryString["lPNum"] == null ? "-1" : Request.QueryString["lPNum"].ToString();
            }

            if (ddlFilterBy.SelectedItem != null)
            {
                filterId = ddlFilterBy.SelectedItem.Value;
            }

            if (ddlSearchList.SelectedItem != null)
            {
                searchListValue = ddlSearchList.SelectedItem.Value;
            }
            // An unset direction defaults to descending.
            if (sortState == String.Empty)
                sortState = "DESC";
            // The button shows the current direction and offers the opposite one in its tooltip.
            if (sortState == "DESC")
            {
                btnSort.Text = "<i class=\"icon-oc-down-arrow link-button-icon\"></i>";
                btnSort.ToolTip = ocr["Click to sort ascending"];
            }
            else
            {
                btnSort.Text = "<i class=\"icon-oc-up-arrow link-button-icon\"></i>";
                btnSort.ToolTip = ocr["Click to sort descending"];
            }
            TrackerDB trackerDb = new TrackerDB();
            // pId is converted with Convert.ToInt32, so a missing value becomes project 0.
            dtRowStyle = trackerDb.GetRowStyle(Convert.ToInt32(pId));

            if (dtRowStyle == null)
            {
                legend.Visible = false;
            }
            else
            {
                legend.Visible = true;
                legend.DtRowStyle = dtRowStyle;
            }

            // The filter list is rebound before the case query so that filterId can be reselected
            // in it.
            LoadFilterValues(filterId);
            hypDetail.NavigateUrl = showFilterDetailUrl(Convert.ToInt32(filterId));

            try
            {
                // Only the first item of ddlIsNot passes true. SearchArrayList runs before
                // LoadSearchListValues rebinds the search list below, so it reads the list as it
                // stood before this load.
                dataSetCases = trackerDb.GetCaseListInfo(Convert.ToInt32(pId), sortListText, sortState, Convert.ToInt32(filterId),
                    SearchArrayList(), searchTextValue, ddlIsNot.SelectedIndex == 0, true, SessionSettings.UserId, SessionSettings.GroupId, null, string.Empty);
                // NotAvailable and 10 are passed unchanged to GetStarredDetails along with the
                // project id.
                StarInfo = new ActivityStreamDB().GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, LorriLia.Utils.Constants.NotAvailable, 10, Convert.ToInt32(pId));
                // Works on the table at index 2, the same one IsDataInList counts.
                trackerDb.ShowListUnspecifiedWhenNull(dataSetCases, 2, true, true);
                LoadSearchListValues(searchListValue);
                loadSortListValues(sortListText);
                // Needs the sort list bound first, because GrdItemCreated compares header text
                // with ddlSortList's selected item while the grid binds.
                LoadGridCases(trackerDb);
            }
            catch (Exception)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "You may remove and recreate your filter and try again";
                notifyMsg.IsError = true;
            }

        }
        /// <summary>
        /// Rebuilds every column on each call. The columns are, in order: circle, star, the link
        /// column from columnSelect row 0, the template column from row 1, bound columns for the
        /// remaining rows, the action columns, and a hidden cid column. This order requires at
        /// least two columnSelect rows.
        /// </summary>
        private void LoadGridCases(TrackerDB trackerDb)
		{
            grdCases.Columns.Clear();
            TrackerProjectInfo trackerProjectInfo = null;
            if ((trackerProjectInfo = trackerDb.GetProjectInfo(Convert.ToInt32(pId))) != null)
            {
                // The project's records-per-page setting overrides the grid's page size when
                // project info exists.
                grdCases.PageSize = trackerProjectInfo.NumberRecordsPerPage;
            }
            // "circlePanel" is the same name that grdCases_ItemDataBound looks up with FindControl
            // to colour each row.
            grdCases.Columns.Add(this.CreateCircleTemplateField("circlePanel"));

            GridTemplateColumn starColumn = new GridTemplateColumn();
            starColumn.HeaderStyle.CssClass = "gridHeaderImageBorder";
            starColumn.ItemStyle.CssClass = "gridItemImage";
            starColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            starColumn.ItemStyle.Width = Unit.Pixel(16);
            starColumn.ItemTemplate = new StarColumn();
            grdCases.Columns.Add(starColumn);

            grdCases.Columns.Add(this.CreateHyperLinkField((string)dataSetCases.Tables["columnSelect"].Rows[0]["name"]));
            grdCases.Columns.Add(this.CreateTemplateField((string)dataSetCases.Tables["columnSelect"].Rows[1]["name"]));
            // Index 3 is the column built from columnSelect row 1, placed after the circle, star
            // and first link columns.
            grdCases.Columns[3].ItemStyle.CssClass = "truncate p-l-8 p-r-8";
            // Starts at 2 because rows 0 and 1 already became the link and template columns.
            for (int i = 2; i < dataSetCases.Tables["columnSelect"].Rows.Count; i++)
            {
                GridBoundColumn column = this.CreateColumn((string)dataSetCases.Tables["columnSelect"].Rows[i]["name"], (string)dataSetCases.Tables["columnSelect"].Rows[i]["options"]);
                grdCases.Columns.Add(column);
            }
            grdCases.Columns.Add(this.CreateHyperLinkColumn(RightImageIcon.View));
			// && binds tighter than ||. So an owner or admin ("Y") always gets the edit column,
			// while anyone else needs both write access and the modify permission.
			if (isOwnerOrAdmin == "Y" || securityObject.AccessWrite && LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.ALLOW_MODIFY))
			{
                grdCases.Columns.Add(this.CreateHyperLinkColumn(RightImageIcon.Edit));
			}
			grdCases.Columns.Add(this.CreateHyperLinkColumn(RightImageIcon.Preview));
			// The delete column needs both delete access on the project and the session's delete
			// permission.
			if (securityObject.AccessDelete && LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.ALLOW_DELETE))
			{
                grdCases.Columns.Add(this.CreateDeleteColumn());
            }
            // A hidden column bound to cid keeps the case id as part of the grid's columns.
            GridBoundColumn tempHiddenColumn = new GridBoundColumn();
            tempHiddenColumn.Visible = false;
            tempHiddenColumn.DataField = "cid";
            grdCases.Columns.Add(tempHiddenColumn);

			grdCases.DataSource = dataSetCases.Tables["data"].DefaultView;
			int iCount = dataSetCases.Tables["data"].Rows.Count;
			if (iCount > 0)
			{
				// A stored page number of 0 or more is applied; "-1" keeps the grid's current
				// index.
				if (Convert.ToInt32(gridPageNumber) >= 0)
				{
					grdCases.CurrentPageIndex=Convert.ToInt32(gridPageNumber);
				}
				// Resets to the first page when the requested page starts past the last row. With
				// 25 rows and a page size of 10, page index 3 starts at row 30, and since 25 <= 30
				// the index goes back to 0. Page index 2 starts at row 20, and since 25 > 20 it
				// stays.
				if(dataSetCases.Tables["data"].Rows.Count <= grdCases.CurrentPageIndex *  grdCases.PageSize)
				{
                    grdCases.CurrentPageIndex = 0;
				}
			}
			else
			{
				SetNotFound();
			}

			grdCases.DataBind();
		}
		/// <summary>
		/// Narrow 16-pixel column whose item template is built from the given name.
		/// </summary>
		protected GridTemplateColumn CreateCircleTemplateField(string ht)
		{
			GridTemplateColumn tc = new GridTemplateColumn();
			tc.HeaderText = string.Empty;
			tc.ItemTemplate = new OCGridCircleColumn(ht);
			tc.ItemStyle.Width = Unit.Pixel(16);
			return tc;
		}
		/// <summary>
		/// Template column whose header and item template both use headerText, with the same side
		/// padding as the other data columns.
		/// </summary>
		protected GridTemplateColumn CreateTemplateField(string headerText)
		{
			GridTemplateColumn tc = new GridTemplateColumn();
			tc.HeaderText = headerText;
			tc.ItemTemplate = new OCDataColumn(headerText);
			tc.ItemStyle.CssClass = "p-l-8 p-r-8";
			return tc;
		}

		/// <summary>
		/// True whenever the session allows modifying. Unlike the edit-column test in
		/// LoadGridCases, it does not consult securityObject or isOwnerOrAdmin.
		/// </summary>
		private bool IsEditable
		{
			get
			{
                return SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.ALLOW_MODIFY);
			}
		}
        /// <summary>
        /// Link column showing fieldName. Each cell links to the view page, with the row's cid
        /// substituted into {0} for both id and pkey and the current query string appended. For cid
        /// 42 the query becomes mode=edit&amp;id=42&amp;pkey=42&amp;mid=10&amp;show=&amp;…
        /// </summary>
        protected GridHyperLinkColumn CreateHyperLinkField(String fieldName)
        {
            GridHyperLinkColumn hlc = new GridHyperLinkColumn();
            String url = ocr.AppPath("tracker/ViewCase.aspx?mode=edit&id={0}&pkey={0}&mid=10&show=");
            String[] dataNavigateUrlFields = new String[] { "cid" };
            hlc.ItemStyle.Wrap = false;
            hlc.ItemStyle.Width = Unit.Percentage(2);
            hlc.HeaderText = fieldName;
            hlc.DataTextField = fieldName;
            hlc.DataNavigateUrlFields = dataNavigateUrlFields;
            hlc.DataNavigateUrlFormatString = url + "&" + createQueryString();
            hlc.ItemStyle.CssClass = "p-l-8 p-r-8";
            return hlc;
        }
        /// <summary>
        /// Builds an icon link column for one action. Each template gets a URL with a {0}
        /// placeholder plus the current query string. Any value other than View, Edit or Preview
        /// leaves the column without an item template.
        /// </summary>
        protected GridTemplateColumn CreateHyperLinkColumn(RightImageIcon rightImageIcon)
        {

            GridTemplateColumn tc = new GridTemplateColumn();
            string url, editUrl, previewUrl;

            switch (rightImageIcon)
            {
                case RightImageIcon.View:
                    url = ocr.AppPath("tracker/ViewCase.aspx?mode=edit&id={0}&pkey={0}&objectId={0}&mid=10&show=");
                    tc.ItemTemplate = new OCHyperLinkTemplate("viewButton", "icon-oc-view", ocr["view this issue"], url + "&" + createQueryString());
                    break;


                case RightImageIcon.Edit:
                    editUrl = ocr.AppPath("tracker/EditCase.aspx?mode=edit&id={0}");
                    tc.ItemTemplate = new OCHyperLinkTemplate("editButton", "icon-oc-edit", ocr["edit this issue"], editUrl + "&" + createQueryString());
                    break;
                case RightImageIcon.Preview:
                    previewUrl = ocr.AppPath("tracker/casePrintPreview.aspx?id={0}");
                    tc.ItemTemplate = new OCHyperLinkTemplate("previewButton", "icon-oc-default-preview", ocr["preview this issue"], previewUrl + "&" + createQueryString());
                    break;

            }
            tc.ItemStyle.Width = Unit.Pixel(20);
            tc.ItemStyle.CssClass = "paddingZero gridHeaderImageBorder";
            return tc;
        }
        protected GridTemplateColumn CreateDeleteColumn()
        {
            GridTemplateColumn tc = new GridTemplateColumn();
            // "imgDeleteButton" is the name GrdItemCreated and grdCases_ItemDataBound look up to
            // add the confirm prompt, the handler and the case id.
            tc.ItemTemplate = new OCLinkButtonTemplate("imgDeleteButton", "icon-oc-delete", ocr["Delete this Issue"]);
            tc.HeaderStyle.CssClass = "paddingZero gridHeaderImageBorder";
            return tc;
        }
        /// <summary>
        /// Binds the searchable fields, sorted by name, with id as each item's value. Without
        /// search text the first item is selected. Otherwise the previously chosen field is
        /// reselected if it is still in the list; if not, the selection is left as binding set it.
        /// </summary>
        protected void LoadSearchListValues(string sListValue)
        {
            ddlSearchList.DataSource = new DataView(dataSetCases.Tables["fieldOptions"], string.Empty, "name", DataViewRowState.CurrentRows);
            ddlSearchList.DataValueField = "id";
            ddlSearchList.DataTextField = "name";
            ddlSearchList.DataBind();

            if (searchText.Value == string.Empty)
                ddlSearchList.SelectedIndex = 0;
            else
            {
                RadComboBoxItem li = ddlSearchList.Items.FindItemByValue(sListValue);
                if (li != null) li.Selected = true;
            }
        }
        /// <summary>
        /// Lists the field ids to search. Blank or whitespace-only text gives an empty list.
        /// </summary>
        protected ArrayList SearchArrayList()
        {
            ArrayList searchList = new ArrayList();
            if (searchText.Value.Trim() == string.Empty)
            {
                return searchList;
            }
            //if selected is "All fields"
            if (ddlSearchList.SelectedItem.Value == "-1")
            {
                // Starts at 1 so the first item is left out. For items with values -1, 3 and 5,
                // the list is [3, 5].
                for (int iCount = 1; iCount < ddlSearchList.Items.Count; iCount++)
                {
                    searchList.Add(ddlSearchList.Items[iCount].Value);
                }
            }
            else
            {
                searchList.Add(ddlSearchList.SelectedItem.Value);
            }
            return searchList;
        }

       /// <summary>
       /// Binds the project's filters for the current user, with id as each item's value, and
       /// reselects filtValue when it is still present.
       /// </summary>
       protected void  LoadFilterValues(string filtValue)
        {
            ddlFilterBy.DataSource = new TrackerDB().GetFilters(Convert.ToInt32(pId), SessionSettings.UserId);
            ddlFilterBy.DataValueField = "id";
            ddlFilterBy.DataTextField = "name";
            ddlFilterBy.DataBind();

            RadComboBoxItem li = ddlFilterBy.Items.FindItemByValue(filtValue);
            if (li != null) li.Selected = true;

        }

        /// <summary>
        /// Offers only fields whose isSort is 'true', sorted by name. The selection is cleared,
        /// then the item matching the remembered text is chosen, or the item with value "8" when no
        /// text is remembered. If neither exists, nothing is selected.
        /// </summary>
        protected void loadSortListValues(string sListText)
        {
            DataView dvSort = new DataView(dataSetCases.Tables["fieldOptions"]);
            dvSort.RowFilter = "isSort = 'true'";
            dvSort.Sort = "name";

            ddlSortList.DataSource = dvSort;
            ddlSortList.DataValueField = "id";
            ddlSortList.DataTextField = "name";
            ddlSortList.DataBind();
        ddlSortList.SelectedIndex = -1;
            RadComboBoxItem li;
        if (sListText != String.Empty)
                li = ddlSortList.Items.FindItemByText(sListText);
            else
                li = ddlSortList.Items.FindItemByValue("8");

            if (li != null)
                li.Selected = true;
        }
        /// <summary>
        /// Builds an HTML-encoded bound column whose header and data field are both ht. Type "DT"
        /// formats as a medium date-time without wrapping. Otherwise a leading "D" formats as a
        /// medium date, and any other first letter or a second letter changes nothing. For example,
        /// "DN" gets the medium date format. Type must have at least one character.
        /// </summary>
        protected GridBoundColumn CreateColumn(string ht, string type)
        {
            GridBoundColumn col = new GridBoundColumn();
            col.AllowSorting = false;
            col.HeaderText = ht;
            col.DataField = ht;
            col.HtmlEncode = true;

            if (type.Equals("DT"))
            {
                col.DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
                col.ItemStyle.Wrap = false;
            }
            else
            {
                switch (type.Substring(0, 1))
                {
                    case "D":
                        col.DataFormatString = "{0:" + DateTimeConst.MediumDateFormat + "}";
                        break;
                    case "T":
                        break;
                }
                if (type.Length > 1)
                {
                    switch (type.Substring(1, 1))
                    {
                        case "N":

                            break;
                    }
                }
            }
            col.ItemStyle.CssClass = "p-l-8 p-r-8";
            return col;
        }
        #endregion

        #region DataGrid Events
        /// <summary>
        /// Stores the new page index in gridPageNumber before reloading, so LoadGridCases applies
        /// it again when it rebuilds the grid.
        /// </summary>
        protected void NewCaseListPage(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            gridPageNumber = grdCases.CurrentPageIndex.ToString();
            LoadValues();
        }
        /// <summary>
        /// Changing the sort field reloads the list. LoadValues reads the newly selected text into
        /// sortListText.
        /// </summary>
        protected void SortListIndexChanged(Object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            if (IsDdlSortRefresh == true)
            {
                LoadValues();
            }
        }

        /// <summary>
        /// Event triggered when filter index is changed.
        /// </summary>
        /// <param name="sender">Who triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        protected void LstFilterByIndexChanged(Object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // LoadValues picks the new filter id up from the drop-down.
            LoadValues();
        }

        /// <summary>
        /// Event triggered by the sort, search and filter buttons.
        /// </summary>
        /// <param name="source">Who triggered the event.</param>
        /// <param name="e">Event arguments.</param>
        protected void butCommand(Object source, CommandEventArgs e)
        {
            // Each command changes the shared state first and then reloads, so the grid and
            // drop-downs reflect the change.
            switch (e.CommandName)
            {
                case "Sort":
                    // Toggles the direction: "ASC" becomes "DESC", and any other value, including
                    // empty, becomes "ASC".
                    sortState = (sortState == "ASC") ? "DESC" : "ASC";
                    LoadValues();
                    break;

                case "Go":
                    // Every single quote in the search text is doubled before it is stored. For
                    // example, O'Neil becomes O''Neil.
                    searchTextValue = searchText.Value.Replace("'", "''");
                    LoadValues();
                    break;
                case "Cancel":
                    // Clears both the stored search value and the text box, and resets the
                    // negation choice to its first item.
                    searchTextValue = searchText.Value = string.Empty;
                    ddlIsNot.SelectedIndex = 0;
                    LoadValues();
                    break;
                case "Remove":
                    // Only saved filters (id above 0) are deleted. The selection is then set to
                    // "0", so the reload runs without a filter.
                    if (Convert.ToInt32(ddlFilterBy.SelectedItem.Value) > 0)
                    {
                        TrackerDB trackerDb = new TrackerDB();
                        trackerDb.RemoveFilter(Convert.ToInt32(ddlFilterBy.SelectedItem.Value));
                        ddlFilterBy.SelectedValue = "0";
                    }
                    LoadValues();
                    break;
            }
        }
        /// <summary>
        /// Decorates grid items as they are created: the header cell for the current sort field,
        /// the delete button on each data row, and the pager links.
        /// </summary>
        protected void GrdItemCreated(Object sender, GridItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case GridItemType.Header:
                    foreach (TableCell tc in e.Item.Cells)
                    {
                        // Matches header text against the selected sort item's text. Only the
                        // first matching cell gets the arrow, and the arrow points the same way as
                        // sortState.
                        if (tc.Text == ddlSortList.SelectedItem.Text)
                        {

                            HtmlGenericControl divSortDirection = new HtmlGenericControl();
                            if (sortState == "ASC")
                            {
                                divSortDirection.InnerHtml = "<i class=\"icon-oc-short-up-arrow ImgIcon\"></i>";
                                divSortDirection.Attributes.Add("title", ocr["Sorted ascending"]);
                            }
                            else
                            {
                                divSortDirection.InnerHtml = "<i class=\" icon-oc-short-down-arrow ImgIcon\"></i>";
                                divSortDirection.Attributes.Add("title", ocr["Sorted descending"]);
                            }
                            tc.Controls.Add(divSortDirection);
                            break;
                        }
                    }
                    break;
                case GridItemType.Item:
                case GridItemType.AlternatingItem:
                    //Get the image button control and add onclick javascript event forb confirming delete
                    LinkButton imgDeleteButton = (LinkButton)e.Item.FindControl("imgDeleteButton");
                    // Rows have no delete button when the delete column was left out, so a null
                    // result is skipped.
                    if (imgDeleteButton != null)
                    {
                        imgDeleteButton.OnClientClick = OCConvert.ToJavascriptConfirmString("Are you sure you want to delete this issue?");
                        imgDeleteButton.Command += new CommandEventHandler(ImgDeleteButton_Command);
                    }

                    break;
                case GridItemType.Pager:
                    // Pager tooltips need the data rows, so they are skipped when no data set was
                    // loaded.
                    if (dataSetCases != null)
                    {
                        TableCell te = (TableCell)e.Item.Controls[0];
                        foreach (Control ctr in te.Controls[0].Controls)
                        {
                            // Each numbered pager link gets a tooltip that shows the sort field's
                            // range of values on that page.
                            if (ctr.GetType().Name == "GridLinkButton")
                            {
                                LinkButton link;
                                link = (LinkButton)ctr;
                                link.ToolTip = GetToolTipString(link.Text.Trim());
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// The case id comes from CommandArgument, which grdCases_ItemDataBound sets to the row's
        /// cid. The delete receives the user, group and admin flag, and the list is reloaded
        /// afterwards.
        /// </summary>
        private void ImgDeleteButton_Command(object sender, CommandEventArgs e)
        {
            
            TrackerDB tdb = new TrackerDB();
            tdb.DeleteCase(Convert.ToInt32(e.CommandArgument), SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
            LoadValues();
        }
        /// <summary>
        /// Builds a pager tooltip showing the sort column's values at the first and last rows of a
        /// page or page range. With a page size of 10, "3" covers rows 20 to 29, and "2-4" covers
        /// rows 10 to 39, with the end clamped to the last row. "..." gives "More...". Any failure,
        /// such as a missing column, returns the localized "Error".
        /// </summary>
        protected string GetToolTipString(string pageNo)
        {
            try
            {
                int recPerPage = grdCases.PageSize;
                if (sortListText == String.Empty)
                {
                    sortListText = ddlSortList.SelectedItem.Text;
                }

                string[] pageArr;
                char[] delimiter = new char[] { '-' };

                pageArr = pageNo.Split(delimiter);
                if (pageArr[0] == "...")
                    return ocr["More..."];
                int startRange = (Convert.ToInt32(pageArr[0].Trim()));
                int endRange = startRange;
                if (pageNo.IndexOf("-") != -1)
                    endRange = (Convert.ToInt32(pageArr[1].Trim()));

                // The last row of the range is endRange × page size − 1. It is limited to the last
                // existing row, so a short final page still works.
                int pos = (endRange * recPerPage) - 1;
                if (pos > dataSetCases.Tables["data"].Rows.Count - 1)
                    pos = dataSetCases.Tables["data"].Rows.Count - 1;

                object t1 = dataSetCases.Tables["data"].Rows[(startRange - 1) * recPerPage][sortListText];
                object t2 = dataSetCases.Tables["data"].Rows[pos][sortListText];

                // Date columns use the same medium date-time format as the grid cells. Other types
                // use ToString.
                if (dataSetCases.Tables["data"].Columns[sortListText].DataType == Type.GetType("System.DateTime"))
                {
                    return sortListText + ocr[" From "] + Convert.ToDateTime(t1).ToString(DateTimeConst.MediumDateTimeFormat) + ocr[" to "] + Convert.ToDateTime(t2).ToString(DateTimeConst.MediumDateTimeFormat);
                }
                return sortListText + ocr[" From "] + t1.ToString() + ocr[" to "] + t2.ToString();
            }
            catch
            {
                return ocr["Error"];
            }
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Sends the user to the new-issue editor with the current query string and mode=new.
            Response.Redirect(String.Format("{0}?{1}&mode=new", ocr.AppPath("tracker/editCase.aspx"), createQueryString()));
        }
        #endregion

        /// <summary>
        /// For each data row this sets the circle's class and colour, applies the row style, fills
        /// in the star control from StarInfo, and puts the row's cid on the delete button so
        /// ImgDeleteButton_Command knows which case to delete.
        /// </summary>
        protected void grdCases_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                Panel panelControl = (Panel)e.Item.FindControl("circlePanel");
                if (panelControl != null)
                {
                    panelControl.CssClass = "circleBase";
                    SetItemColor(e.Item, panelControl);
                }
                SetItemStyle(e.Item);

                DataRowView drv = (DataRowView)e.Item.DataItem;
                int caseId = Convert.ToInt32(drv["cid"]);
                // Used without a null check. LoadGridCases adds the star column on every build.
                StarFavourite starFavourite = (StarFavourite)e.Item.FindControl("starFavourite");
                starFavourite.IsObjectStarred = StarInfo.IsObjectStarred(caseId);
                starFavourite.ObjectId = caseId;
                starFavourite.ObjectTypeId = (int)BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(BusinessLayer.Metabase.MetaConstants.MetaEntity.TrackerIssue);
                LinkButton imgDeleteButton = (LinkButton)e.Item.FindControl("imgDeleteButton");
                if (imgDeleteButton != null)
                {
                    imgDeleteButton.CommandArgument = caseId.ToString();
                }
            }
        }

        /// <summary>
        /// Compares each style rule's column value with the row's value in that column. A match
        /// with a non-empty colorCode paints the circle with a radial gradient ending in that
        /// colour, and a later matching rule replaces an earlier one.
        /// </summary>
        protected void SetItemColor(GridItem dgi, Panel panelControlForColor)
        {
            if (dtRowStyle == null) return;
            foreach (DataRow dtrow in dtRowStyle.Rows)
            {
                string name = (string)dtrow["name"];
                string tmp = (string)DataBinder.Eval(dgi.DataItem, name);

                if ((string)dtrow["value"] == tmp)
                {
                    if ((string)dtrow["colorCode"] != string.Empty)
                    {
                        panelControlForColor.Attributes.Add("style", String.Format("background: radial-gradient(circle at 100px 100px, #000 , {0})", (string)dtrow["colorCode"]));
                    }
                }
            }
        }

        /// <summary>
        /// Makes a row bold when a matching rule's styleCode contains "B", and italic when it
        /// contains "I". For example, "BI" gives both.
        /// </summary>
        protected void SetItemStyle(GridItem dgi)
        {
            if (dtRowStyle == null) return;
            foreach (DataRow dtrow in dtRowStyle.Rows)
            {
                string name = (string)dtrow["name"];
                string tmp = (string)System.Web.UI.DataBinder.Eval(dgi.DataItem, name);

                if ((string)dtrow["value"] == tmp)
                {
                    if (((string)dtrow["styleCode"]).IndexOf("B") != -1)
                    {
                        dgi.Style["font-weight"] = "Bold";
                    }
                    if (((string)dtrow["styleCode"]).IndexOf("I") != -1)
                    {
                        dgi.Style["font-style"] = "Italic";
                    }

                }
            }
        }

        protected void btnImport_Click(object sender, EventArgs e)
        {
            // Sends the user to sync.aspx in importCsv mode with the current query string.
            Response.Redirect(String.Format("{0}?{1}&mode=importCsv", ocr.AppPath("tracker/sync.aspx"), createQueryString()));
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // The handlers, Page_Init among them, must be attached before base.OnInit, because
            // that call raises Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.btnGo.Command += new CommandEventHandler(this.butCommand);
            this.ddlSortList.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.SortListIndexChanged);
            this.btnSort.Command += new CommandEventHandler(this.butCommand);
            this.ddlFilterBy.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.LstFilterByIndexChanged);
            this.btnRemove.Command += new CommandEventHandler(this.butCommand);
            this.grdCases.PageIndexChanged += new GridPageChangedEventHandler(this.NewCaseListPage);
            this.grdCases.ItemCreated += new GridItemEventHandler(this.GrdItemCreated);
            this.grdCases.ItemDataBound += new GridItemEventHandler(this.grdCases_ItemDataBound);
        }
        #endregion
    }
}
