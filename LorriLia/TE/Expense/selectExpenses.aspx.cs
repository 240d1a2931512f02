/*
 * Code-behind for a page where the user picks whose expenses to use and a date range, either for
 * viewing a report or for a CSV export. The query string "type" decides which. Page_Init reads the
 * type and sets up the user selector for the expense application. Page_Load sets the navigation
 * links, fills in default dates on the first request, and sets the header, menu and help link for
 * the chosen type. Page_PreRender hides the selector and both continue buttons when no user is
 * accessible. Both continue buttons share OnContinueCommand, which checks the input and then
 * redirects with the users and URL-encoded dates in the query string.
 */
namespace LorriLia.TE.Expense
{
	using System;
	using System.Data;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.BusinessLayer.Security;
	

	/// <summary>
	///		Select the User to View the Reports
	/// </summary>
	public class SelectExpenses : LorriLia.General.OCPage
	{
		protected LorriLia.Utils.OCResources ocr; //To load the resources from the resource file

		protected string helpurl = String.Empty;
		/// <summary>
		/// Holds the raw query string value. "R" means viewing reports and "B" means bulk CSV
		/// export; any other value, or a missing one, is handled as individual export.
		/// </summary>
		protected string type = String.Empty;	

		#region Web Controls

		protected ChkSelectUsers selUsers;//To Check the Users to View the Reports
        protected System.Web.UI.WebControls.Label lblUserName;//To display the username
      
		protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected System.Web.UI.WebControls.Literal litHeader;//To display the header
		protected LorriLia.DBLayer.TE.ExpenseDB tdb;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		#endregion Web Controls

		/// <summary>
		/// Runs on every request. It sets up ocr and type before Page_Load and OnContinueCommand
		/// read them.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e)
		{	
            ocr = new LorriLia.Utils.OCResources();
			tdb= new LorriLia.DBLayer.TE.ExpenseDB();
  
			type = Request.QueryString["type"];
			
			//Code For getting the Selected Users
            selUsers.Visible = LorriLia.Utils.SessionSettings.IsAdmin;
            lblUserName.Visible = !LorriLia.Utils.SessionSettings.IsAdmin;
						
			lblUserName.Text = LorriLia.Utils.SessionSettings.Name;

            selUsers.AType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE;
      
		}

		/// <summary>
		///		Page Load. Sets the help url.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{

            // This is the default for "R". Both export branches below overwrite it with sync.aspx.
            btnBack.NavigateUrl = ocr.AppPath("te/expense/search.aspx");	
			       
            hypCancel.NavigateUrl = ocr.AppPath("te/expense/sync.aspx");				
            // Dates are filled in only on the first request, so a user's posted choices are kept
            // on postback. For example, they default to today through seven days from today.
            if (!this.IsPostBack)
			{
				//To display the Default Time For Calendar						
                ocdpFromDate.SelectedDate = System.DateTime.Now;
                ocdpToDate.SelectedDate = System.DateTime.Now.AddDays(7);
                ocdpFromDate.IsRequired = ocdpFromDate.IsDateFormatNextToIcon = true;
                ocdpToDate.IsRequired = ocdpToDate.IsDateFormatNextToIcon = true;
			}
            // The "B" and other branches differ only in header text and help anchor, and both
            // select menu slot 3. "R" selects slot 8 and keeps the default header.
            if (type == "R")//For viewing reports
            {
                menuup.Select(8);
                this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.using_expense.searching_expenses.html#expenses.using_expense.searching_expenses");
                base.SetFramework(false, (int)Constants.ApplicationType.EXPENSE, ocr["Select Expenses"], this.helpurl, "");
            }
            else if (type == "B")//For csv export
            {
                litHeader.Text = "Bulk expense export";
                btnBack.NavigateUrl = ocr.AppPath("te/expense/sync.aspx");
                menuup.Select(3);
                this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.exporting_expenses.html#expenses.exporting_expenses.csv_individual_expense");
                base.SetFramework(false, (int)Constants.ApplicationType.EXPENSE, ocr["Select Expenses"], this.helpurl, "");
            }
            else
            {
                litHeader.Text = "Individual expense export";
                btnBack.NavigateUrl = ocr.AppPath("te/expense/sync.aspx");
                menuup.Select(3);
                this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.exporting_expenses.html#expenses.exporting_expenses.csv_bulk_expense");
                base.SetFramework(false, (int)Constants.ApplicationType.EXPENSE, ocr["Select Expenses"], this.helpurl, "");
            }
            // The approved-only row is shown only for bulk export, because only that redirect
            // carries the "all" parameter.
            selApproved.Visible = (type == "B");
		}

        /// <summary>
        /// Runs only on the first request. Any accessible user shows the selector, whether or not
        /// the viewer is an admin. A count of zero shows a message in the label and hides both
        /// continue buttons, so nothing can be submitted.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (! IsPostBack)
            {
                if (selUsers.GetUserCount() > 0)
                {
                    selUsers.Visible = true;
                    this.lblUserName.Visible = false;
                    btnContinue.Visible = btnContinue2.Visible = true;
                }
                else
                {
                    selUsers.Visible = false;
                    this.lblUserName.Visible = true;
                    btnContinue.Visible = btnContinue2.Visible = false;
                    this.lblUserName.Text = ocr["*** No user expense is accessible ***"];
                }
            }

        }

        /// <summary>
        /// Does nothing unless the page validators pass. It then checks the user list, the From
        /// date and the To date in that order. The first failure shows its message in notifyMsg and
        /// stops.
        /// </summary>
        protected void OnContinueCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
			if (Page.IsValid)
			{ 				
				string strUserIdList=selUsers.getSelectedUsersStr();

                // An empty string from the selector means no user is selected.
                if (strUserIdList == string.Empty)
				{
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Please select the users first";
				}
                else if (!ocdpFromDate.SelectedDate.HasValue)
                {
                    // The picker is cleared before the message is shown, so the user must choose
                    // the date again.
                    ocdpFromDate.Clear();
                    notifyMsg.Text = "Please select From date.";
                    notifyMsg.Visible = true;
                    return;
                }
                else if (!ocdpToDate.SelectedDate.HasValue)
                {
                    ocdpToDate.Clear();
                    notifyMsg.Text = "Please select To date.";
                    notifyMsg.Visible = true;
                    return;
                }
				else
				{	
					//Retrieves from Time
                    string strFromDate = System.Web.HttpUtility.UrlEncode(Convert.ToDateTime(ocdpFromDate.SelectedDate).ToString(Utils.DateTimeConst.MediumDateFormat));
					//Retrieves to Time			
                    string strToDate = System.Web.HttpUtility.UrlEncode(Convert.ToDateTime(ocdpToDate.SelectedDate).ToString(Utils.DateTimeConst.MediumDateFormat));

                    // The "all" value is inverted: checking "only approved" sends all=N, and
                    // leaving it unchecked sends all=Y.
                    string showOnlyApproved = this.cbOnlyApproved.Checked ? "N" :"Y";
					//Str For Url Navigation
					string strUrlNavigation=String.Empty;


                    // For example, with type B the page redirects to
                    // expenseBulkExport.aspx?type=B&uil=<list>&fd=<from>&td=<to>&all=N. Both dates
                    // use MediumDateFormat and are URL-encoded, so characters such as spaces
                    // survive in the query string.
                    if (type == "B")
                    {
                        strUrlNavigation = String.Format("{0}?type={1}&uil={2}&fd={3}&td={4}&all={5}",
                            ocr.AppPath("te/expense/expenseBulkExport.aspx"), type, strUserIdList, strFromDate, strToDate, showOnlyApproved);
                    }
                    else //no need to pass approved 
                    {
                        // "R" and individual export both go to expenseReport.aspx, and the type
                        // parameter tells them apart.
                        strUrlNavigation = String.Format("{0}?type={1}&uil={2}&fd={3}&td={4}",
                            ocr.AppPath("te/expense/expenseReport.aspx"), type, strUserIdList, strFromDate, strToDate);
                    }
					// Redirect ends the current response, so nothing after this line runs.
					System.Web.HttpContext.Current.Response.Redirect(strUrlNavigation);
				}	//Else For if user Select Atleast one user
			} //Page is Valid
			
		}

        /// <summary>
        /// These controls are declared after the methods. Field order has no effect on how they are
        /// bound.
        /// </summary>
        protected System.Web.UI.WebControls.Localize loc2;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpFromDate;
        protected System.Web.UI.WebControls.Localize loc3;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpToDate;
        protected System.Web.UI.WebControls.Localize loc4;
        protected LorriLia.Component.Web.UI.OcButton btnContinue;
        protected System.Web.UI.HtmlControls.HtmlTableRow selApproved;
        protected System.Web.UI.WebControls.CheckBox cbOnlyApproved;
        protected System.Web.UI.WebControls.Localize lit1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton btnContinue2;

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Init, Load and PreRender, and binds the Command event of
		/// both continue buttons to OnContinueCommand. It must run before base.OnInit raises Init.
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
            this.PreRender += new EventHandler(Page_PreRender);
            this.btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(OnContinueCommand);
            this.btnContinue2.Command += new System.Web.UI.WebControls.CommandEventHandler(OnContinueCommand);
		}
		#endregion
	}
}
