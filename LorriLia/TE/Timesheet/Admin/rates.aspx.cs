/*
 * Maintains the session group's hourly cost and billing rates per user and account, behind an
 * application-admin access check. Page_Init fills the user and account combos, and on a first
 * request it deletes the rate named by the delId query if that rate belongs to the group.
 * Page_PreRender reloads the rates on every request and binds the grid; ViewState["isLatest"]
 * chooses between latest and all rates. The two save buttons validate the form and then write one
 * account's rate or the same rate for every account. GetDeleteUrl builds delete links that carry
 * the current view, so the page returns to it after a delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Text;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using System.Collections.Generic;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Projects;


namespace LorriLia.TE.Timesheet.Admin
{
	public class Rates : OCPage
	{
		#region Controls
		
		protected string helpurl=string.Empty;
		/// <summary>
		/// Read from the aid query in Page_Init, where Convert.ToInt32 turns a missing value into
		/// 0; it is used only to keep aid in the delete links.
		/// </summary>
		private int ApplicationId = LorriLia.Utils.Constants.NotAvailable;
		protected OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected OCDatePicker ocdpFromDate;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected OcButton btnBack;
		protected OcButton btnNext;
		protected OcButton btnTopSave;
		protected System.Web.UI.WebControls.Label loc23;
		protected OCCombobox ddlUsers;
		protected System.Web.UI.WebControls.Label loc24;
		protected OCCombobox ddlCustomers;
		protected System.Web.UI.WebControls.Label loc25;
		protected System.Web.UI.WebControls.Localize loc26;
		protected System.Web.UI.WebControls.TextBox txtCost;
		protected System.Web.UI.WebControls.Localize loc27;
		protected System.Web.UI.WebControls.TextBox txtBillingRate;
		protected OcButton btnSave;
		protected System.Web.UI.WebControls.HyperLink hypCancel;
		protected OCRadButton lnkLatest;
		protected OCRadButton lnkAll;
		protected OCGrid grdRates;
		protected System.Web.UI.HtmlControls.HtmlTableRow trNoData;
		protected System.Web.UI.WebControls.Localize loc31;
      
		#endregion Controls

		/// <summary>
		/// Set only by IsInputValid and returned from it.
		/// </summary>
		bool  _inputIsValid = false;
		#region Event Handlers
		
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			try
			{
				SecurityObjectDB dbSecObj=new SecurityObjectDB();
				dbSecObj.CheckUrlSecurity(BusinessConstants.ObjectType.ApplicationAdmin, SessionSettings.GetConfigureInfo(), -1, -1, true);
			}
			catch(Exception ne)
			{
				throw ne;
			}
			
			// The grid is rebound in Page_PreRender on every request, so this page size applies to
			// each bind.
			grdRates.PageSize=20;
			hypCancel.NavigateUrl= ocr.AppPath("te/timesheet/inoutbox.aspx");
			if(!Page.IsPostBack)
			{
				ocdpFromDate.IsRequired = ocdpFromDate.IsDateFormatNextToIcon =  true;
				List<UserInfo> ulc = new UserDB().GetUsersByGroup(SortByName.DisplayName,SessionSettings.GroupId, UserType.LorriLia, null);

				// The "-1" placeholder stays at index 0, and IsInputValid rejects that index.
				ddlUsers.Items.Add(new OCComboBoxItem("-- Select User --", "-1"));
				foreach(UserInfo oui in ulc)
				{
					ddlUsers.Items.Add(new OCComboBoxItem(oui.FullName, oui.UserId.ToString()));
				 
				}

				DataTable dt=new ProjectDB().GetClientList(SessionSettings.GroupId).Tables[0];

				// Index 0 ("-1") is rejected by IsInputValid, while "-2" at index 1 tells
				// OnSaveCommand to write the rate for every account.
				ddlCustomers.Items.Add(new OCComboBoxItem(ocr["-- Select Account --"], "-1"));
				ddlCustomers.Items.Add(new OCComboBoxItem(ocr["-- All Accounts --"], "-2"));
				foreach(DataRow dr in dt.Rows)
				{
					ddlCustomers.Items.Add(new OCComboBoxItem((string) dr["name"], dr["accountId"].ToString()));
				}
				// The id is checked against all of the group's rates, not only the latest, so any
				// of the group's rows can be deleted.
				string del = Request.QueryString["delId"];
				if(!string.IsNullOrEmpty(del))
				{
					CommonDB tdb = new CommonDB();
					// Only a rate of the session group is deleted.
					if (tdb.GetTeRates(SessionSettings.GroupId, false).Tables[0].Select("id = " + Convert.ToInt32(del)).Length > 0)
						tdb.DeleteTeRates(Convert.ToInt32(del));
				}
			}
			// Column indexes 3, 4 and 5 follow the grid's column order: an effective date in
			// medium format, then cost and billing rate with two decimals.
			ApplicationId=Convert.ToInt32(Request.QueryString["aid"]);
            ((GridBoundColumn)grdRates.Columns[3]).DataFormatString = "{0:" + DateTimeConst.MediumDateFormat + "}";
            ((GridBoundColumn)grdRates.Columns[4]).DataFormatString = "{0:N2}";
            ((GridBoundColumn)grdRates.Columns[5]).DataFormatString = "{0:N2}";
		}

		protected  void Page_Load(object sender, EventArgs e)
		{
		
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.configuring_billing_rates.html#timesheet.timesheet_administration.configuring_billing_rates");  

            // If the menu label is changed the index need to be changed as well with wf.		
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(5).Text, helpurl, "");
		}

		protected string GetUserFullName(object lastName, object firstName)
		{
			return OCConvert.ToFullName((string)lastName, (string)firstName);
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			DataSet dsGRates = new DataSet();
            // isLatest is empty on the first request, so it defaults to true and the latest rates
            // are shown.
            object isLatest = this.ViewState["isLatest"];//This is used for and "Latest" and "All" link.
            isLatest = (isLatest ==null)?true:isLatest;
      		dsGRates = new CommonDB().GetTeRates(SessionSettings.GroupId, (bool)isLatest);
            grdRates.DataSource = dsGRates.Tables[0].DefaultView;
			// With no rows the grid is hidden and the no-data row is shown instead.
			if(dsGRates.Tables[0].Rows.Count<1)
			{
				this.grdRates.Visible=false;
				trNoData.Visible=true;
			}
			else
			{
				this.grdRates.Visible=true;
				trNoData.Visible=false;
			}
			grdRates.DataBind(); 
            // The link handlers here only set ViewState and bolding; the grid has already been
            // bound above with the value read earlier. On postback they reapply the stored view.
            // On the first request a missing or "latest" view query picks Latest, and any other
            // value picks All.
            if(Page.IsPostBack)
            {
                if ((bool)isLatest)
                {
                    lnkLatest_Click(sender, e);
                }
                else
                {
                    lnkAll_Click(sender, e);
                }
            }
            else
            {
                // On first load the effective date defaults to today.
                ocdpFromDate.SelectedDate = DateTime.Now;
                if (Request.QueryString["view"] == null
                    || Request.QueryString["view"] == "latest")

                {
                    lnkLatest_Click(sender, e);
                }
                else
                {
                    lnkAll_Click(sender, e);
                }
            }
		}

		private void btnNext_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
            Response.Redirect(ocr.AppPath(string.Format("te/timesheet/admin/rulesmain.aspx")));
		}
        /// <summary>
        /// Both btnSave and btnTopSave use this handler. For example, with "All Accounts" and three
        /// accounts in the group, UpdateTeRates runs three times with the same user, date, cost and
        /// rate.
        /// </summary>
        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
			double Cost;
			double billingRate;
            if (!IsInputValid(out Cost, out billingRate))
            {
                return;
            }

            if (ddlCustomers.SelectedValue != "-2")
            {
                new CommonDB().UpdateTeRates(SessionSettings.GroupId, Convert.ToInt32(ddlUsers.SelectedValue), Convert.ToInt32(ddlCustomers.SelectedValue), ocdpFromDate.SelectedDate.Value, Cost, billingRate);
            }
            else
            {
                DataSet custList = (new ProjectDB().GetClientList(SessionSettings.GroupId));
                foreach (DataRow dr in custList.Tables[0].Rows)
                {
                    new CommonDB().UpdateTeRates(SessionSettings.GroupId, Convert.ToInt32(ddlUsers.SelectedValue), Convert.ToInt32(dr["accountId"]), ocdpFromDate.SelectedDate.Value, Cost, billingRate);
                }
            }
			    // After a save the form is cleared back to the placeholders and today's date,
			    // ready for the next entry.
			    ddlUsers.SelectedIndex=0;
                ddlCustomers.SelectedIndex = 0;
                ocdpFromDate.SelectedDate = DateTime.Now;
				txtCost.Text="";
				txtBillingRate.Text="";
        }

		/// <summary>
		/// Builds the delete link for rate id o. A view query takes precedence; without one, the
		/// ViewState choice is used and written back. Example: aid 3, id 42 and Latest give
		/// "…rates.aspx?aid=3&amp;delId=42&amp;view=latest".
		/// </summary>
		protected string GetDeleteUrl(object o)
		{
           string view = string.Empty;

           object isLatest = this.ViewState["isLatest"]; //This is used for and "Latest" and "All" link.
          isLatest = (isLatest == null) ? true : isLatest;
            if (Request.QueryString["view"] == null)
            {
                if ((bool)isLatest)
                {
                    view = "latest"; 
                    this.ViewState["isLatest"] = true;
                }
                else
                {
                    view = "all";
                    this.ViewState["isLatest"] = false;
                }
            }
            else
            {
                view = Request.QueryString["view"];
            }
            
			return ocr.AppPath("te/timesheet/admin/rates.aspx?aid=") + ApplicationId.ToString() + "&delId=" + o.ToString() + "&view=" + view;
		}
		#endregion
        #region private method

		/// <summary>
		/// Collects every problem into one message instead of stopping at the first, and shows it
		/// in notifyMsg. An empty cost or billing rate counts as 0, while text that does not parse
		/// or is negative adds a message. Example: cost "" and rate "abc" give cost 0 and a
		/// billing-rate message.
		/// </summary>
		private bool IsInputValid(out double cost, out double billingRate)
		{
			bool isNumber;
			
			StringBuilder builder = new StringBuilder();
			string strCost= txtCost.Text.Trim();
			
			if(strCost ==string.Empty) cost=0; 
			else
			{
				isNumber = double.TryParse(txtCost.Text.Trim(), out cost);
				if(!isNumber||cost<0)
				{
					builder.Append(ocr["Please enter a valid cost per hour figure."]);
				}
			}

			// The effective date is required because both save paths read SelectedDate.Value.
			if(!ocdpFromDate.SelectedDate.HasValue)
			{
				builder.Append(ocr["Please select the Effective Date."]);
			}
			if (cost > 100000) {
				builder.Append(ocr["Cost per hour can not be greater than 1,000,000.00"]);
			}

			string strBillingRate = txtBillingRate.Text.Trim();
			if(strBillingRate ==string.Empty) billingRate=0; 
			else
			{
				isNumber = double.TryParse(txtBillingRate.Text.Trim(), out billingRate);
				if(!isNumber||billingRate<0)
				{
					builder.Append(ocr["Please enter a valid billing rate per hour."]);

				}
			}
			// The "<br />" separator is added only when an earlier message exists, so the first
			// line does not start with a break.
			if ( billingRate > 100000) {
				if (builder.Length == 0)
					builder.Append(ocr["Billing Rate per hour can not be greater than 1,000,000.00"]);
				else
					builder.Append(ocr["<br />Billing Rate per hour can not be greater than 1,000,000.00"]);
			}

			// Index 0 is the "-- Select --" placeholder in both combos, so selecting it means no
			// choice was made.
			if(ddlUsers.SelectedIndex ==0)
			{
				if(builder.ToString().Length ==0)
				builder.Append(ocr["Please select a user"]);
				else
					builder.Append("<br />" +  ocr["Please select a user"]);
			}
            if (ddlCustomers.SelectedIndex == 0)
            {
                if (builder.ToString().Length == 0)
                    builder.Append(ocr["Please select a customer"]);
                else
                    builder.Append("<br />" + ocr["Please select a customer"]);
            }

			// The input is valid only when no message was added.
			if(builder.ToString().Length == 0)
			{
				_inputIsValid=true;
			}
			else
			{
				notifyMsg.Visible=true;
				notifyMsg.Text=builder.ToString();
				_inputIsValid=false;
			}
			return _inputIsValid;
		}
        #endregion

        #region view events
        /// <summary>
        /// Records the Latest view for the next Page_PreRender and bolds its link.
        /// </summary>
        private void lnkLatest_Click(object sender, System.EventArgs e)
        {
            this.ViewState["isLatest"] = true;
            lnkLatest.Font.Bold = true;
            lnkAll.Font.Bold = false;
        }

        /// <summary>
        /// Records the All view for the next Page_PreRender and bolds its link.
        /// </summary>
        private void lnkAll_Click(object sender, System.EventArgs e)
        {
            this.ViewState["isLatest"] = false;
            lnkLatest.Font.Bold = false;
            lnkAll.Font.Bold = true;
        }

        #endregion


        /// <summary>
        /// Only stores the new page index; the rows for that page come from the bind in
        /// Page_PreRender.
        /// </summary>
        private void grdRates_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
         ((OCGrid)source).CurrentPageIndex=e.NewPageIndex;
           
        }
        protected void grdRates_RowCreated(object sender, GridItemEventArgs e)
        {
            // Header, footer and pager items are skipped, because only data rows contain the
            // hypDelete link.
            if ((e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem))
            {
                HyperLink hypDelRow = (HyperLink)e.Item.FindControl("hypDelete");
                // If the confirm dialog returns false, the click handler returns false and the
                // browser does not follow the delete link.
                hypDelRow.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["This operation will delete the Rate. Proceed with Delete?"] + "');if (!val)return false;}");
                hypDelRow.Text = "<i class='icon-oc-delete HyperLinkIcon'></i>";

            }
        }

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
		/// Init event is raised.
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
			
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            btnSave.Command+=new CommandEventHandler(OnSaveCommand);
			btnTopSave.Command+=new CommandEventHandler(OnSaveCommand);
            this.btnNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnNext_Command);
            this.lnkLatest.Click += new System.EventHandler(this.lnkLatest_Click);
            this.lnkAll.Click += new System.EventHandler(this.lnkAll_Click);
            this.grdRates.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdRates_PageIndexChanged);
            this.grdRates.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdRates_RowCreated);

        }
		#endregion
}
}
