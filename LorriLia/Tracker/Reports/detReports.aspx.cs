namespace LorriLia.Tracker.Reports
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.Security;
	using System.Text;
	using System.Collections;
	
	using LorriLia.BusinessLayer.Framework;
	using LorriLia.Component.Web.UI;
	using LorriLia.Utils;
	using LorriLia.BusinessLayer;
	using LorriLia.DBLayer.Tracker;
	using LorriLia.DBLayer.Security;
	using static LorriLia.BusinessLayer.BusinessConstants;
	using Telerik.Web.UI;
	using LorriLia.BusinessLayer.Tracker;
	using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;

	/// <summary>
	///Page showing the details of the selecetd report such as the set of field, sort field field names, and the filter name selected by the user.
	///The page also lists out the column headers of the report.It also shows a link button to remove the filter in this page.
	///On clicking the remove filter, the filter selcted for the project will be removed
	///The grid header fields have link buttons which when clicked changes its fonts into italics to reflect that 
	///the corresponding field is being sorted.
	/// </summary>
	public class DetReports : CaseListState
	{
        #region Controles
        protected LorriLia.Utils.OCResources ocr;
        private DataSet ds, ds1;
        private DataView dv1;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1, loc71, loc2;
        protected System.Web.UI.HtmlControls.HtmlInputText inpSearchText;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.DropDownList ddlSearchList;       
        protected LorriLia.Component.Web.UI.OcSmallButton btnGo;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.DropDownList ddlSortList;
        protected System.Web.UI.WebControls.ImageButton btnSort;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.DropDownList ddlFilterBy;
        protected LorriLia.Component.Web.UI.OcSmallButton hypDetail;
        protected LorriLia.Component.Web.UI.OcSmallButton btnRemove;
        protected LorriLia.Component.Web.UI.OCGrid grdCases;
        #endregion

        #region Form Events
        /// <summary>
        /// The access check runs in Init, before any case data is loaded in Load.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            try
            {
                SecurityObjectDB secObj = new SecurityObjectDB();
                // pNum comes from the query string; a non-numeric value throws and a missing one
                // becomes zero.
                secObj.CheckUrlSecurity(ObjectType.Tracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            }
            catch (Exception exp)
            {
                // Rethrowing with "throw exp" resets the stack trace to this line.
                throw exp;
            }
            //to set the tool tip for the button based on the button clicked
            hypDetail.ToolTip = ocr["Select a filter name from the options provided in the list box and then click here to see the details of the filter"];
        }
        #endregion
       
        #region Form Load

        /// <summary>
        /// Accesses the Tracker DB to fetch the projects' sort list names,filter names of the selected report.
        /// If any Filter was previously being set by the user, and the user returns to this page, the filter details will be shown.
        /// If no details of the filter is stored in the ViewState, it will show the forst filter(By default 'None').
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            base.Page_Load(sender, e);
            //caption
            loc71.Text = Server.HtmlEncode(Server.UrlDecode(projName));
            if (!IsPostBack)
            {
                // This clears the sort list's selection before loadValues binds it. loadValues then
                // reselects the item by its text.
                ddlSortList.SelectedIndex = -1;
                loadValues();
            }
            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            menuup.IsAppend = isAppend; // to show proj name in caption
            menuup.CreateQueryString = createQueryString();
            helpurl = Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl, "");

        }
        /// <summary>
        ///This method returns a strng with tje value of url used to show the window for viewing the filter details
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string showFilterDetailUrl(int id)
        {
            string url = string.Empty;

            // The id is placed unencoded into both a query string and a JavaScript string literal,
            // so it must stay an integer.
            url = "javascript:{displayReportsPopup('" + ocr.AppPath("tracker/filterDetail.aspx") + "?id=" + id + "');}";
            return url;
        }
      
        #endregion

        #region Client Events
        /// <summary>
        /// loadValues.
        /// Loads the search list values,search list texts,sort list values,sort list texts.
        /// Fetches the Overall summary bsed on the selected report in this category
        /// </summary>
        private void loadValues()
        {
            //load the Sort field list.
            if (ddlSortList.SelectedItem != null)
            {
                // The current selections are saved into inherited state before the lists are
                // rebound below; rebinding would lose them.
                sortListText = ddlSortList.SelectedItem.Text;
            }
            if (ddlFilterBy.SelectedItem != null)
            {
                filterId = ddlFilterBy.SelectedItem.Value;
            }
            if (ddlSearchList.SelectedItem != null)
            {
                searchListValue = ddlSearchList.SelectedItem.Value;
            }
            //show the sort buttons
            if (sortState == string.Empty || sortState == "DESC")
            {
                btnSort.ImageUrl = ocr.ImagePath("icons/small/down-arrow.gif");
                btnSort.AlternateText = ocr["Click to Sort Ascending"];
            }
            else
            {
                btnSort.ImageUrl = ocr.ImagePath("icons/small/up-arrow.gif");
                btnSort.AlternateText = ocr["Click to Sort Descending"];
            }
            TrackerDB db = new TrackerDB();

            // Search, sort and filter all go into one query. filterId must be numeric, or
            // Convert.ToInt32 throws.
            ds = db.GetCaseListInfo(Convert.ToInt32(pId), sortListText, sortState, Convert.ToInt32(filterId),
                searchArrayList(), searchTextValue, true, false, SessionSettings.UserId, SessionSettings.GroupId);           

            //this method will display data in drop down list while submitting the form
            db.ShowListUnspecifiedWhenNull(ds, 2, true, false);
            // Extended text fields come from a second query; createData finds them by cid through
            // dv1.
            ds1 = db.GetCaseListExt(Convert.ToInt32(pId), "");
            dv1 = new DataView(ds1.Tables[0]);

            // The lists are rebound from the new result, and each one reselects the value that was
            // saved before.
            loadSearchListValues(searchListValue);
            loadSortListValues(sortListText);
            loadFilterValues(filterId);

            TrackerProjectInfo proj = null;
            // If there is no project info, the grid keeps its existing page size.
            if ((proj = db.GetProjectInfo(Convert.ToInt32(pId))) != null)
            {
                grdCases.PageSize = proj.NumberRecordsPerPage;
            }

            grdCases.DataSource = createData().DefaultView;
            // The grid is bound only when there are rows. An empty result hides the grid instead
            // of showing an empty table.
            if (ds.Tables["data"].Rows.Count == 0)
            {
                grdCases.Visible = false;
            }
            else
            {
                grdCases.Visible = true;
                grdCases.DataBind();
            }
            
            //reset the filter detail button
            hypDetail.NavigateUrl = showFilterDetailUrl(Convert.ToInt32(filterId));       
        
           
        }
        /// <summary>
        /// loads the Search and SearchValues based on the selected Sort List Value and text
        /// </summary>
        /// <param name="sListValue"></param>
        private void loadSearchListValues(string sListValue)
        {
            ddlSearchList.DataSource = ds.Tables["fieldOptions"].DefaultView;
            ddlSearchList.DataValueField = "id";
            ddlSearchList.DataTextField = "name";
            ddlSearchList.DataBind();

            // With no search text, the first search item is selected; its value is tested as "-1"
            // for "All" in searchArrayList.
            if (inpSearchText.Value == string.Empty)
            {
                ddlSearchList.SelectedIndex = 0;
            }
            else
            {
                // If the saved value is not found, the selection stays at the default index left
                // by the binding.
                for (int i = 0; i < ddlSearchList.Items.Count; i++)
                {
                    if (ddlSearchList.Items[i].Value == sListValue)
                    {
                        ddlSearchList.SelectedIndex = i;
                        break;
                    }
                }

            }

           
        }
        /// <summary>
        /// searchArrayList
        /// Checks the searchListValues,If searchListValue is 'All', all the field values except for the 
        /// first value(which is 'All') will be added to the array wholeWordsList
        /// </summary>
        /// <returns></returns>
        private ArrayList searchArrayList()
        {
            ArrayList wholeWordsList = new ArrayList();
            // Blank search text yields an empty list, so no field restriction is applied.
            if (inpSearchText.Value.Trim() == string.Empty)
            {
                return wholeWordsList;
            }

            //true if item selected is item 'All'
            if (ddlSearchList.SelectedItem.Value == "-1")
            {
                // The loop starts at 1 to skip the "All" entry itself and add every real field.
                for (int i = 1; i < ddlSearchList.Items.Count; i++)
                {
                    wholeWordsList.Add(ddlSearchList.Items[i].Value);
                }
            }
            else
            {
                wholeWordsList.Add(ddlSearchList.SelectedItem.Value);
            }
            return wholeWordsList;
        }
        /// <summary>
        /// loadFilterValues
        /// Loads the Filter values
        /// param filtValue--the filterValue
        /// </summary>
        /// <param name="filtValue"></param>
        private void loadFilterValues(string filtValue)
        {
            ddlFilterBy.DataSource = ds.Tables["filterOptions"].DefaultView;
            ddlFilterBy.DataValueField = "id";
            ddlFilterBy.DataTextField = "name";
            ddlFilterBy.DataBind();
            // If filtValue is not among the rebuilt filters, the first item stays selected.
            for (int i = 0; i < ddlFilterBy.Items.Count; i++)
            {
                if (ddlFilterBy.Items[i].Value == filtValue)
                {
                    ddlFilterBy.SelectedIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// loadSortListValues
        /// Based on the sort list text (which is the current selsected item) ,values will be loaded into 
        /// the Sort list.The current Sort text will be selected item.
        /// param sListText--the sortListText
        /// </summary>
        /// <param name="sListText"></param>
        private void loadSortListValues(string sListText)
        {
            DataView dv = new DataView(ds.Tables["fieldOptions"]);
            // Only fields flagged as sortable are offered in the sort list.
            dv.RowFilter = "isSort = 'true'";
            ddlSortList.DataSource = dv;
            ddlSortList.DataValueField = "id";
            ddlSortList.DataTextField = "name";
            ddlSortList.DataBind();
            // The match is by display text because sortListText also names the data column used in
            // the tooltips.
            for (int i = 0; i < ddlSortList.Items.Count; i++)
            {
                if (ddlSortList.Items[i].Text == sListText)
                {
                    ddlSortList.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// NewCaseListPage
        /// Invokes the loadValues() when the grid page is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewCaseListPage(object sender, GridPageChangedEventArgs e)
        {
            // The new page index is also saved in inherited state so that the page persists across
            // later rebinds.
            grdCases.CurrentPageIndex = e.NewPageIndex;
            gridPageNumber = grdCases.CurrentPageIndex.ToString();
            loadValues();
        }
        /// <summary>
        /// lstFilterByIndexChanged
        /// Invokes the loadValues() when the filter is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstFilterByIndexChanged(object sender, System.EventArgs e)
        {
            loadValues();
        }
        /// <summary>
        /// Method btn
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void butCommand(Object source, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Sort":
                    if (sortState == "ASC")
                    {
                        sortState = "DESC";
                    }
                    else
                    {
                        sortState = "ASC";
                    }
                    loadValues();
                    break;
                case "Go":
                    searchTextValue = inpSearchText.Value;
                    loadValues();
                    break;
                case "Cancel":
                    inpSearchText.Value = string.Empty;
                    searchTextValue = inpSearchText.Value;
                    loadValues();
                    break;
                case "Remove":
                    // Only positive ids are removed; ids of zero or less are never deleted. After
                    // a removal the selection returns to the first filter, and the list is
                    // rebuilt.
                    if (Convert.ToInt32(ddlFilterBy.SelectedItem.Value) > 0)
                    {
                        TrackerDB db = new TrackerDB();
                        db.RemoveFilter(Convert.ToInt32(ddlFilterBy.SelectedItem.Value));
                        ddlFilterBy.SelectedIndex = 0;
                    }
                    loadValues();
                    break;
            }

        }
        /// <summary>
        /// createData() used to set the Conversatio Fileds to the grid
        /// </summary>
        /// <returns>DataTable</returns>
        private DataTable createData()
        {
            DataTable dt = new DataTable();

            // Each case becomes one row with a single HTML cell. Captions and values are
            // HTML-encoded so that case text cannot inject markup.
            dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            StringBuilder sb;
            DataRow dr, tempr;
            for (int i = 0; i < ds.Tables["data"].Rows.Count; i++)
            {
                tempr = ds.Tables["data"].Rows[i];
                sb = new StringBuilder();
                dr = dt.NewRow();

                foreach (System.Data.DataColumn dtc in ds.Tables["data"].Columns)
                {
                    // The cid column only identifies the case and is not shown; it is used below
                    // to find the extended fields.
                    if (dtc.Caption != "cid")
                    {
                        sb.Append("<b>");
                        sb.Append(HttpUtility.HtmlEncode(dtc.Caption));
                        sb.Append(":</b>&nbsp;");
                        sb.Append(HttpUtility.HtmlEncode(Convert.ToString(tempr[dtc])));
                        sb.Append("<br />");
                    }
                }
                addExtField("description", ref sb, Convert.ToInt32(ds.Tables["data"].Rows[i]["cid"]), TrackerFieldsNameId.DescEx);
                addExtField("resolution", ref sb, Convert.ToInt32(ds.Tables["data"].Rows[i]["cid"]), TrackerFieldsNameId.RoleEx);
                addExtField("comments", ref sb, Convert.ToInt32(ds.Tables["data"].Rows[i]["cid"]), TrackerFieldsNameId.ComEx);

                dr[0] = sb.ToString();
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// This method will add the extended fields if any
        /// </summary>
        private void addExtField(string fieldName, ref StringBuilder sb, int cid, TrackerFieldsNameId tfi)
        {
            // The filter is cleared before it is set again, because the same view is reused for
            // every case.
            dv1.RowFilter = "";
            dv1.RowFilter = "cid = " + cid;
            // The field is added only when an extended record exists for the case; a null value
            // shows as an empty string.
            if (dv1.Count > 0)
            {
                string val = string.Empty;
                if (!Convert.IsDBNull(dv1[0][fieldName])) val = dv1[0][fieldName].ToString();
                sb.Append("<b>");
                // The label is read from the fieldOptions row at the enum's numeric position, so
                // that table's row order must match the enum.
                sb.Append(HttpUtility.HtmlEncode((string)ds.Tables["fieldOptions"].Rows[(int)tfi]["name"]));
                sb.Append(":</b>&nbsp;");
                sb.Append(HttpUtility.HtmlEncode(val));
                sb.Append("<br />");
            }

        }

        /// <summary>
        /// grdItemCreated
        /// Event method to set the tool tip for the grid after the grid has been formed
        /// Iterates through the page link buttons to change the default text into the new text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdItemCreated(object sender, GridItemEventArgs e)
        {
            LinkButton lb; TableCell tc; Control c;
            if (e.Item.ItemType == GridItemType.Pager)
            {
                if (ds != null)
                {
                    tc = (TableCell)e.Item.Controls[0];
                    foreach (Control ctl in tc.Controls)
                    {
                        // Pager links are recognised by type name, because the link type is not
                        // accessed by a public type here.
                        if (ctl.GetType().Name == "DataGridLinkButton")
                        {
                            lb = (LinkButton)ctl;
                            lb.ToolTip = getToolTipString(lb.Text.Trim());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// getToolTipString
        /// Gets the tool tip for the post back url based on the page number in the grd and 
        /// the sort list text
        /// </summary>
        /// <param name="pageNo"></param>
        /// <returns></returns>
        private string getToolTipString(string pageNo)
        {
            int pgSize = grdCases.PageSize;
            if (sortListText == string.Empty)
            {
                sortListText = ddlSortList.SelectedItem.Text;
            }
            // Pager text is a single page number, a range such as "3-5", or "..." for more pages.
            string[] arrVal = pageNo.Split('-');
            if (arrVal[0] == "...") return ocr["More..."];
            else
            {
                int fPage = Convert.ToInt32(arrVal[0].Trim());
                int lpage = fPage;
                if (pageNo.IndexOf("-") != -1)
                {
                    lpage = Convert.ToInt32(arrVal[1].Trim());
                }
                // For example, a page size of 10 with pages 3-5 gives start row 20 and end row 49,
                // clamped to the last data row.
                int maxR = lpage * pgSize - 1;
                if (maxR > ds.Tables["data"].Rows.Count - 1)
                {
                    maxR = ds.Tables["data"].Rows.Count - 1;
                }
                object startValue = ds.Tables["data"].Rows[(fPage - 1) * pgSize][sortListText];
                object lastValue = ds.Tables["data"].Rows[maxR][sortListText];

                // Date columns are formatted in the medium format; other types use ToString.
                if (ds.Tables["data"].Columns[sortListText].DataType == System.Type.GetType("System.DateTime"))
                {
                    return sortListText + ocr[" From "] + Convert.ToDateTime(startValue).ToString(DateTimeConst.MediumDateTimeFormat)
                        + ocr[" to "] + Convert.ToDateTime(lastValue).ToString(DateTimeConst.MediumDateTimeFormat);
                }
                else
                {
                    return sortListText + ocr[" From "] + startValue.ToString()
                        + ocr[" to "] + lastValue.ToString(); ;
                }
            }
        }
      
        #endregion
        #region Generated Code

        /// <summary>
        /// InitializeComponent must run before base.OnInit so that the control and grid handlers
        /// are attached before Init.
        /// </summary>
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

            btnGo.Command += new CommandEventHandler(this.butCommand);
            btnCancel.Command += new CommandEventHandler(this.butCommand);
            btnSort.Command +=new CommandEventHandler(this.butCommand);
            ddlFilterBy.SelectedIndexChanged +=new EventHandler(this.lstFilterByIndexChanged);
            btnRemove.Command += new CommandEventHandler(this.butCommand);
            grdCases.PageIndexChanged += new GridPageChangedEventHandler(this.NewCaseListPage);
            grdCases.ItemCreated += new GridItemEventHandler(this.grdItemCreated);
        }
        #endregion

        #region Member Variables

        protected string helpurl = string.Empty;

        #endregion
    }
}
