/*
 * Builds a Gantt chart of the current group's accounts and their projects. Page_Load runs a stored
 * procedure that returns two tables. Each row of the first table becomes a top-level task, and the
 * matching rows of the second table become child tasks under it. The flat task list and a display
 * setup of columns and headers are then handed to the chart control.
 */
namespace LorriLia.General.OcGantt
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using LorriLia.Utils;
	using LorriLia.Component.Web.UI;
	using LorriLia.CustomControl.OcGantt;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;
	
	public class GanttSample : OCPage
	{
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected ocGanttChart ganttChart;

		protected string helpurl = string.Empty;
		OcGantt gc = null;

		List<Task> itemList = null;

		/// <summary>
		/// Month-first short date pattern used when converting the project start and end dates.
		/// </summary>
		private const string DATE_PATTERN = "MM/dd/yyyy";

		System.Globalization.DateTimeFormatInfo dtf;

		protected void Page_Load(object sender, EventArgs e)
		{
			dtf = new System.Globalization.DateTimeFormatInfo();
			dtf.ShortDatePattern = DATE_PATTERN;

			itemList = new List<Task>();
			Task item = null;

			DataSet ganttData = GetGanttChartData(SessionSettings.GroupId);
			// The first result set holds the accounts and the second holds their projects, in the
			// order the procedure returns them.
			DataTable accountData = ganttData.Tables[0];
			DataTable dt = ganttData.Tables[1];

			TaskDisplay d = new TaskDisplay();

			foreach (DataRow dr in accountData.Rows)
			{
				item = new Task();
				string parent = dr["parent"].ToString();
				item.TaskInternalId = parent;
				// Uses the short name, or the account name when the short name is empty.
				item.TaskLabel = dr["short_name"].ToString().Equals(string.Empty) ? dr["account_name"].ToString() : dr["short_name"].ToString();
				item.TaskColor = "#ff0000";
				item.Resource = dr["resource"].ToString();

				itemList.Add(item);

				// FindRows searches on the view's sort key, so the view must be sorted on "parent"
				// before the lookup.
				dt.DefaultView.Sort = "parent";

				DataRowView[] rows = dt.DefaultView.FindRows(parent);
				foreach (DataRowView subDr in rows)
				{
					string subParent = subDr["parent"].ToString();

					if (parent == subParent)
					{
						int uniqueId = Convert.ToInt32(subDr["uniqueID"]);

						// The child id joins parent and uniqueID: parent "12" and uniqueID 5 give
						// "12_5". Together with ParentInternalId, this places the task under its
						// account in the tree.
						string lt = parent.ToString() + "_" + uniqueId.ToString();

						item = new Task();
						item.ParentInternalId = parent;

						// For creating the left tree structure
						item.TaskInternalId = lt;
						item.TaskLabel = subDr["screen_name"].ToString();
						item.TaskColor = "#ff0000";
						item.Resource = subDr["resource"].ToString();
						item.PercentComplete = Convert.ToDecimal(subDr["percent_completed"]);
						item.BudgetHours = Convert.ToDouble(subDr["budgeted_hours"]);
						item.BudgetAmount = Convert.ToDouble(subDr["budgeted_amount"]);
						item.AmountSpent = Convert.ToDouble(subDr["amount_spent"]);
						item.IsActive = subDr["is_active"].ToString();
						item.ContactPhone = subDr["contact_phone"].ToString();

						// Convert.ToDateTime parses string values with the month-first provider
						// and returns DateTime values as they are.
						item.StartDate = Convert.ToDateTime(subDr["start_date"], dtf);
						item.EndDate = Convert.ToDateTime(subDr["end_date"], dtf);

						itemList.Add(item);
					}
				}
			}

			d.ShowResource = true;
			d.ShowDuration = true;
			d.ShowPercentComplete = true;
			d.ShowStartDate = true;
			d.ShowEndDate = true;
			d.ShowBudgetHours = true;
			d.ShowBudgetAmount = true;
			d.ShowAmountSpent = true;
			d.ShowIsActive = true;
			d.ShowContactPhone = true;
			d.ShowTaskDisplayId = true;

			d.AmountSpentHeader = "Amount Spent";
			d.BudgetAmountHeader = "Budget Amount";
			d.BudgetHoursHeader = "Budget Hours";
			d.DurationHeader = "Duration";
			d.IsActiveHeader = "IsActive";
			d.PredecessorHeader = "Predecessor";
			d.TaskDisplayIdHeader = "S No";
			d.ResourceHeader = "Resource";
			d.PercentCompleteHeader = "% Comp.";
			d.StartDateHeader = "Start Date";
			d.EndDateHeader = "End Date";
			d.ContactPhoneHeader = "Contact Phone";
			d.UserDefinedField1Header = "UDF-1";
			d.UserDefinedField1Header = "UDF-2";
			d.UserDefinedField1Header = "UDF-3";

			gc = new OcGantt(itemList);

			ganttChart.gc = gc;
			ganttChart.td = d;

			helpurl = Constants.GetHelpUrl("index.html");
			SetFramework(false, 0, "", helpurl, "");
		}

		/// <summary>
		/// Opens a connection, runs the stored procedure and fills the DataSet, which gets one
		/// table for each result set. The finally block closes the connection whether or not the
		/// query fails.
		/// </summary>
		private DataSet GetGanttChartData(int groupId)
		{
			SqlConnection cn = null;
			DataSet ds = new DataSet();

			try
			{
				if (cn == null)
				{
					cn = new SqlConnection(AppSettings.ConnectionString);
					cn.Open();
				}

				SqlCommand cmd = new SqlCommand("GetProjectsGanttAccountsProjectsSP", cn);
				cmd.CommandType = CommandType.StoredProcedure;

				cmd.Parameters.Add("@groupId", SessionSettings.GroupId);

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);

				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (cn != null)
					cn.Close();
			}
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
		}
	}
}
