/*
 * Maps LorriLia clients and projects, timesheet task names and users to QuickBooks customers and
 * projects, classes, invoice items and employees or vendors, as one step of a QuickBooks export
 * wizard. On the first request it takes the OCQBTimer, which holds the QuickBooks lists, from the
 * page that handed over the request, and keeps it in ViewState for postbacks. Every request
 * reloads the group's saved mapping. PreRender then rebinds the list boxes and three repeaters,
 * and each repeater's ItemDataBound handler fills its combo boxes and preselects the saved choice.
 * Next reads every repeater row into a fresh QuickBooks dataset, saves it and moves on to
 * timesheet selection.
 */
using System; 

using System.Text;
using LorriLia.Utils; 

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Sync;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Projects;

using LorriLia.Component.Web.UI;

using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;

using LorriLia.UserControl; 
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet
{
	/// <summary>
	/// Summary description for SelectQBMapping.cs.
	/// </summary>
	public class SelectQBMapping : LorriLia.General.OCPage
	{  
        protected OCResources ocr;
        protected Menus menuup;
        protected Notify notifyMsg;
        protected OcButton btnPrevious;
        protected OcButton btnNext;
        protected LinkButton btnCancel;
        protected ToolTip tooltipPayroll;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl loc2;
        protected Localize loc4;
        protected Localize loc5;
        protected Localize loc31;
        protected OcButton btnTopPrevious;
        protected OcButton btnTopNext;
        protected OcButton btnTopCancel;
        protected Panel pnl1;
        protected ListBox lstClientProjectList;
        protected Panel pnl2;
        protected ListBox lstClassList;
        protected Panel pnl3;
        protected ListBox lstTaskList;
        protected Panel pnl4;
        protected ListBox lstUserList;
        protected Repeater rptClientProjectList;
        protected Repeater rptTaskList;
        protected TextBox txtQbDefaultPItem;
        protected Repeater rptUserList;

        /// <summary>
        /// helpurl is built in Page_Load and passed to SetFramework for the page's help link.
        /// </summary>
        protected string helpurl = string.Empty, maStr = string.Empty;

        /// <summary>
        /// Holds the QuickBooks lists (customer projects, classes, invoice items, employees,
        /// vendors) and the file header; every binding and save method below reads from it, so
        /// Page_Load must set it before they run.
        /// </summary>
        protected LorriLia.BusinessLayer.Sync.OCQBTimer qbTimer = null;
        protected QuickBooksDB  tdb = null;
        protected ProjectDB pdb = null;
        /// <summary>
        /// Saved mapping for the current group, with tables Mapping, Client, Project, Task and
        /// Name; reloaded in every Page_Load and read by the lookup helpers during data binding.
        /// </summary>
        protected DataSet datasetQbOcMapping = null;
     
		protected void Page_Init(object sender, System.EventArgs e)
		{
            ocr = new LorriLia.Utils.OCResources();
            tdb = new QuickBooksDB();
            pdb = new ProjectDB(); 

            // Builds a script that declares a client-side array of the four panels' client IDs,
            // e.g. var panels = new Array("a","b","c","d");.
            StringBuilder strb = new StringBuilder();
            strb.Append("var panels = new Array(\"");
            strb.Append(pnl1.ClientID);
            strb.Append("\",\"");
            strb.Append(pnl2.ClientID);
            strb.Append("\",\"");
            strb.Append(pnl3.ClientID);
            strb.Append("\",\"");
            strb.Append(pnl4.ClientID);
            strb.Append("\");");
            // The key check keeps the same block from being emitted twice for this page type.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_panels"))
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "_panels", strb.ToString(), true);


            // Tooltip text shown next to the payroll field: the name must match the one in
            // QuickBooks.
            tooltipPayroll.SetInformation("Important", "<div style=\"margin: 5px;\">\r\n" +
                                "                                The payroll name should be same as in QuickBooks.\r\n" +
                                "                            </div> ");
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // On the first request Context.Handler is the previous wizard page, whose qbTimer
            // carries the data it read.
            if (!IsPostBack)
            {
                // Load the previous session QuickBooks artifacts
                SelectQBFile bqb = (LorriLia.TE.Timesheet.SelectQBFile)Context.Handler;
                qbTimer = bqb.qbTimer;
                // Kept in ViewState because on a postback the handler is this page, so the timer
                // can only be restored from there.
                ViewState["qbTimer"] = qbTimer;
            }
            else
            { 
                qbTimer = (LorriLia.BusinessLayer.Sync.OCQBTimer)ViewState["qbTimer"] ;
            }
            // Get the mapping of OC and QB data
            datasetQbOcMapping = tdb.GetQbOcMapping(SessionSettings.GroupId);
            if (!IsPostBack)
            { 
                // Load the previous chosen mapping default item
                DataTable mappingTable = datasetQbOcMapping.Tables["Mapping"];
                // Only the first Mapping row is read; a DBNull value becomes an empty string. On
                // postback the text box keeps whatever the user typed.
                if (mappingTable != null && mappingTable.Rows.Count > 0)
                {
                    // Assume only one default PItem
                    txtQbDefaultPItem.Text = OCConvert.ReplaceDBNull(mappingTable.Rows[0]["QBPItem"], string.Empty);
                }
            }

            // Highlights entry 4 of the top menu.
            menuup.Select(4);

            helpurl = Constants.GetHelpUrl(@"timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets.quickbooks_iif_files");
            // Sets up the page frame for the Timesheet application with the localized title and
            // the help link.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, ocr["Export Quickbooks"], helpurl, "");
        }

        #region Private methods
        /// <summary>
        /// The mapping counts as present when the dataset exists and has any table; the lookups
        /// below then index their tables by name.
        /// </summary>
        protected bool IsQbOcMappingPresent()
        {
            return (datasetQbOcMapping != null && datasetQbOcMapping.Tables.Count > 0);
        }

        /// <summary>
        /// Scans the Task table in order and returns the QB value of the first row whose OC equals
        /// ocName exactly; e.g. OC "Design" with QB "Consulting" gives "Consulting". Returns an
        /// empty string when nothing matches or no mapping is loaded.
        /// </summary>
        protected string GetTaskQBMappingName(string ocName)
        {
            string qbName = string.Empty;
            if (IsQbOcMappingPresent())
            {
                DataTable taskTable = datasetQbOcMapping.Tables["Task"];
                foreach (DataRow dr in taskTable.Rows)
                {
                    if ((string)dr["OC"] == ocName)
                    {
                        qbName = (string)dr["QB"];
                        break;
                    }
                }
            }
            return qbName;
        }

        /// <summary>
        /// Same exact-match scan as the task lookup, over the Name table that holds the saved user
        /// mapping.
        /// </summary>
        protected string GetUserQBMappingName(string ocName)
        {
            string qbName = string.Empty;
            if (IsQbOcMappingPresent())
            {
                DataTable employeeTable = datasetQbOcMapping.Tables["Name"];
                foreach (DataRow dr in employeeTable.Rows)
                {
                    if ((string)dr["OC"] == ocName)
                    {
                        qbName = (string)dr["QB"];
                        break;
                    }
                }
            }
            return qbName;
        }

        /// <summary>
        /// Returns results through the ref arguments, so callers pass empty strings. The Client
        /// table is searched first; the Project table only when client is still empty. E.g. a
        /// Client row OC "Acme" gives its QB and QBClass, and projects are never scanned.
        /// </summary>
        protected void GetProjectQBMappingName( ref string client, ref string strClass, string ocName)
        {
            if (IsQbOcMappingPresent())
            {
                DataTable customerTable = datasetQbOcMapping.Tables["Client"];
                foreach (DataRow dr in customerTable.Rows)
                {
                    if ((string)dr["OC"] == ocName)
                    {
                        client  = (string)dr["QB"];
                        strClass = (string)dr["QBClass"];
                        break;
                    }
                } 
                // Still empty when no Client row matched, or the match had an empty QB value; a
                // project match then sets both client and class.
                if (client == string.Empty)
                {
                    DataTable projectTable = datasetQbOcMapping.Tables["Project"];
                    foreach (DataRow dr in projectTable.Rows)
                    {
                        if ((string)dr["OC"] == ocName)
                        {
                            client  = (string)dr["QB"];
                            strClass = (string)dr["QBClass"];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Goes back to the QuickBooks file selection step.
        /// </summary>
        protected void OnPreviousCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/selectQBFile.aspx"));
        }

        /// <summary>
        /// Fills an empty dataset from the database layer with the header row, then client/project,
        /// task and user rows taken from the repeaters. It redirects only when SaveQBMapping
        /// returns true; otherwise the page renders again.
        /// </summary>
        protected void OnNextCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            DataSet qbData = tdb.GetQuickBooksDataSet();
            SaveQuickBooksHeaderRow( qbData);
            SaveAccountProjectMap( qbData); 
            SaveTaskMap( qbData); 
            SaveEmployeeNameMap(qbData);

            if (tdb.SaveQBMapping(SessionSettings.GroupId, qbData))
            {
                Response.Redirect(ocr.AppPath("te/timesheet/selectQBTimesheets.aspx"));
            }
        }

        /// <summary>
        /// Builds the single Mapping row. The company fields come from the time header when the
        /// file had one, otherwise from the product header.
        /// </summary>
        private void SaveQuickBooksHeaderRow(DataSet ds)
        { 
            OCQBTimer.OCQBHeader qbHeader = qbTimer.header;
            DataRow workRow = ds.Tables["Mapping"].NewRow();

            OCQBTimer.OCQBTimeHeader ths = qbTimer.TimeHeader;
            if (ths !=null)
            {
                workRow["QBCompanyName"] = ths.CompanyName;
                workRow["QBVersion"] = ths.Version;
                workRow["QBRelease"] = ths.rel;
                workRow["QBCreatedTime"] = ths.CompanyCreateTime;
            }
            else
            {
                workRow["QBCompanyName"] = qbHeader.Product;
                workRow["QBVersion"] = qbHeader.ProductVersion;
                workRow["QBRelease"] = qbHeader.ProductRelease;
                workRow["QBCreatedTime"] = qbHeader.Time;
            }

            // The product fields come from the product header whether or not a time header exists.
            workRow["QBProduct"] = qbHeader.Product;
            workRow["QBProductVersion"] = qbHeader.ProductVersion;
            workRow["QBProductRelease"] = qbHeader.ProductRelease;
            workRow["QBProductIIFVersion"] = qbHeader.IifVersion;
            workRow["QBProductDate"] = qbHeader.Date;
            workRow["QBProductTime"] = qbHeader.Time;
            workRow["QBProductAccntnt"] = qbHeader.AccntNT;
            workRow["QBProductAccntntsplittime"] = qbHeader.AccntNTSplitTime;

            // Fixed id 1: one header row per save, and the Client, Task and Name rows use the same
            // value.
            workRow["Mapping_Id"] = 1;

            // Save the QB PItem
            workRow["QBPItem"] = txtQbDefaultPItem.Text;

            ds.Tables["Mapping"].Rows.Add(workRow);
        }

        /// <summary>
        /// Each row's hidden text box holds "setId:otherId". For "12:0" a Client row gets id "C12"
        /// and Client_Id 12. For "12:57" a Project row gets id "P57" and Client_Id 12. The code
        /// expects the colon to be present.
        /// </summary>
        private void SaveAccountProjectMap(DataSet ds)
        {
            foreach (RepeaterItem ri in rptClientProjectList.Items)
            {
                Label  screenName = (Label)ri.FindControl("lblClientProject");
                TextBox tboc = (TextBox)ri.FindControl("txtClientProject");
                OCCombobox qb = (OCCombobox)ri.FindControl("txtQBClientProject");
                OCCombobox qbClass = (OCCombobox)ri.FindControl("txtQBClass");

                int pos = tboc.Text.IndexOf(":");
                int setId = Convert.ToInt32(tboc.Text.Substring(0, pos));
                int otherId = Convert.ToInt32(tboc.Text.Substring(pos + 1));

                DataRow workRow = null;
                if (otherId == 0)
                {
                    // Assume client
                    workRow = ds.Tables["Client"].NewRow();

                    workRow["OC"] = screenName.Text;
                    // An unselected combo saves an empty string, which the lookups treat as no
                    // mapping.
                    workRow["QB"] = (qb.SelectedItem != null ? qb.SelectedItem.Text : string.Empty);
                    workRow["QBClass"] = (qbClass.SelectedItem != null ? qbClass.SelectedItem.Text : string.Empty);

                    workRow["id"] = "C" + setId.ToString();
                    workRow["Client_Id"] = setId;

                    workRow["Mapping_Id"] = 1;

                    ds.Tables["Client"].Rows.Add(workRow);
                    continue;
                }
                else
                {
                    // Project
                    workRow = ds.Tables["Project"].NewRow();

                    workRow["OC"] = screenName.Text;
                    workRow["QB"] = (qb.SelectedItem != null ? qb.SelectedItem.Text : string.Empty);
                    workRow["QBClass"] = (qbClass.SelectedItem != null ? qbClass.SelectedItem.Text : string.Empty);

                    workRow["id"] = "P" + otherId.ToString();
                    workRow["Client_Id"] = setId;

                    ds.Tables["Project"].Rows.Add(workRow);
                }
            }
        }

        /// <summary>
        /// One Name row per repeater row, with the user's name, email and chosen QuickBooks name.
        /// The id is "U" plus the hidden user text box value.
        /// </summary>
        private void SaveEmployeeNameMap(DataSet ds)
        {
            foreach (RepeaterItem ri in rptUserList.Items)
            {
                Label lblUserName = (Label)ri.FindControl("lblUserName");
                Label lblEmailAddress = (Label)ri.FindControl("lblEmailAddress");
                TextBox txtUser = (TextBox)ri.FindControl("txtUser");
                OCCombobox qb = (OCCombobox)ri.FindControl("txtQBUser");

                DataRow workRow = ds.Tables["Name"].NewRow();

                workRow["OC"] = lblUserName.Text;
                workRow["OCEmail"] = lblEmailAddress.Text;
                workRow["QB"] = (qb.SelectedItem != null ? qb.SelectedItem.Text : string.Empty);
                workRow["id"] = "U" + txtUser.Text;

                workRow["Mapping_Id"] = 1;

                ds.Tables["Name"].Rows.Add(workRow);
            }
        }

        /// <summary>
        /// Task rows carry no id of their own, so ids are numbered per save in repeater order: T1,
        /// T2, T3 and so on.
        /// </summary>
        private void SaveTaskMap(DataSet ds)
        {
            int id = 1;
            foreach (RepeaterItem ri in rptTaskList.Items)
            {
                Label lblTask = (Label)ri.FindControl("lblTask");
                OCCombobox qb = (OCCombobox)ri.FindControl("txtQBTask");

                DataRow workRow = ds.Tables["Task"].NewRow();

                workRow["OC"] = lblTask.Text;
                workRow["QB"] = (qb.SelectedItem != null ? qb.SelectedItem.Text : string.Empty);
                workRow["id"] = "T" + (id++).ToString() ;

                workRow["Mapping_Id"] = 1;

                ds.Tables["Task"].Rows.Add(workRow);
            }
        }

        /// <summary>
        /// Leaves the wizard for the sync page.
        /// </summary>
        protected void OnCancelCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/sync.aspx"));
        } 

        /// <summary>
        /// For each client/project row, fills both combo boxes from the QuickBooks lists, adds a
        /// blank first entry, and writes in the saved mapping when QuickBooks still contains it.
        /// Alternate rows get the alternate-row CSS class.
        /// </summary>
        protected void RptClientProjectItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                string oc = DataBinder.Eval(e.Item.DataItem, "screenName").ToString();

                OCCombobox qb = (OCCombobox)e.Item.FindControl("txtQBClientProject");
                OCCombobox qbClass = (OCCombobox)e.Item.FindControl("txtQBClass");

                if (e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    HtmlTableRow tr = (HtmlTableRow)e.Item.FindControl("trRow");
                    tr.Attributes.Add("class", "alternate-row");
                }
                                 
                qb.DataSource = qbTimer.CustomerProjects;
                qb.DataTextField = "customerProjectName";
                qb.DataValueField = "customerProjectName";
                qb.DataBind();
                // The blank entry at index 0 lets a row stay unmapped.
                qb.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem(string.Empty, string.Empty));

                qbClass.DataSource = qbTimer.Classes;
                qbClass.DataTextField = "name";
                qbClass.DataValueField = "name";
                qbClass.DataBind();
                qbClass.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem(string.Empty, string.Empty));

                string strClass = string.Empty;
                string strClient = string.Empty;
                if (IsQbOcMappingPresent())
                {
                    GetProjectQBMappingName(ref strClient, ref strClass, oc);
                    // From here oc is the mapped QuickBooks name, or an empty string when no
                    // client or project row matched.
                    oc = strClient;
                }  

                if (oc != string.Empty  && qbTimer.IsCustomerProjectInQB(oc))
                {
                    // Writes the name into the selected item's text, which is the value
                    // SaveAccountProjectMap reads back.
                    qb.SelectedItem.Text = oc;
                }

                // The class is applied only when a client/project mapping was found and the class
                // still exists in QuickBooks.
                if (oc != string.Empty && qbTimer.IsClassInQB(strClass))
                {
                    qbClass.SelectedItem.Text = strClass;
                }  
            }
        }

         /// <summary>
         /// Same pattern as the client/project rows, but uses the QuickBooks invoice items and the
         /// saved Task mapping, and checks for a selected item before writing.
         /// </summary>
         protected void OnTaskListItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                string oc = DataBinder.Eval(e.Item.DataItem, "taskName").ToString();

                OCCombobox qb = (OCCombobox)e.Item.FindControl("txtQBTask");

                 if (e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    HtmlTableRow tr = (HtmlTableRow)e.Item.FindControl("trRow");
                    tr.Attributes.Add("class", "alternate-row");
                }
                                 
                qb.DataSource = qbTimer.InvoiceItems;
                qb.DataTextField = "name";
                qb.DataValueField = "name";
                qb.DataBind();
                qb.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem(string.Empty, string.Empty));

                if (IsQbOcMappingPresent())
                {
                    oc = GetTaskQBMappingName(oc);
                }
                if (oc != string.Empty && qbTimer.IsInvoiceItemInQB(oc))
                {
                    if (qb.SelectedItem != null)
                    {
                        qb.SelectedItem.Text = oc;
                    }
                }
            }
        }

        /// <summary>
        /// The combo is filled only when a mapping dataset is present; otherwise it stays unbound.
        /// Employees are listed first after the blank entry, then all vendors.
        /// </summary>
        protected void RptUserItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                string oc = DataBinder.Eval(e.Item.DataItem, "FullName").ToString();

                if (IsQbOcMappingPresent())
                {
                    OCCombobox qb = (OCCombobox)e.Item.FindControl("txtQBUser");
                    if (e.Item.ItemType == ListItemType.AlternatingItem)
                    {
                        HtmlTableRow tr = (HtmlTableRow)e.Item.FindControl("trRow");
                        tr.Attributes.Add("class", "alternate-row");
                    }

                    qb.DataSource = qbTimer.Employees;
                    qb.DataTextField = "screenName";
                    qb.DataValueField = "screenName";
                    qb.DataBind();
                    qb.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem(string.Empty, string.Empty));

                    // Add user in QB vendors list
                    foreach (OCQBTimer.OCQBVendor vendor in qbTimer.Vendors)
                    {
                        qb.Items.Add(new Telerik.Web.UI.RadComboBoxItem(vendor.ScreenName, vendor.ScreenName));
                    }

                    // A saved name may carry a parenthesised suffix. Only the part before "(" is
                    // checked against employees and vendors, e.g. "Lee (contractor)" is checked as
                    // "Lee ", with the trailing space kept, while the full saved string is shown.
                    oc = GetUserQBMappingName(oc);
                    string qbName = oc;
                    int pos = oc.IndexOf("(");
                    if (pos > -1)
                    {
                        qbName = qbName.Substring(0, pos);
                    }
                    if (oc != string.Empty && (qbTimer.IsUserInQBEmployees(qbName) || qbTimer.IsUserInQBVendors(qbName)))
                    {
                        if (qb.SelectedItem != null)
                        {
                            qb.SelectedItem.Text = oc;   // Keep the loaded mapping for user name and email address
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every request after the button handlers, so the repeaters are rebuilt each time
        /// and their ItemDataBound handlers depend on qbTimer and the mapping set in Page_Load.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadQuickBooksCustomerProjects(); 
            LoadQuickBooksClasses();
            LoadQuickBooksItems();
            LoadQuickBooksEmployeeNames();

            LoadLorriLiaCustomerProjects();
            LoadLorriLiaServiceItems();
            LoadLorriLiaEmployees();
        }

        /// <summary>
        /// Users of the current group, sorted by first name; each row supplies FullName to
        /// RptUserItemDataBound.
        /// </summary>
        private void LoadLorriLiaEmployees()
        {
            LorriLia.DBLayer.Account.UserDB userdb = new LorriLia.DBLayer.Account.UserDB();
            rptUserList.DataSource = userdb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.SeniorExecutive, null);
            rptUserList.DataBind();
        }

        /// <summary>
        /// Task names taken from the group's timesheets that are not yet exported; each row
        /// supplies taskName.
        /// </summary>
        private void LoadLorriLiaServiceItems()
        {
            TimesheetDB tsdb = new TimesheetDB();

            rptTaskList.DataSource = tsdb.GetUnexportedTimesheetTaskNames(SessionSettings.GroupId); 
            rptTaskList.DataBind();
        }

        /// <summary>
        /// Only the first table is bound; each row supplies screenName and the id pair written into
        /// the hidden text box.
        /// </summary>
        private void LoadLorriLiaCustomerProjects()
        {
            DataSet ds = pdb.GetClientAndProjectList(SessionSettings.GroupId);

            rptClientProjectList.DataSource = ds.Tables[0].DefaultView; 
            rptClientProjectList.DataBind();
        }

        /// <summary>
        /// Employees first, then vendors, with a blank entry at index 0.
        /// </summary>
        private void LoadQuickBooksEmployeeNames()
        {
            // Load employees
            lstUserList.DataSource = qbTimer.Employees;
            lstUserList.DataTextField = "screenName";
            lstUserList.DataValueField = "screenName";
            lstUserList.DataBind();
            lstUserList.Items.Insert(0, new ListItem(string.Empty, string.Empty));

            // Load releated vendors


            foreach (OCQBTimer.OCQBVendor vendor in qbTimer.Vendors)
            {
                lstUserList.Items.Add(new ListItem(vendor.ScreenName, vendor.ScreenName));  
            }
        }

        /// <summary>
        /// QuickBooks invoice items, with a blank entry first.
        /// </summary>
        private void LoadQuickBooksItems()
        {
            lstTaskList.DataSource = qbTimer.InvoiceItems;
            lstTaskList.DataTextField = "name";
            lstTaskList.DataValueField = "name";
            lstTaskList.DataBind();
            lstTaskList.Items.Insert(0, new ListItem(string.Empty, string.Empty));
        }

        /// <summary>
        /// QuickBooks classes, with a blank entry first.
        /// </summary>
        private void LoadQuickBooksClasses()
        {
            lstClassList.DataSource = qbTimer.Classes;
            lstClassList.DataTextField = "name";
            lstClassList.DataValueField = "name";
            lstClassList.DataBind();
            lstClassList.Items.Insert(0, new ListItem(string.Empty, string.Empty));
        }

        /// <summary>
        /// QuickBooks customer and project names, with a blank entry first.
        /// </summary>
        private void LoadQuickBooksCustomerProjects()
        {
            lstClientProjectList.DataSource = qbTimer.CustomerProjects;
            lstClientProjectList.DataTextField = "customerProjectName"; 
            lstClientProjectList.DataValueField = "customerProjectName";
            lstClientProjectList.DataBind();
            lstClientProjectList.Items.Insert(0, new ListItem(string.Empty, string.Empty)); 
        }
        #endregion

		#region Web Form Designer generated code
		/// <summary>
		/// The handlers are wired before base.OnInit raises the Init event; in the other order
		/// Page_Init would not run.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);

            this.rptClientProjectList.ItemDataBound += new RepeaterItemEventHandler(RptClientProjectItemDataBound);
            this.rptTaskList.ItemDataBound += new RepeaterItemEventHandler(OnTaskListItemDataBound);
            this.rptUserList.ItemDataBound += new RepeaterItemEventHandler(RptUserItemDataBound);

            this.btnPrevious.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPreviousCommand);
            this.btnTopPrevious.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPreviousCommand);

            this.btnNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnNextCommand);
            this.btnTopNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnNextCommand);

            this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCancelCommand);
            this.btnTopCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCancelCommand);
		}
		#endregion
	}
}
