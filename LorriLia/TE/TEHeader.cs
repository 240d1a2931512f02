/*
 * Renders a header row, one item per date and a footer through a repeater bound at pre-render to a
 * view supplied by the host. Before binding it fetches the account's holidays for the date span of
 * the view's underlying table, and the item-created handler uses that set to show a holiday icon
 * on matching dates. Header labels and the visibility of the payroll and custom columns come from
 * public fields the host must set before pre-render. The footer shows a subtotal cell and currency
 * code unless totals are turned off.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using System.Data;
using LorriLia.BusinessLayer;

namespace LorriLia.TE
{
	public class TEHeader : System.Web.UI.UserControl
	{
		public DataView dv;

		public BusinessLayer.Framework.Constants.ApplicationType AType = 0;
		public string ProjectAlias;
		public string TaskAlias;
		public bool IsShowTotals = true;
		public string CurrencyCode = string.Empty;
		public bool IsShowPayroll = false;
		public bool IsShowCustom_1 = false;
		public bool IsShowCustom_2 = false;
		public bool IsShowCustom_3 = false;
		public string custom_1Name = string.Empty;
		public string custom_2Name = string.Empty;
		public string custom_3Name = string.Empty;

		private DataSet dsHoliday = null;
		
		protected OCResources ocr;
		protected Repeater rptHeaderList;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
		
			// Reads dv.Table, not the view, so the range comes from the first and last rows in
			// table order; the table must hold at least one row, and must be ordered by Dt for the
			// range to cover every date shown.
			DataTable dt = dv.Table;			
			DateTime startDate = (DateTime)dt.Rows[0]["Dt"];
			DateTime endDate = (DateTime)dt.Rows[dt.Rows.Count-1]["Dt"];			

			// The holiday set must be filled before DataBind, because item creation during binding
			// reads it.
			dsHoliday = new LorriLia.DBLayer.Framework.HolidaysDB().GetHolidays(SessionSettings.AccountId, startDate, endDate);

			rptHeaderList.DataSource = dv;
			rptHeaderList.DataBind();
		}

		protected void OnHeaderListItemCreated(object sender, RepeaterItemEventArgs e)
		{
			// rendering header
			if (e.Item.ItemType == ListItemType.Header)
			{
				Literal litItem = (Literal)e.Item.FindControl("itemType");

				// Only Timesheet and Expense set this label; any other application type leaves the
				// template's text as it is.
				if (AType ==  BusinessLayer.Framework.Constants.ApplicationType.Timesheet)
				{
					litItem.Text = TaskAlias;
				}
                if (AType == BusinessLayer.Framework.Constants.ApplicationType.Expense)
				{
					litItem.Text = ocr["Expense Type"];
				}

                Literal litClientProject = (Literal)e.Item.FindControl("lblClientProject");
				litClientProject.Text = ProjectAlias;

				Literal litPayroll = (Literal)e.Item.FindControl("lblPayroll");
				litPayroll.Text = ocr["Payroll"];

				// init custom fields and payroll
				HtmlTableCell headerPayroll = (HtmlTableCell)e.Item.FindControl("rowPayroll");
				HtmlTableCell headerCustom_1 = (HtmlTableCell)e.Item.FindControl("rowCustom_1");
				HtmlTableCell headerCustom_2 = (HtmlTableCell)e.Item.FindControl("rowCustom_2");
				HtmlTableCell headerCustom_3 = (HtmlTableCell)e.Item.FindControl("rowCustom_3");
				Literal litCustom_1 = (Literal)e.Item.FindControl("lblCustom_1");
				Literal litCustom_2 = (Literal)e.Item.FindControl("lblCustom_2");
				Literal litCustom_3 = (Literal)e.Item.FindControl("lblCustom_3");

				headerPayroll.Visible = IsShowPayroll;
				headerCustom_1.Visible = IsShowCustom_1;
				headerCustom_2.Visible = IsShowCustom_2;
				headerCustom_3.Visible = IsShowCustom_3;
				litCustom_1.Text = custom_1Name;
				litCustom_2.Text = custom_2Name;
				litCustom_3.Text = custom_3Name;
			}

			// rendering item
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				string descriptionColumnName = "Desc1";
				string dateColumnName = "Dt";
			
				DataRowView drv = (DataRowView)e.Item.DataItem;
				string description = string.Empty;
				DateTime descriptionDate = DateTime.MinValue;

				// DataItem is null when items are recreated without data binding, so holiday icons
				// appear only on requests that bind.
				if (drv != null)
				{
					description = (string)drv.Row[descriptionColumnName];
					descriptionDate = (DateTime)drv.Row[dateColumnName];
    
					// check for holidays
					if (dsHoliday.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow dr in dsHoliday.Tables[0].Rows)
						{
							// An exact DateTime match, so a time part on either side prevents a
							// match; when several holidays share a date, the last one's icon and
							// name win.
							if (descriptionDate.Equals((DateTime)dr["date"]))
							{	
								// rendering image
								Image holidayImage = (Image)e.Item.FindControl("Iholiday");
								// An empty iconPath falls back to the default holiday icon.
								string path = string.IsNullOrEmpty((string) dr["iconPath"]) ? "icons/small/holidayIcons/defaultHoliday.png" : (string) dr["iconPath"];
                                holidayImage.ImageUrl = ocr.ImagePath( path);
                                holidayImage.ToolTip = (string)dr["name"];
								holidayImage.Visible = true;
							}
						}
					}
				}
			}

			// rendering footer
			if (e.Item.ItemType == ListItemType.Footer)
			{
				HtmlTableCell footerCell = (HtmlTableCell)e.Item.FindControl("cellSubTotal");
				// Hiding the subtotal cell ends footer handling, so the currency label keeps
				// whatever the template gives it.
				if (!IsShowTotals)
				{
					footerCell.Visible = false;
					return;
				}

				Literal litCurrency = (Literal)e.Item.FindControl("lblCurrencyCode");
					// Shown only for a non-empty code; e.g. "USD" renders as a line break followed
					// by "(USD)".
					litCurrency.Visible = !(CurrencyCode == String.Empty);
					litCurrency.Text = "<br />(" + CurrencyCode + ")";
			}
		}	

		protected override void OnInit(EventArgs e)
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
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.rptHeaderList.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnHeaderListItemCreated);
		}

	}
}
