/*
 * Renders a date and time picker built from separate month, day, year, hour, minute and AM/PM
 * drop-down lists, with an optional link that opens a popup calendar page. The value lives in the
 * public field dt. setDate, setTime and setDateTime change it and raise the Rebind flag. PreRender
 * fills the lists from dt through PopulateDateItems on the first request, after such a change, or
 * when view state lacks its init marker. getDate reads the value back from the posted selections.
 * Client script, registered once per page for this control type, can reset overflowing dates in
 * the browser, and server validators check the chosen date.
 */
namespace LorriLia.UserControl
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI.WebControls;
	using System.Web.UI;
    using LorriLia.Utils;
	using Component.Web.Utils;
	using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;

    public class Datetimeui : System.Web.UI.UserControl
	{
		/// <summary>
		/// Starting value is the current UTC time passed through OCDateTime.ConvertToUserTz.
		/// Assigning the field directly shows only on a request where PreRender repopulates the
		/// lists; the set methods force that by raising Rebind.
		/// </summary>
		public DateTime dt			= OCDateTime.ConvertToUserTz(DateTime.UtcNow, null);
		public bool  showTime		= true;
		public bool  showDate		= true;
		public int	 minuteIncrements = 5;
		public string CrtlId		= "dateui";
		public string formName		= "mainCal";
		public bool  showCalHyperLink = true;
		public bool shortMonthNames = false;
		public bool showInTwoLines = false;
		/// <summary>
		/// Baked into each onchange attribute in Page_Init. When false, onDateChange skips the
		/// highlight, the alert and the reset for overflowing dates.
		/// </summary>
		public bool DisplayClientDateErrorMsg = true;

		protected string calprogram = string.Empty;
		/// <summary>
		/// Year range passed to PopulateYear and also sent to the calendar popup as date_span, so
		/// both use the same span.
		/// </summary>
		private int dt_span = 10;
		protected string calCallString;
		private System.Globalization.DateTimeFormatInfo dtfi;
		private PopulateDateItems pdi = null;
		protected OCResources ocr;
		/// <summary>
		/// Raised by the set methods so PreRender repopulates the lists even on a postback, showing
		/// the new dt instead of the posted selections.
		/// </summary>
		private bool Rebind = false;

		protected HyperLink calHyperLink;
		protected DropDownList ddlMonth;
		protected DropDownList ddlDay;
		protected DropDownList ddlYear;
		protected Label valSpace;
		protected Panel splitLines;
		protected DropDownList ddlHour;
		protected DropDownList ddlMinute;
		protected DropDownList ddlAMPM;
		protected CustomValidator valLeapYearOnYearCustom;
		protected CustomValidator valValidateDateCustom;
		protected LorriLia.Component.Web.UI.OCDateTimePicker ocdpDate;

		protected void Page_Init(Object o, EventArgs e)
		{
			ocr = new OCResources();

			// showCalHyperLink is read here during Init, so it has to be set before then, for
			// example as a markup attribute.
			if (showCalHyperLink)
			{
				GetCalJs();
			}
			// All three date lists get the same call naming every list's client ID, so a change to
			// any of them rechecks the whole date. The onDateChange function comes from the block
			// GetCalJs registers.
			ddlYear.Attributes.Add("onchange", String.Format("onDateChange(\"{0}\",\"{1}\",\"{2}\",{3})", ddlMonth.ClientID, ddlDay.ClientID, ddlYear.ClientID, DisplayClientDateErrorMsg ? "true" : "false"));
			ddlMonth.Attributes.Add("onchange", String.Format("onDateChange(\"{0}\",\"{1}\",\"{2}\",{3})", ddlMonth.ClientID, ddlDay.ClientID, ddlYear.ClientID, DisplayClientDateErrorMsg ? "true" : "false"));
			ddlDay.Attributes.Add("onchange", String.Format("onDateChange(\"{0}\",\"{1}\",\"{2}\",{3})", ddlMonth.ClientID, ddlDay.ClientID, ddlYear.ClientID, DisplayClientDateErrorMsg ? "true" : "false"));
			valLeapYearOnYearCustom.ErrorMessage = ocr["*<br>(Leap Year Does Not Occur During This Year!)"];
			valValidateDateCustom.ErrorMessage = ocr["*<br>(Incorrect Date Format!)"];
			calHyperLink.Text = "<i class=\"icon-oc-calendar HyperLinkIcon\"></i>";
		}

		/// <summary>
		/// Registers the script under the key "_calendar" for this control type, so several
		/// instances on one page emit a single copy.
		/// </summary>
		protected void GetCalJs()
		{
			string invalidDateMessage = ocr["Invalid date selection! Your selected date will be corrected to display a valid date."];
			// onDateChange relies on setFullYear rolling an overflowing day forward: month 2, day
			// 30 in a non-leap year gives March 2, so getMonth() is 2 rather than the expected 1.
			// The lists are then set to March and day 2. That reset assumes the month list starts
			// with January at index 0 and the day list with 1 at index 0. calpart_getCalendar
			// opens the calendar page with the current selections, the three list names and the
			// span in its query string.
			string showCalJS = @"
	 <script type=""text/javascript"" language=""javascript"">
	function onDateChange(monthId,dayId,yearId,displayError)
	{
	var month = document.getElementById(monthId).value;
	var day   = document.getElementById(dayId).value;
	var year  = document.getElementById(yearId).value;
	var date = new Date();
	date.setFullYear(year,month-1,day);
	if( (date.getMonth()!=month-1) && displayError )
	 {
	 document.getElementById(monthId).style.backgroundColor=""#FCA9A9"";
	 document.getElementById(dayId).style.backgroundColor=""#FCA9A9"";
	 document.getElementById(yearId).style.backgroundColor=""#FCA9A9"";
	 alert(""{1}"");
	 document.getElementById(monthId).selectedIndex=date.getMonth();
	 document.getElementById(dayId).selectedIndex=date.getDate()-1;
	 document.getElementById(monthId).style.backgroundColor=""#FFFFFF"";
	 document.getElementById(dayId).style.backgroundColor=""#FFFFFF"";
	 document.getElementById(yearId).style.backgroundColor=""#FFFFFF"";
	 }
	}
	 function calpart_getCalendar(monthCrtl, yearCrtl, dayCrtl, dateSpan)
	 {
		 var yearObj = eval(""document.forms[0]."" + yearCrtl);			
		 var monthObj = eval(""document.forms[0]."" + monthCrtl);
		 var dayObj = eval(""document.forms[0]."" + dayCrtl);
		 var cStr = '';
		 cStr += '{0}';
		 cStr += '?hdn_month='+monthObj.options[monthObj.selectedIndex].value;
		 cStr += '&hdn_day='+dayObj.options[dayObj.selectedIndex].value;
		 cStr += '&hdn_year='+yearObj.options[yearObj.selectedIndex].value;
		 cStr += '&hdn_yearCrtl='+yearCrtl;
		 cStr += '&hdn_monthCrtl='+monthCrtl;
		 cStr += '&hdn_dayCrtl='+dayCrtl;
		 cStr += '&date_span='+dateSpan;
   	
		 windowOpen(cStr, '_calnd', 'width=300,height=300,left=400,top=100,resizable=yes,scrollbars=yes').focus();
	 }
	 </script>
";
			// The placeholders are filled with Replace rather than String.Format because the
			// script's own braces would make Format throw. {0} becomes the calendar page path and
			// {1} the localized alert text.
			showCalJS = showCalJS.Replace("{0}", ocr.AppPath("UserControl/cal.aspx"));
			showCalJS = showCalJS.Replace("{1}", invalidDateMessage);
			if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_calendar")) Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "_calendar", showCalJS);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Visibility and the separator text are set on the first request only.
			if(!IsPostBack)
			{
				// A space separates the date and time lists. hideTime and hideDate clear it, and
				// showInTwoLines hides it in favour of the splitLines panel.
				valSpace.Text = " ";
                
				if (!showTime)
				{
					hideTime();
				}
				if (!showDate)
				{
					hideDate();
				}

				if(showCalHyperLink == false)
					calHyperLink.Visible = false;
				
				if(showInTwoLines)
				{
					valSpace.Visible = false;
					splitLines.Visible = true;
				}
			}
		}
		protected void Page_PreRender(object sender, EventArgs e) 
		{
			// On other postbacks the lists keep the posted selections, so getDate returns what the
			// user chose. Filling in PreRender, after event handlers have run, lets a handler call
			// a set method and see the change in the same response.
			if ( !IsPostBack || Rebind)
			{
				pdi = new PopulateDateItems(dt);
				dtfi = new System.Globalization.DateTimeFormatInfo();
				populateDropDowns();
				ViewState["init"] = 1;
			}
			else
			{
				if (ViewState["init"] == null)
				{
					pdi = new PopulateDateItems(dt);
					dtfi = new System.Globalization.DateTimeFormatInfo();
					populateDropDowns();
					ViewState["init"] = 1;
				}
			}

			// Produces javascript:calpart_getCalendar('monthId','yearId','dayId',10). The order
			// month, year, day matches the script function's parameters.
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("javascript:calpart_getCalendar('");
			builder.Append(ddlMonth.ClientID);
			builder.Append("','");
			builder.Append(ddlYear.ClientID);
			builder.Append("','");
			builder.Append(ddlDay.ClientID);
			builder.Append("',");
			builder.Append(dt_span.ToString());
			builder.Append(");");
			calHyperLink.NavigateUrl = builder.ToString();
		}

		/// <summary>
		/// Takes only the date part of the argument and keeps dt's time: dt at 09:30 and an
		/// argument at 14:00 give 09:30 on the argument's day.
		/// </summary>
		public void setDate(DateTime date)
		{
			dt = new DateTime(date.Year, date.Month, date.Day, dt.Hour, dt.Minute, dt.Second);
			Rebind = true;
		}
		/// <summary>
		/// Takes only the time of day from the argument, including seconds, and keeps dt's year,
		/// month and day.
		/// </summary>
		public void setTime(DateTime time)
		{
			dt = new DateTime(dt.Year, dt.Month, dt.Day, time.Hour, time.Minute, time.Second);
			Rebind = true;
		}
		public void setDateTime(DateTime dateTime)
		{
			dt = dateTime;
			Rebind = true;
		}
		/// <summary>
		/// Rebuilds the value from the posted list values, which are parsed as integers. Without
		/// time it returns midnight of the chosen day. With time, the 12-hour choice becomes
		/// 24-hour: 12 PM stays 12, 3 PM becomes 15, 12 AM becomes 0, and seconds are always 0. A
		/// day the month lacks, such as 31 in April, makes the DateTime constructor throw.
		/// </summary>
		public DateTime getDate()
		{
			if (!showTime)
			{
				return new DateTime(int.Parse(ddlYear.SelectedItem.Value), int.Parse(ddlMonth.SelectedItem.Value), int.Parse(ddlDay.SelectedItem.Value));
			}
			else
			{
				int hour = int.Parse(ddlHour.SelectedItem.Value);

				if (ddlAMPM.SelectedItem.Value == "PM")
				{
					if(hour !=12)
						hour += 12;
				}
				else if (ddlAMPM.SelectedItem.Value == "AM")
				{
					if(hour == 12)
						hour -= 12;
				}

				
				return new DateTime(int.Parse(ddlYear.SelectedItem.Value),
					int.Parse(ddlMonth.SelectedItem.Value),
					int.Parse(ddlDay.SelectedItem.Value), hour,
					int.Parse(ddlMinute.SelectedItem.Value), 0);
			}
		}

		public string getAMPM()
		{
			return ddlAMPM.SelectedItem.Value;
		}

		public void setReadOnly()
		{
			// The time lists are locked only when shown; the date lists are always locked and the
			// calendar link hidden.
			if (showTime)
			{
				OCHtmlProperties.ReadOnly(ddlHour);
				OCHtmlProperties.ReadOnly(ddlMinute);
				OCHtmlProperties.ReadOnly(ddlAMPM);														   
			}
			OCHtmlProperties.ReadOnly(ddlMonth);
			OCHtmlProperties.ReadOnly(ddlDay);
			OCHtmlProperties.ReadOnly(ddlYear);
			calHyperLink.Visible = false;														   
		}

		public void hideTime()
		{
			ddlHour.Visible = false;
			ddlMinute.Visible = false;
			ddlAMPM.Visible = false;
			valSpace.Text = "";
		}
		public void hideDate()
		{
			ddlMonth.Visible = false;
            ddlDay.Visible = false;
			ddlYear.Visible = false;
			calHyperLink.Visible = false;
			valSpace.Text = "";
		}
		
		/// <summary>
		/// Every list is filled whether visible or not. dt_span sets the year range and
		/// minuteIncrements the minute step.
		/// </summary>
		protected void populateDropDowns()
		{
			pdi.PopulateYear(ddlYear, dt_span);
			pdi.PopulateMonth(ddlMonth, shortMonthNames);
			pdi.PopulateDay(ddlDay);
			pdi.PopulateHour(ddlHour);
			pdi.PopulateMinute(ddlMinute, minuteIncrements);
			pdi.PopulateAmPm(ddlAMPM);
		}
		protected void sLeapYearOK(Object Sender, ServerValidateEventArgs args) 
		{
			int nYear = int.Parse(ddlYear.SelectedItem.Value);
			if (ddlMonth.SelectedItem.Value == "2" && ddlDay.SelectedItem.Value == "29") 
			{
				if (nYear%4 == 0 && (nYear%1 != 0 || nYear%4 == 0)) 
				{
					args.IsValid = false;
				}
			}
			else
			{
				args.IsValid = true;
			}

			args.IsValid = true;
		}

		/// <summary>
		/// The values are joined as month day, year, for example "4 31, 2025", and parsed exactly
		/// with the en-US pattern M d, yyyy. A day the month lacks fails the parse and marks the
		/// validator invalid, overriding the earlier assignment.
		/// </summary>
		protected void sValidDate(Object Sender, ServerValidateEventArgs args) 
		{
			if (ddlMonth.SelectedItem.Value == "2" && ddlDay.SelectedItem.Value == "29") 
			{
				args.IsValid = true;
			}
			string dateToCheck = ddlMonth.SelectedItem.Value+" "+ddlDay.SelectedItem.Value+", "+ddlYear.SelectedItem.Value;
			try 
			{
				DateTime.ParseExact(dateToCheck, "M d, yyyy", 
					new System.Globalization.CultureInfo("en-US", false));
				args.IsValid = true;
			}
			catch 
			{
				args.IsValid = false;
			}
		}

		public string getMonthDropDownClientID()
		{
			return ddlMonth.ClientID;
		}
		public string getDayDropDownClientID()
		{
			return ddlDay.ClientID;
		}
		public string getYearDropDownClientID()
		{
			return ddlYear.ClientID;
		}
		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must run before base.OnInit raises Init, so that Page_Init is
		/// attached in time to run.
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
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new System.EventHandler(this.Page_PreRender);
		}
		#endregion
	}
}
