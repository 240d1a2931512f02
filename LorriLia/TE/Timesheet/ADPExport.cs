/*
 * Lets a user pick a pay period and employees, then downloads their timesheet hours as a CSV laid
 * out for ADP payroll import. Init loads the group's profile and info and derives the period
 * length from a group custom field, and the first load fills the period and user lists. The
 * continue command collects the checked user ids and fetches their timesheets in the period,
 * keeping only approved ones if asked. It then loads their detail rows and folds them into one
 * output row per user with regular and overtime totals. Optional department, SSN and overtime
 * columns follow the check boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.General;
using OCListBox = LorriLia.Component.Web.UI.OCListBox;

namespace LorriLia.TE.Timesheet
{
	public class ADPExport : OCPage
	{
		protected string helpurl = string.Empty;
		protected OCResources ocr;
		protected TimesheetDB tdb = null;
		protected string type = string.Empty;

		protected TimesheetGroupProfile pInfos;
		/// <summary>
		/// Set once per request in Page_Init from groupInfo; it drives both the period list and the
		/// end date computed for an export.
		/// </summary>
		private BusinessConstants.TimesheetPeriod timesheetPeriod;

		/// <summary>
		/// Filled by GetOutputData and read afterwards for the download file name, so it is empty
		/// until that method has run.
		/// </summary>
		private string companyCode = string.Empty;
		GroupInfo groupInfo;

		protected Menus menuup;
		protected Notify error;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected System.Web.UI.UserControl notifyMsg;
		protected System.Web.UI.WebControls.Label lblHdrMsg;
		protected Localize loc2;
		protected OCCombobox ddlWeekStarting;
		protected Literal litPeriod;
		protected Localize loc4;
		protected OCListBox listUsers;
		protected HtmlTableRow selApproved;
		protected System.Web.UI.WebControls.CheckBox cbOnlyApproved;
		protected Localize lit1;
		protected System.Web.UI.WebControls.CheckBox chkDepartment;
		protected Localize litDept;
		protected System.Web.UI.WebControls.CheckBox chkSSN;
		protected Localize litSSN;
		protected System.Web.UI.WebControls.CheckBox chkOT;
		protected Localize litOT;
		protected OcButton btnContinue;
		protected HyperLink hypCancel;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			tdb = new TimesheetDB();	

			pInfos = (new ProfileDB()).GetTimesheetGroupProfile(SessionSettings.GroupId);
			error.Visible = false;	
			
			// groupInfo must be loaded before GetADPPeriod, which reads its Custom5.
			groupInfo = new GroupDB().GetGroupInfo(SessionSettings.GroupId);
			timesheetPeriod = GetADPPeriod();
			hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/sync.aspx");
			BusyBoxActivate = false;
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{				
				ddlWeekStarting.DataSource = LorriLia.BusinessLayer.Utility.GetPeriodStartDates(timesheetPeriod, DateTime.Now ,pInfos.WeekStartDay, DateTime.MinValue, 1, 1).DefaultView;
				ddlWeekStarting.DataTextField = "Desc";
				// The Desc text is also the value, and OnContinueCommand parses it back with
				// Convert.ToDateTime, so it must be a date string the current culture can read.
				ddlWeekStarting.DataValueField = "Desc";
				ddlWeekStarting.DataBind();
				ddlWeekStarting.SelectedIndex = 1;
				
				List<UserInfo> alUsers = new UserDB().GetUsersByGroup(SortByName.FirstName , SessionSettings.GroupId, UserType.Employee, null);
				listUsers.DataSource = alUsers;
				listUsers.DataTextField = "FullNameWithEmail";
				listUsers.DataValueField = "UserId";
				listUsers.DataBind();
				OCListBoxItem item = new OCListBoxItem();
				item.Text = ocr["All"];
				// The "All" entry carries -1, which the export skips, so checking only it selects
				// nobody and produces the no-user error.
				item.Value = "-1";
				listUsers.Items.Insert(0,item);
				
				litPeriod.Text = LorriLia.BusinessLayer.BusinessConstants.GetTimesheetPeriodName(timesheetPeriod);
			}

			menuup.Select(4);
		}

		protected LorriLia.BusinessLayer.BusinessConstants.TimesheetPeriod GetADPPeriod()
		{
			// Custom5 is trimmed and upper-cased before matching, so " biweekly " maps to
			// Biweekly; null or any unrecognised text falls back to Semimonthly.
			if(groupInfo.Custom5 != null)
			{
				switch(groupInfo.Custom5.ToUpper().Trim())
				{
					case "WEEKLY":
						return BusinessLayer.BusinessConstants.TimesheetPeriod.Weekly;
					case "BIWEEKLY":
						return BusinessLayer.BusinessConstants.TimesheetPeriod.Biweekly;
					case "SEMIMONTHLY":
						return BusinessLayer.BusinessConstants.TimesheetPeriod.Semimonthly;
					case "MONTHLY":
						return BusinessLayer.BusinessConstants.TimesheetPeriod.Monthly;
					default:
						return BusinessLayer.BusinessConstants.TimesheetPeriod.Semimonthly;
				}
			}

			return BusinessLayer.BusinessConstants.TimesheetPeriod.Semimonthly;
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
			}
		}

		protected void OnContinueCommand(Object source, CommandEventArgs e)
		{
			DateTime weekStarting = Convert.ToDateTime(ddlWeekStarting.SelectedItem.Value);
			// The end date comes from the selected start and the group's period length, giving the
			// range passed to GetTimesheets.
			DateTime weekEnding = BusinessConstants.GetEndDate(timesheetPeriod, weekStarting);
			StringBuilder multiUserIds = new StringBuilder();
            foreach (RadListBoxItem item in listUsers.CheckedItems)
			{
				if (item.Value == "-1") continue;

				// Ids are joined as "3,7,12," and the trailing comma is trimmed at the query call.
				multiUserIds.Append(item.Value + ",");
			}
			if(multiUserIds.Length == 0)
			{
                error.Visible = true;
                error.Text = ocr["Error: No user is selected"];
				return;
			}

			DataTable dt = tdb.GetTimesheets(SessionSettings.GroupId, multiUserIds.ToString().Trim(new char[] {','}), weekStarting, weekEnding, true).Tables[0];
			if (dt.Rows.Count == 0) 
			{
                error.Visible = true;
                error.Text = ocr["Error: There is no timesheet to export"];
				return;
			}

			// GetInputData returns null when no timesheet passes the approved filter, which is
			// reported apart from having no timesheets at all.
			DataTable inputCsvData = GetInputData(dt);
			if (inputCsvData == null) 
			{
                error.Visible = true;
                error.Text = ocr["Error: There is no approved timesheet to export"];
				return;
			}

			DataTable outputCsvData = GetOutputData(inputCsvData);
            // companyCode is only set inside GetOutputData, so this name must be built after that
            // call; e.g. code "AB" gives "PRAB_AA.csv".
            string csvFile = "PR" + this.companyCode + "AA.csv";
            UpDownLoad.Download(csvFile, OCConvert.ConvertToCsv(outputCsvData));
		}

		private DataTable GetOutputData(DataTable inputTable)
		{
			DataView inputView = inputTable.DefaultView;
			// Sorting by user id keeps each user's rows together, which the single-pass grouping
			// below relies on.
			inputView.Sort = "timesheetUserId";

			DataTable newTable = new DataTable();
			Type st = System.Type.GetType("System.String");
			companyCode = groupInfo.Custom4 ?? string.Empty;
			// A two-character code gets an underscore appended, so "AB" becomes "AB_"; codes of
			// other lengths are kept as they are.
			companyCode += (companyCode.Length == 2 ? "_" : String.Empty);
			// Two-digit year, month, day and seconds of the current time; every row in one export
			// shares it.
			string batchId = DateTime.Now.ToString("yyMMddss");

			//create table structure;
			newTable.Columns.Add(new DataColumn("Co Code", st));
			newTable.Columns.Add(new DataColumn("Batch ID", st));
			newTable.Columns.Add(new DataColumn("File #", st));
			newTable.Columns.Add(new DataColumn("First Name", st));
			newTable.Columns.Add(new DataColumn("Last Name", st));
			newTable.Columns.Add(new DataColumn("Reg Hours", st));

			// The optional columns exist only when their box is checked, and the rows below write
			// to them under the same checks.
			if (Convert.ToBoolean(chkOT.Checked)) { newTable.Columns.Add(new DataColumn("O/T Hours", st));}
			if (Convert.ToBoolean(this.chkDepartment.Checked)) { newTable.Columns.Add(new DataColumn("Home Dept", st)); }
			if (Convert.ToBoolean(this.chkSSN.Checked)) { newTable.Columns.Add(new DataColumn("SSN", st)); }

			// start to format data
			int preUserId = -1;
			double sumRegHour = 0;
			double sumOtHour = 0;
			DataRow newRow = null;
			for (int i = 0; i < inputView.Count; i++)
			{
				DataRow inputRecord = inputView[i].Row;
				int curUserId = Convert.ToInt32(inputRecord["timesheetUserId"]);
				string curPayType = (string)inputRecord["payrollType"];
				// A change of user closes the previous row, starts a new one and resets both
				// totals; the first row has no previous row, hence the null check.
				if (curUserId != preUserId)
				{
					if(newRow != null)
						newTable.Rows.Add(newRow);

					newRow = newTable.NewRow();
					newRow["Co Code"] = companyCode;
					newRow["Batch ID"] = batchId;
					newRow["File #"] = inputRecord["payrollCustomField5"];
					newRow["First Name"] = inputRecord["timesheetUserFirstName"];
					newRow["Last Name"] = inputRecord["timesheetUserLastName"];
					if (Convert.ToBoolean(this.chkDepartment.Checked))
					{
						string deptCode = inputRecord["departmentCode"].ToString();
						// Department codes longer than six characters are cut to the first six,
						// e.g. "SALES01X" becomes "SALES0".
						if(!string.IsNullOrEmpty(deptCode) && deptCode.Length > 6)
						{
							deptCode = deptCode.Substring(0,6);
						}
						newRow["Home Dept"] = deptCode;
					}
					if (Convert.ToBoolean(this.chkSSN.Checked)) { newRow["SSN"] = inputRecord["payrollCustomField4"]; }

					sumRegHour = 0;
					sumOtHour = 0;
					preUserId = curUserId;
				}
				// Only "Overtime" goes to the overtime sum, and every other pay type, listed or
				// not, counts as regular hours; e.g. Regular 8, Overtime 2 and Vacation 4 give Reg
				// 12.00 and O/T 2.00.
				switch(curPayType)
				{
					case "Overtime":
						sumOtHour += Convert.ToDouble(inputRecord["timeDuration"]); 
						break;
					case "Regular":
					case "Holiday":
					case "Paid Leave":
					case "Vacation":
                    case "Sick Leave":
                    case "Leave" :
					default:
						sumRegHour += Convert.ToDouble(inputRecord["timeDuration"]);
						break;
				}
				// Written after every input row, so the row always holds the running total; N2
				// follows the current culture, so large values carry group separators, as in
				// "1,234.50".
				newRow["Reg Hours"] = sumRegHour.ToString("N2");
				if (Convert.ToBoolean(this.chkOT.Checked)) { newRow["O/T Hours"] = sumOtHour.ToString("N2"); }
			}
			// Adds the last user's row, which the loop never closes.
			if(newRow != null)
				newTable.Rows.Add(newRow);
			
			return newTable;
		}

		private DataTable GetInputData(DataTable timesheetTable)
		{
			List<int>timesheetList = new List<int>();
			foreach(DataRow dr in timesheetTable.Rows)
			{
				int tid = Convert.ToInt32(dr["timesheetId"]);
				string status = dr["status"].ToString();
				// With the box unchecked every timesheet is exported whatever its status; with it
				// checked only the exact status "Approved" passes.
				if(cbOnlyApproved.Checked)
				{
					if(!status.Equals("Approved")) continue;
				}
				timesheetList.Add(tid);
			}
			
			DataTable inputTable = null;
			if(timesheetList.Count > 0)
			{
				inputTable = tdb.GetTimesheetDetailsForCSV(SessionSettings.GroupId, timesheetList).Tables[0];
			}
			
			return inputTable;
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
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnContinueCommand);
		}
	}
}
