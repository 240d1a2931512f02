/*
 * Lets a user upload a QuickBooks IIF export, pick customers, projects and invoice items from it,
 * and save those picks as clients, projects and timesheet tasks for the session's group. The first
 * request shows only the upload controls. The upload postback parses the file, keeps the parsed
 * result in view state, binds two checkbox repeaters and swaps to the import controls. The import
 * postback reads that stored result back and maps each checked row to its parsed entry through an
 * index text box written during binding. It then hands the assembled lists to the database layer
 * in one call.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Projects;
using LorriLia.BusinessLayer.Projects;
using LorriLia.BusinessLayer.Setup;
using LorriLia.DBLayer.Security;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Sync;
using LorriLia.DBLayer.TE;

namespace LorriLia.Projects
{	
	public class ImportQuickBooksData : LorriLia.General.OCPage
	{	
		#region Declaration
		protected string helpurl = string.Empty;
		protected LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile tgp;
        protected LorriLia.BusinessLayer.Framework.Profile.ProjectGroupProfile pgp;
		protected LorriLia.Utils.OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.Localize loc6;
		protected System.Web.UI.HtmlControls.HtmlTableRow headerMsgRow;
		protected System.Web.UI.WebControls.Label lblHeaderMsg;
        protected System.Web.UI.HtmlControls.HtmlTableRow uploadFileRow;
        protected System.Web.UI.HtmlControls.HtmlInputFile inpUploadQuickBooksFile;
        protected System.Web.UI.HtmlControls.HtmlTableRow rptClientProjectHeaderRow;
        protected System.Web.UI.WebControls.Label lblClientProjectHeader;
		protected System.Web.UI.HtmlControls.HtmlTableRow rptClientProjectRow;
        protected System.Web.UI.WebControls.Repeater rptClientProjectList;
        protected System.Web.UI.HtmlControls.HtmlTableRow rptTaskHeaderRow;
        protected System.Web.UI.WebControls.Label lblTaskHeader;
		protected System.Web.UI.HtmlControls.HtmlTableRow rptTaskRow;
        protected System.Web.UI.WebControls.Repeater rptTaskList;
        protected LorriLia.Component.Web.UI.OcButton btnUpload;
        protected LorriLia.Component.Web.UI.OcButton btnImport;        
        protected System.Web.UI.WebControls.HyperLink hypCancel;
		#endregion

		#region Private Member/Variables
        /// <summary>
        /// Data-layer object created in Page_Init and used only for the final insert.
        /// </summary>
        private QuickBooksDB tdb = null;
        /// <summary>
        /// Running row counters for the two repeaters' ItemDataBound handlers; each request gets a
        /// fresh page instance, so numbering starts at 0 for every bind.
        /// </summary>
        private int idxCP = 0;
        private int idxTASK = 0;		
		#endregion
        
		#region Events
		/// <summary>
		/// Runs on every request, postbacks included, so the profiles read here are available to
		/// both the upload and import handlers. The cancel link goes back one entry in the browser
		/// history rather than to a fixed page.
		/// </summary>
		protected void Page_Init(Object sender, EventArgs e)
		{
			this.ocr = new LorriLia.Utils.OCResources();
            this.hypCancel.NavigateUrl = "javascript:history.go(-1)";

            tdb = new QuickBooksDB();
            tgp = new ProfileDB().GetTimesheetGroupProfile(LorriLia.Utils.SessionSettings.GroupId);
            pgp = new ProfileDB().GetProjectGroupProfile(LorriLia.Utils.SessionSettings.GroupId);
		}

		protected void Page_Load(System.Object sender, System.EventArgs e)
		{
			// Only the first request sets the upload-only layout; on postbacks the visibility set
			// by EnableImportElements comes back from view state and is not reset here.
			if (!this.IsPostBack) 
            {
                rptClientProjectRow.Visible = false;
                rptClientProjectHeaderRow.Visible = false;
                rptTaskHeaderRow.Visible = false;                
                rptTaskRow.Visible = false;
                btnUpload.Visible = true;
                btnImport.Visible = false;
			}

			// Highlights menu button 5 and hides button 3 of the shared Menus control, which
			// numbers its buttons 1 to 6 in its Page_Init.
			this.menuup.Select(5);
			this.menuup.Hide(3);

            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.html#projects.understanding_lorrilia_projects");

            base.SetFramework(false, (int)LorriLia.Utils.AccessFunction.TimeProduct, "Import from Quickbooks", this.helpurl, "");
		}

        /// <summary>
        /// Switches the page from its upload state to its selection state: the two lists and the
        /// import button appear, while the header message, the upload row and the upload button are
        /// hidden.
        /// </summary>
        private void EnableImportElements()
        {
            rptClientProjectRow.Visible = true;
            rptClientProjectHeaderRow.Visible = true;
            rptTaskHeaderRow.Visible = true;                
            rptTaskRow.Visible = true;
            btnUpload.Visible = false;
            btnImport.Visible = true;
            headerMsgRow.Visible = false;
            uploadFileRow.Visible = false;
            // The header joins translated fragments with the group's own names for accounts and
            // projects, so a group that renamed them sees its own terms.
            lblClientProjectHeader.Text = ocr["Select "] + pgp.AccountAlias + ocr[" and "] + pgp.ProjectAlias + ocr[" to import"];
        }

        protected void OnUploadCommand(Object source, CommandEventArgs e)
        {
            // Accepts the file only when its name ends in IIF in any letter case, since ToUpper
            // runs before the check; any other file shows an error and leaves the page in upload
            // state.
            if (!inpUploadQuickBooksFile.PostedFile.FileName.ToUpper().EndsWith("IIF"))
            {
                notifyMsg.Text = ocr["Error - Not a valid quickbooks file"];
                notifyMsg.Visible = true;
                btnImport.Visible = false;
                return;
            }
            
            notifyMsg.Visible = false;            
            EnableImportElements();
            // OCQBTimer parses the posted file; its CustomerProjects and InvoiceItems lists feed
            // both repeaters here and the import step later.
            OCQBTimer theOCQBTimer = new OCQBTimer(inpUploadQuickBooksFile.PostedFile);
            
            // Stored in view state so the import postback can rebuild the same lists without the
            // file being sent again; any object placed in view state must be serializable.
            ViewState["qbTimer"] = theOCQBTimer;

            // Binding raises the ItemDataBound handlers, which write each row's position in the
            // source list into its txtIdx box.
            rptClientProjectList.DataSource = theOCQBTimer.CustomerProjects;
            rptClientProjectList.DataBind();

            rptTaskList.DataSource = theOCQBTimer.InvoiceItems;
            rptTaskList.DataBind();

        }

        protected void OnImportCommand(Object source, CommandEventArgs e)
        {
            // Reads the parsed data saved by OnUploadCommand; the import button is only made
            // visible by that upload step.
            OCQBTimer theOCQBTimer = (OCQBTimer)ViewState["qbTimer"];
            ArrayList theCustomerProjects = theOCQBTimer.CustomerProjects;
            ArrayList theItems = theOCQBTimer.InvoiceItems;            
            ClientInfo clientInfo = new ClientInfo();
            ProjectInfo projectInfo = new ProjectInfo();
            ArrayList projectInfoList = new ArrayList();

            // Marks that clientInfo was just replaced, so its Projects list is created when its
            // first selected project arrives.
            bool reset = false;

             // Starts from the group's current active tasks, so new tasks are appended to them and
             // IsTaskMatched can compare against what already exists.
             GroupTimesheetTaskInfo gtti =
                new TimesheetDB().GetActiveTimesheetTasksInfo(SessionSettings.GroupId);
            foreach (RepeaterItem ri in rptClientProjectList.Items)
            {
                CheckBox chkSelect = (CheckBox)ri.FindControl("chkSelect");
                TextBox txtIdx = (TextBox)ri.FindControl("txtIdx");
                // txtIdx holds the row's position in the parsed list, written during binding and
                // kept across the postback, so idx points back to the matching entry.
                int idx = Convert.ToInt32(txtIdx.Text);
                OCQBTimer.OCQBCustomerProject item = (OCQBTimer.OCQBCustomerProject)theCustomerProjects[idx];                
                if (chkSelect.Checked)
                {
                    // A new client is started only when the customer differs from the previous
                    // client's name, so consecutive selected rows of one customer share a client.
                    // Example: checked rows A, A:P1, A:P2, B:P3 give client A with P1 and P2, then
                    // client B with P3. A project row whose customer row was left unchecked still
                    // creates that client.
                    if (item.Customer != clientInfo.ScreenName)
                    {
                        reset = true;
                        clientInfo = new ClientInfo();
                        clientInfo.ScreenName = item.Customer;
                        clientInfo.name = item.Customer;
                        clientInfo.GroupId = SessionSettings.GroupId;
                        clientInfo.IsActive = "Y";

                        if (item.Address != null)
                        {
                            clientInfo.StreetAddress1 = item.Address.Line1;
                            clientInfo.StreetAddress2 = item.Address.Line2;
                            clientInfo.City = item.Address.City;
                            clientInfo.State = item.Address.State;
                            clientInfo.Country = item.Address.Country;
                                }
                                // projectInfoList holds ClientInfo objects, each carrying its own
                                // projects, not ProjectInfo objects.
                                projectInfoList.Add(clientInfo);
                            }

                    if (item.IsProject)
                    {
                        // Only the first project after a new client creates the list; later
                        // projects of the same client add to it.
                        if (reset)
                        {
                            clientInfo.Projects = new ArrayList();
                            reset = false;
                        }
                        projectInfo = new ProjectInfo();
                        projectInfo.ScreenName = item.Project;
                        projectInfo.ProjectName = item.Project;
                        projectInfo.ProjectCode = item.RefNum;
                        projectInfo.IsActive = "Y";
                        clientInfo.Projects.Add(projectInfo);                        
                    }                   
                    }
                }

            foreach (RepeaterItem ri in rptTaskList.Items)
            {
                CheckBox chkSelect = (CheckBox)ri.FindControl("chkSelect");
                TextBox txtIdx = (TextBox)ri.FindControl("txtIdx");
                int idx = Convert.ToInt32(txtIdx.Text);
                OCQBTimer.OCQBInvoiceItem item = (OCQBTimer.OCQBInvoiceItem)theItems[idx];
                // Covers a group with no active tasks, where the lookup yields null.
                if (gtti == null)
                {
                    gtti = new GroupTimesheetTaskInfo();
                    gtti.TimesheetTasks = new ArrayList();
                    gtti.NumLines = 0;
                }
                if (chkSelect.Checked)
                {
                    TimesheetTaskInfo theTaskInfo = new TimesheetTaskInfo();
                    theTaskInfo.TaskCode = item.RefNum;
                    theTaskInfo.TaskName = item.name;
                    theTaskInfo.IsBillable = "Y";
                    theTaskInfo.AllowBillableModify = "Y";
                    // A task matched in the group's list, or chosen earlier in this loop, is not
                    // added again.
                    if (!gtti.IsTaskMatched(theTaskInfo))
                    {
                        gtti.TimesheetTasks.Add(theTaskInfo);
                    }
                }                
                }
                if (gtti == null)
                {
                    gtti = new GroupTimesheetTaskInfo();
                    gtti.TimesheetTasks = new ArrayList();
                }
                // The task list's row count comes from the group's timesheet profile.
                gtti.NumLines = tgp.NumberOfRows;
            // The task count includes the active tasks loaded earlier, not only new picks; the
            // insert is skipped only when both lists are empty.
            if (projectInfoList.Count > 0 || gtti.TimesheetTasks.Count > 0)
            {
                // A zero result means success and leaves for the import/export page; any other
                // code shows the notify control.
                int errorcode = tdb.InsertQuickBooksData(projectInfoList, gtti, SessionSettings.GroupId, SessionSettings.UserId);
                if (errorcode == 0)
                {
                    Response.Redirect(ocr.AppPath("projects/importexport.aspx"));
                }
                else
                {

                    notifyMsg.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills one client/project row with its combined name and numbers the row in bind order,
        /// which matches the ArrayList order used by OnImportCommand. Header and footer items are
        /// skipped by the type check.
        /// </summary>
        protected void OnClientProjectListItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            OCQBTimer.OCQBCustomerProject item = (OCQBTimer.OCQBCustomerProject)e.Item.DataItem;
            if (e.Item.ItemType == ListItemType.Item ||
                e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblCustomerProjectName = (Label)e.Item.FindControl("lblCustomerProjectName");
                lblCustomerProjectName.Text = item.CustomerProjectName;            
                TextBox txtIdx = (TextBox)e.Item.FindControl("txtIdx");
                if (txtIdx != null)
                {
                    txtIdx.Text = idxCP++.ToString();
                }
            }
        }

        /// <summary>
        /// Same as the client/project handler but for invoice items, with its own counter so both
        /// lists are numbered from 0.
        /// </summary>
        protected void rptTaskItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            OCQBTimer.OCQBInvoiceItem item = (OCQBTimer.OCQBInvoiceItem)e.Item.DataItem;
            if (e.Item.ItemType == ListItemType.Item ||
                e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblTaskCodeAndName = (Label)e.Item.FindControl("lblTaskCodeAndName");
                lblTaskCodeAndName.Text = item.CodeAndName;
                TextBox txtIdx = (TextBox)e.Item.FindControl("txtIdx");
                if (txtIdx != null)
                {
                    txtIdx.Text = idxTASK++.ToString();
                }
            }
        }

        
        #endregion

		#region Web Form Designer generated code
		/// <summary>
		/// The handlers, Page_Init included, are attached before base.OnInit raises Init, so
		/// Page_Init runs for this request.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.rptClientProjectList.ItemDataBound +=
                new RepeaterItemEventHandler(OnClientProjectListItemDataBound);
            this.rptTaskList.ItemDataBound +=
                new RepeaterItemEventHandler(rptTaskItemDataBound);
			this.btnUpload.Command +=
				new CommandEventHandler(this.OnUploadCommand);
            this.btnImport.Command +=
                new CommandEventHandler(this.OnImportCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion	
	}
}
