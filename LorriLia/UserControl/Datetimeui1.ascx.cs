/*
 * Provides a date entry made of a text box, a drop-down of whole hours with an Anytime choice, and
 * a calendar link placed left or right of the box. The Date property joins the parsed text and the
 * chosen hour into one DateTime and reports parse failure through the IsValid field; its setter
 * splits a DateTime back into text and hour. Page_Init builds the hour list and registers the
 * popup script. PreRender points the calendar links at the calendar page with the text box's
 * client ID and applies IsRequired.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.Utils;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;

namespace LorriLia.UserControl
{
	/// <summary>
	///		Custom date time picker control. This control has the following features:
	///			setDate -- Sets the date control by DateTime
	///			getDate -- Gets the selected date in DateTime format. 
	///				       NOTE: In order to use this, page needs to call Date public member to detect whether date
	///				             is valid.
	///			ShowTime -- Shows time selction dropdownlist
	/// </summary>
	public class Datetimeui1 : System.Web.UI.UserControl
	{
		/// <summary>
		/// Updated only when Date is read, so read Date first and check this field afterwards.
		/// </summary>
		public bool   IsValid = true;
		public bool   IsPopupPositionLeft = false;
		public string CrtlId = "dateui";
		public string formName = "mainCal";
		public bool	 IsRequired = false;

		protected TextBox txtDate;
		protected OCResources ocr;
		protected HyperLink hypCalendarLeft;
		protected HyperLink hypCalendarRight;
		protected DropDownList ddlTime;
		protected Label lblDate;
		protected CustomValidator valDate;
		protected RequiredFieldValidator valReqDate;

		private void  Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();		
			hypCalendarLeft.Text = "<i class=\"icon-oc-calendar HyperLinkIcon\"></i>";
			hypCalendarRight.Text = "<i class=\"icon-oc-calendar HyperLinkIcon\"></i>";
			// IsPopupPositionLeft is read during Init, so it has to be set before then, for
			// example in markup.
			if (IsPopupPositionLeft)
			{
				hypCalendarLeft.Visible = true;
				hypCalendarRight.Visible = false;
			}
			else
			{
				hypCalendarLeft.Visible = false;
				hypCalendarRight.Visible = true;
			}

			// Shows the expected input format from OCDateTime.DateInputLabel in parentheses.
			lblDate.Text = string.Format("({0})", OCDateTime.DateInputLabel);

			SetupJavascript();

			// The hour list is rebuilt and bound on every request during Init, before posted
			// values are applied, so the user's selection still comes through on a postback.
			ddlTime.DataSource = GetTimeSource().DefaultView;
			ddlTime.DataTextField = "name";
			ddlTime.DataValueField = "id";
			ddlTime.DataBind();
		}
		private void  Page_Load(object sender, System.EventArgs e)
		{
		}
		private void  Page_PreRender(object sender, System.EventArgs e)
		{
			hypCalendarLeft.NavigateUrl  = GetNavigateUrl();
			hypCalendarRight.NavigateUrl = GetNavigateUrl();
			// Set at PreRender, so a host may change IsRequired any time before rendering.
			valReqDate.Visible = IsRequired;
		}

		#region ShowTime Property
		/// <summary>
		/// Kept only in the list's Visible flag. A hidden list still counts in Date: its selection,
		/// Anytime at index 0 by default, is still applied.
		/// </summary>
		public bool ShowTime
		{
			get
			{
				return ddlTime.Visible;
			}
			set
			{
				ddlTime.Visible = value;
			}
		}
		#endregion

		protected void sValidDate(Object Sender, ServerValidateEventArgs args) 
		{
			DateTime tmpDate;
			// Accepts any text DateTime.TryParse reads in the current culture after trimming.
			args.IsValid = DateTime.TryParse(txtDate.Text.Trim(), out tmpDate);
		}

		#region ReadOnly property
		/// <summary>
		/// The getter reports the text box's ReadOnly. Setting true locks both inputs, hides both
		/// calendar links, and keeps the format label only when the box already holds text. Setting
		/// false changes nothing.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return txtDate.ReadOnly;
			}
			set
			{
				if (value)
				{
					OCHtmlProperties.ReadOnly(txtDate);
					OCHtmlProperties.ReadOnly(ddlTime);
					hypCalendarLeft.Visible  = false;
					hypCalendarRight.Visible = false;
					lblDate.Visible			 = txtDate.Text.Trim().Length > 0;
				}
			}
		}
		#endregion

		#region Private Functions
		private string GetNavigateUrl()
		{
			// Builds a javascript: URL calling displayCalendarPopup with the app path of cal.aspx,
			// mode=1 and the text box's client ID in the query string.
			return "javascript:displayCalendarPopup('" + ocr.AppPath("UserControl/cal.aspx?mode=1&clientId=" + txtDate.ClientID) + "')";
		}
		private DataTable GetTimeSource()
		{
			// Each row's id is the number of hours Date adds, with -1 for Anytime. Rows are in id
			// order, so a row's index is its id plus one, which the Date setter relies on.
			DataTable dt = new DataTable();

			dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));
			
			AddTimeRow(ref dt, -1, ocr["Anytime"]);
			AddTimeRow(ref dt, 0, "12:00"+ocr[" Midnight"]);
			AddTimeRow(ref dt, 1, "1:00 AM");
			AddTimeRow(ref dt, 2, "2:00 AM");
			AddTimeRow(ref dt, 3, "3:00 AM");
			AddTimeRow(ref dt, 4, "4:00 AM");
			AddTimeRow(ref dt, 5, "5:00 AM");
			AddTimeRow(ref dt, 6, "6:00 AM");
			AddTimeRow(ref dt, 7, "7:00 AM");
			AddTimeRow(ref dt, 8, "8:00 AM");
			AddTimeRow(ref dt, 9, "9:00 AM");
			AddTimeRow(ref dt, 10, "10:00 AM");
			AddTimeRow(ref dt, 11, "11:00 AM");
			AddTimeRow(ref dt, 12, "12:00 PM"+ocr[" Noon"]);
			AddTimeRow(ref dt, 13, "1:00 PM");
			AddTimeRow(ref dt, 14, "2:00 PM");
			AddTimeRow(ref dt, 15, "3:00 PM");
			AddTimeRow(ref dt, 16, "4:00 PM");
			AddTimeRow(ref dt, 17, "5:00 PM");
			AddTimeRow(ref dt, 18, "6:00 PM");
			AddTimeRow(ref dt, 19, "7:00 PM");
			AddTimeRow(ref dt, 20, "8:00 PM");
			AddTimeRow(ref dt, 21, "9:00 PM");
			AddTimeRow(ref dt, 22, "10:00 PM");
			AddTimeRow(ref dt, 23, "11:00 PM");
			return dt;
		}
		private void AddTimeRow(ref DataTable dt, int id, string name)
		{
			DataRow row= dt.NewRow();
			row["id"]   = id;
			row["name"] = name;
			dt.Rows.Add(row);
		}
		/// <summary>
		/// displayCalendarPopup opens the given URL in a window named popupcal. refreshValue writes
		/// a string into the element whose id is ctrl. The key UpdateDateInfo keeps the block to
		/// one copy per page for this control type.
		/// </summary>
		private void  SetupJavascript()
		{                       
			System.Text.StringBuilder builder=new System.Text.StringBuilder();
			
			builder.Append("\n");
			builder.Append("<script language=\"javascript\" TYPE =\"text/javascript\">\n");

			//calendar javascript funcitons
			builder.Append("    function displayCalendarPopup(url)\n");
			builder.Append("    {\n");
			builder.Append("    	prop =  'toolbar=0,location=0,scrollbars=1,height=200';\n");
			builder.Append("    	prop += ',width=300,height=300,top=100,left=400,resizable=yes,scrollbars=yes';\n");
			builder.Append("    	windowOpen(url, 'popupcal', prop).focus();\n");
			builder.Append("    }\n");

			builder.Append("  function refreshValue(ctrl, str) {\n");

            builder.Append("     this.document.getElementById(");
			builder.Append("ctrl");
			builder.Append(").value = str\n");
			builder.Append("  }\n");
			builder.Append("</script>\n");
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "UpdateDateInfo")) Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "UpdateDateInfo", builder.ToString());
		}
		#endregion


		public void setDate(DateTime dt)
		{
			Date = dt;
		}
		public DateTime getDate()
		{
			return Date;
		}

		public DateTime Date
		{
			get
			{
				// Empty text yields DateTime.MinValue with IsValid true. Otherwise the text is
				// parsed in the current culture and the hour id applied: 3:00 PM adds 15 hours,
				// while Anytime (-1) adds one second, giving 00:00:01 on that day. Any exception,
				// from the text or the hour value, gives MinValue and IsValid false.
				IsValid = true;
				try
				{
					string tmp = txtDate.Text.Trim();
					DateTime ret = DateTime.MinValue;
					if(tmp != string.Empty)
					{
						ret = DateTime.Parse(tmp, System.Globalization.CultureInfo.CurrentCulture);

						if (Convert.ToInt32(ddlTime.SelectedItem.Value) == -1)
						{
							ret = ret.AddSeconds(1);
						}
						else
						{
							ret = ret.AddHours(Convert.ToInt32(ddlTime.SelectedItem.Value));
						}
					}
					return ret;
				}
				catch(System.Exception)
				{
					IsValid = false;
					return DateTime.MinValue;
				}
			}
			set
			{
				DateTime dt = value;
				// MinValue clears the box and selects Anytime. Otherwise a second value of 1 marks
				// Anytime and selects row 0. Any other value selects row hour + 1, so 15:00 picks
				// row 16, 3:00 PM. Minutes are dropped, and the text uses the culture's short date
				// pattern d, which the getter parses back in the same culture.
				if(dt == DateTime.MinValue)
				{
					txtDate.Text = "";
					ddlTime.SelectedIndex = 0;
				}
				else
				{
					ddlTime.SelectedIndex = (dt.Second == 1 ? 
												0 :	dt.Hour + 1); // time drop down contains anytime(-1) and 12:00 midnight(0), need plus 1, hence different 0
					txtDate.Text = dt.ToString("d");
				}
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit raises Init so that Page_Init is attached in
		/// time.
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
			this.Init += new System.EventHandler(Page_Init);
			this.Load += new System.EventHandler(Page_Load);
			this.PreRender += new System.EventHandler(Page_PreRender);
		}
		#endregion
	}
}
