/*
 * Loads one extranet entry for the customer chosen in the profile and the current user's project,
 * and shows it on the right-hand side of the tracker. Page_Load queries the extranet_entry table,
 * takes the first matching row, spreads eight of its columns over two rows of four label/value
 * pairs, and binds them to rptCase. It then sets lblHeading from that row's case value, or shows
 * lblNoMatch if no row matches. showOutput builds the HTML for one label/value pair from four
 * objects.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace LorriLia.CustomerPortal.Users
{
	/// <summary>
	/// the right portion of the tracker
	/// </summary>
	public partial class ExtranetTrackerRight : System.Web.UI.Page
	{		
		override protected void OnInit(EventArgs e)
		{
			// Page_Load runs only because it is subscribed to the Load event here.
			this.Load += new EventHandler(this.Page_Load);
			base.OnInit(e);
		}

		protected void Page_Load(object sender, EventArgs e)
		{

			// declare variables
			String sql,caseid;

			Username username = new Username();

			// username is filled here, before its Project is used as a query parameter.
			username.getUsername(this.ApplicationInstance);
			sql = "select * from extranet_entry where customer_id=@cusid and project=@project AND deleteflag = '1'";

			String userLanguage = Convert.ToString(Session["LANGUAGE"]);
			sql = sql.Replace("[language]", userLanguage);

			SqlDataAdapter theAdapter = new SqlDataAdapter(sql, ConfigurationManager.AppSettings["connectionString"]);
			// The customer and project are passed as parameters, so their values never become part
			// of the SQL text.
			theAdapter.SelectCommand.Parameters.AddWithValue("@cusid", (object)Convert.ToString(Profile.CustomerPortal.SelectedCustomer) ?? DBNull.Value);
			theAdapter.SelectCommand.Parameters.AddWithValue("@project", (object)Convert.ToString(username.Project) ?? DBNull.Value);
			DataSet theDataSet = new DataSet();
			// Fill opens and closes the connection itself. It names the result table
			// otrscaseentry, which is then read back as Tables[0].
			theAdapter.Fill(theDataSet, "otrscaseentry");

			String labelCaseId = "Case ID";
			String labelCreateDate = "Create Date";
			String labelTopic = "Topic";
			String labelStatus = "Status";
			String labelDescription = "Description";
			String labelName = "Name";
			String labelArrangement = "Read";
			String labelPriority = "Priority";

			if (theDataSet.Tables[0].Rows.Count > 0)
			{
				// Only the first row is used, even when several entries match.
				caseid = theDataSet.Tables[0].Rows[0]["casevalue"].ToString();

				// populating data into repeater
				DataTable dataTable = new DataTable();
				DataColumn dataColumn;
				DataRow dataRow;

				// The table has four label/value column pairs, so each of the two rows added below
				// carries four captioned values.
				dataColumn = new DataColumn();
				dataColumn.ColumnName = "caseId";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "caseValue";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "topicId";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "topicValue";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "titleId";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "titleValue";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "descId";
				dataTable.Columns.Add(dataColumn);

				dataColumn = new DataColumn();
				dataColumn.ColumnName = "descValue";
				dataTable.Columns.Add(dataColumn);			

				// The first row holds Case ID, Create Date, Topic and Description.
				dataRow = dataTable.NewRow();
	
				dataRow["caseId"] = labelCaseId;
				dataRow["caseValue"] = theDataSet.Tables[0].Rows[0]["casevalue"].ToString();
				dataRow["topicId"] = labelCreateDate;
				dataRow["topicValue"] = theDataSet.Tables[0].Rows[0]["entrydate"].ToString();
				dataRow["titleId"] = labelTopic;
				dataRow["titleValue"] = theDataSet.Tables[0].Rows[0]["topic_code"].ToString();
				dataRow["descId"] = labelDescription;
				dataRow["descValue"] = theDataSet.Tables[0].Rows[0]["description"].ToString();

				dataTable.Rows.Add(dataRow);

				// The second row holds Status, Name, Read and Priority, with Read taken from the
				// custview column.
				dataRow = dataTable.NewRow();

				dataRow["caseId"] = labelStatus;
				dataRow["caseValue"] = theDataSet.Tables[0].Rows[0]["status_code"].ToString();
				dataRow["topicId"] = labelName;
				dataRow["topicValue"] = theDataSet.Tables[0].Rows[0]["entryby"].ToString();
				dataRow["titleId"] = labelArrangement;
				dataRow["titleValue"] = theDataSet.Tables[0].Rows[0]["custview"].ToString();
				dataRow["descId"] = labelPriority;
				dataRow["descValue"] = theDataSet.Tables[0].Rows[0]["priority_code"].ToString();

				dataTable.Rows.Add(dataRow);

				// The DataView wraps the table as an ICollection that the repeater can bind to.
				ICollection collection = new DataView(dataTable);

				rptCase.DataSource = collection;
				rptCase.DataBind();

				// Populating the heading

				ExtranetHeading heading = new ExtranetHeading();

				// The heading is built from the same first-row casevalue that is shown in the
				// repeater.
				this.lblHeading.Text = heading.getHeading(this.ApplicationInstance,caseid);
			}
			else
				this.lblNoMatch.Visible = true;

			theDataSet.Dispose();
			theAdapter.Dispose();

		}

		/// <summary>
		/// return value to output
		/// </summary>
		protected String showOutput(Object field, Object fieldValue, Object caseValue, Object formatting)
		{
			// When caseValue is empty, nothing is rendered, whatever the other arguments are.
			if (caseValue.ToString() == "")
				return "";

			String bold = "N";
			String caseId = "";

			// formatting is cast to String, so it must be a string or null. "Y" makes the label
			// bold and puts a line break before it, and "H" adds " Accounts Receivables" after the
			// colon.
			if ((String)formatting == "Y")
				bold = "Y";

			if ((String)formatting == "H")
				caseId = "Y";
				
			String returnValue = "<span ";

			if (bold == "Y")
				returnValue += "class=\"kb-right-bold\"";
				
			returnValue += ">";
				// return field if field is not empty
			if (!field.ToString().Equals(""))
			{
				if (bold == "Y")
					returnValue += "<br />";

				returnValue += field.ToString() + ":";

				if (caseId == "Y")
					returnValue = returnValue + " " + "Accounts Receivables";
			}
			else
			// no field => do not return the fieldvalue
				return "";

			returnValue += "</span>";

			// A value of "Y" or "N" returns only the label span. For example, field "Topic", value
			// "Billing" and formatting "N" give "<span >Topic:</span> Billing<br />", and a blank
			// value gives "N/A" in place of "Billing".
			switch (fieldValue.ToString())
			{
				case "Y":
				case "N":
					return returnValue;
				default:
					// return field if empty
					if (fieldValue.ToString().Trim().Equals(""))
						returnValue = returnValue + " " + "N/A" + "<br />";
					else
					{
						if (field.ToString().Equals(""))
							returnValue = returnValue + " <span class=\"kb-right-bold\">" + HttpUtility.HtmlEncode(fieldValue.ToString()) + "</span>" + "<br />";
						else
							returnValue = returnValue + " " + HttpUtility.HtmlEncode(fieldValue.ToString()) + "<br />";
					}

					return returnValue;
			}
		}
	}
}
