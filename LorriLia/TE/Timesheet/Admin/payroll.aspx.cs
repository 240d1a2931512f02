/*
 * Lists the current group's payroll categories in a grid: either all of them, or only one type
 * when a categoryType query parameter is present, in which case the page shows the time-off menu.
 * Init checks admin access, reads categoryType, sets the Back and Continue targets and creates the
 * CommonDB. Load binds the grid on the first request and picks which menu and help topic to show.
 * ItemCreated hooks up the row command handlers, ItemDataBound fills in the links and confirm
 * prompts, and PreRender hides the Type column and sorts by name before it binds again.
 * categoryType is the state all of these share.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Security;
using LorriLia.TE.TimeOff.Admin;
using LorriLia.BusinessLayer.TE.Timesheet;


namespace LorriLia.TE.Timesheet.Admin
{
	public class Payroll : OCPage
	{
		#region Event Handlers
		protected string helpurl=string.Empty;
		
		private TimeOffDB timeoffDB;
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
            timeoffDB = new TimeOffDB();
			try
			{
				SecurityObjectDB dbSecObj=new SecurityObjectDB();
				dbSecObj.CheckUrlSecurity(BusinessConstants.ObjectType.ApplicationAdmin, SessionSettings.GetConfigureInfo(), -1, -1, true);
			}
			catch(Exception ne)
			{
				throw ne;
			}
            // Null when the parameter is missing; any value present, even an empty one, switches
            // the page to the type-filtered mode, for example ?categoryType=TimeOff sends Back to
            // the time-off request list.
            categoryType = Request.QueryString["categoryType"];
            if (categoryType != null)
            {
                this.btnBack.NavigateUrl = ocr.AppPath("te/TimeOff/List.aspx?pageType=myRequests");
            }
            else
            {
                this.btnBack.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            }
            // loadPayrollList and the delete handler both call tdb, so they depend on Init having
            // run first.
            tdb = new CommonDB();
			
            this.hypContinue.NavigateUrl = ocr.AppPath("te/timesheet/admin/manage.aspx");
        }

		protected void Page_Load(object sender, System.EventArgs e)
		{
            categoryType = Request.QueryString["categoryType"];
			// The grid is bound only on the first request; on postbacks it is bound again by
			// delete, paging and PreRender.
			if (!Page.IsPostBack)
			{
                loadPayrollList();
			}
            // Both menus are hidden first, and only the one matching the mode is shown again
            // below.
            menuup.Visible = false;
            menuTimeOff.Visible = false;
            if (categoryType != null)
            {
                this.menuTimeOff.Visible = true;
                this.menuTimeOff.Select(2);
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html");

                // In type mode the title comes from item 2 of the time-off menu, the same entry
                // that was highlighted.
                SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuTimeOff.GetMenuItem(2).Text, helpurl, "");

            }
            else
            {
                menuup.Visible = true;
                menuup.Select(6);
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.defining_payroll_categories.html#timesheet.timesheet_administration.defining_payroll_categories");  

                // Menu entry 6 is highlighted while the title text comes from item 7.
                SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(7).Text, helpurl, "");
            }
		}

        /// <summary>
        /// Only the value "TimeOff" is reworded, to "Time Off", and every other type name passes
        /// through unchanged; a null argument throws at ToString.
        /// </summary>
        protected string GetType(object type)
        {
            string retType = type.ToString();
            return (retType == "TimeOff") ? "Time Off" : retType;
        }
        protected string GetEnabled(object enabled)
        {
            // Matches the text a true bool gives from ToString; any other value, including
            // lower-case "true", shows "No".
            return enabled.ToString() == "True" ? "Yes" : "No";
        }
		protected void loadPayrollList()
		{

            PayrollCategoryInfo[] returnList = null;
            // In type mode only that type is fetched and Continue is hidden; otherwise all
            // categories are fetched, with Constants.NotAvailable passed for both of the other
            // filters.
            if(categoryType!=null)
            {
                returnList = tdb.GetPayrollListByType(SessionSettings.GroupId, categoryType);
                hypContinue.Visible = false;
            }
            else
            {
                returnList = tdb.GetPayrollList(SessionSettings.GroupId, Constants.NotAvailable, Constants.NotAvailable);
            }
            grdCategories.DataSource = returnList;
            grdCategories.DataBind();

		}
            protected void grdCategories_ItemDataBound(object sender, GridItemEventArgs e)
		{
            // Header, footer and pager rows are skipped; only data rows carry a
            // PayrollCategoryInfo.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
                PayrollCategoryInfo item = (PayrollCategoryInfo)e.Item.DataItem;
                HyperLink hlDetail = (HyperLink)e.Item.FindControl("hlDetail");
                LinkButton btnDelete = (LinkButton)e.Item.FindControl("btnDelete");
                LinkButton btnEdit = (LinkButton)e.Item.FindControl("btnEdit");
                // When hlDetail is present, the row template must also hold btnEdit and btnDelete,
                // because they are used without a null check.
                if (hlDetail != null)
                {
                    hlDetail.Text = item.PayrollFullName;
                    // Example: id 12 on page index 0 gives
                    // "te/timesheet/admin/viewpayroll.aspx?id=12&pgNo=0&isNew=N", and with
                    // categoryType=TimeOff "&categoryType=TimeOff" is added to the end.
                    string url = string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}&pgNo={1}&isNew=N", item.PayrollCategoryId, grdCategories.CurrentPageIndex);
                    if (categoryType != null)
                    {
                        url = string.Format("{0}&categoryType={1}", url, categoryType);
                    }

                    // Edit posts to the same address the detail link opens.
                    btnEdit.PostBackUrl = hlDetail.NavigateUrl = ocr.AppPath(url);
                    // btnDelete_Command turns this text back into the id with Convert.ToInt32.
                    btnDelete.CommandArgument = Convert.ToString(item.PayrollCategoryId);
                    // An active category only gets a prompt asking the user to disable it first,
                    // and a Disable command; an inactive one gets a warning about permanent
                    // removal and a Delete command.
                    if (item.IsActive)
                    {
                        btnDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["To Delete, please disable the Payroll Category?"]));
                        btnDelete.CommandName = "Disable";
                    }
                    else
                    {
                        btnDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Payroll Category and associated data will be removed permanently. Do you want to Continue?"]));
                        btnDelete.CommandName = "Delete";
                    }
                }
                LinkButton btnHistory = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnHistory != null)
                {
                    btnHistory.CommandName = "History";
                }
			}
		}

		protected string GetCommandArgument(object payrollCategoryId, object payrollFullName)
		{
			// Joins the name first and then the id, for example "Overtime" and 12 give
			// "Overtime,12".
			return string.Format("{0},{1}",payrollFullName, payrollCategoryId);
		}

        private void btnHistory_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (e.CommandName.ToString() == "History")
            {
                // Splits at every comma, so a name that contains a comma gives more than two
                // parts; the first two fill the id and categoryName parameters in that order, and
                // fewer than two throw IndexOutOfRangeException.
                string[] array = e.CommandArgument.ToString().Split(',');
                // The bool formats as "True", and a null categoryType formats as an empty value.
                this.Response.Redirect(string.Format("{0}?id={1}&isFromCategoryList=N&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}&isFromAvailability=N", ocr.AppPath("TE/TimeOff/CategoryHistory.aspx"), array[0], array[1], SessionSettings.UserId, true,categoryType));

            }
        }
        private void btnDelete_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Delete removes the category for the current group and then lists it again; Disable
            // only lists it again.
            if (e.CommandName == "Delete")
			{
              tdb.DeletePayrollCategory(Convert.ToInt32(e.CommandArgument),SessionSettings.GroupId);
            
                
                loadPayrollList();
			}else if(e.CommandName=="Disable")
			{
                loadPayrollList();
			}

        }
        protected void OnAddCommand(object source, CommandEventArgs e)
        {
            // Only the exact value "TimeOff" leads to the time-off category editor; any other
            // value, null included, opens the payroll editor, and a null concatenates as an empty
            // categoryType.
            if (categoryType != "TimeOff")
                Response.Redirect(ocr.AppPath("te/timesheet/admin/editPayroll.aspx") + "?isNew=Y&categoryType=" + categoryType);
            else
                Response.Redirect(ocr.AppPath("te/timeoff/admin/EditCategory.aspx") + "?isNew=Y&categoryType=" + categoryType);

        }

		protected void grdCategories_PreRender(object sender, EventArgs e)
		{
            foreach (GridColumn currentCol in grdCategories.MasterTableView.RenderColumns)
            {
                // In type mode the Type column is hidden, since the list was fetched for a single
                // type.
                if (currentCol.HeaderText == "Type" && categoryType != null)
                {
                    currentCol.Visible = false;
                }
            }
            // The rows are sorted by full name in ascending order and then bound again, so every
            // render lists them by name.
            GridSortExpression mySortExpression = new GridSortExpression();
            mySortExpression.FieldName = "PayrollFullName";
            mySortExpression.SortOrder = GridSortOrder.Ascending;
            grdCategories.MasterTableView.SortExpressions.AddSortExpression(mySortExpression);
            grdCategories.MasterTableView.DataBind();
		}
        private void grdCategories_PageIndexChanged(object sender,GridPageChangedEventArgs e)
        {
               // The grid keeps no data between requests, so it is filled again to show the rows
               // of the new page.
               grdCategories.CurrentPageIndex=e.NewPageIndex;
               loadPayrollList();
            
        }
       private void grdCategories_ItemCreated(object sender,GridItemEventArgs e)
        {
            // ItemCreated also runs when rows are rebuilt on a postback, unlike ItemDataBound, so
            // the Command handlers are attached here for clicks to reach btnDelete_Command and
            // btnHistory_Command.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                PayrollCategoryInfo item = (PayrollCategoryInfo)e.Item.DataItem;
                LinkButton btnDelete = (LinkButton)e.Item.FindControl("btnDelete");
                if (btnDelete != null)
                {
                    btnDelete.Command += new CommandEventHandler(this.btnDelete_Command);
                }

                LinkButton btnHistory = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnHistory != null)
                {
                    // The button text is icon markup only, with no words.
                    btnHistory.Text = "<i class=\"icon-oc-history link-button-icon\"></i>";
                    btnHistory.Command += new CommandEventHandler(this.btnHistory_Command);
                }

            }


        }
		#endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			// Handlers are attached before the base call raises Init, so Page_Init runs.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            
            this.btnAdd.Command+=new CommandEventHandler(OnAddCommand);

			this.Load +=new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.grdCategories.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdCategories_ItemDataBound);
            this.grdCategories.PreRender += new System.EventHandler(this.grdCategories_PreRender);
            this.grdCategories.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdCategories_ItemCreated);
            this.grdCategories.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdCategories_PageIndexChanged);
		}
		#endregion

		#region Controls

		/// <summary>
		/// Created in Page_Init; before that it is null, and any data call would fail.
		/// </summary>
		private CommonDB tdb = null;
		protected System.Web.UI.WebControls.Label lblLstClientList;
		protected System.Web.UI.WebControls.ListBox lstClientList;
		protected System.Web.UI.WebControls.ImageButton btnProjects;
		protected OCResources ocr;
		protected Menus menuup;
		protected LorriLia.TE.TimeOff.Admin.menus menuTimeOff;
		protected LorriLia.UserControl.Notify notifyMsg;
		/// <summary>
		/// Holds the categoryType query value, or null, and decides the mode for menus, data,
		/// links, columns and redirects.
		/// </summary>
		protected string categoryType;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected OcButton btnBack;
		protected OcButton hypContinue;
		protected OcButton btnAdd;
		protected System.Web.UI.HtmlControls.HtmlGenericControl lblType;
		protected OCGrid grdCategories;
		
		#endregion
}
}
