/*
 * Runs a tracker admin page that copies cases of one status from this project into another,
 * archives or deletes cases by status and age, or moves on to another admin page. Page_Init checks
 * access for the query-string id, reads the project id and name, and fills the two age combos.
 * Page_Load hides the result controls on every request and binds the project and status lists only
 * on first load. Either combo's change event builds a source-to-destination field mapping with
 * GetMatch and shows it with the copy button. All buttons go through OnCommand; Copy rebuilds that
 * mapping and inserts each matching case into the chosen project.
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
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Tracker.Admin
{
	public class bulkcopy : OCPage
	{
		/// <summary>
		/// Source project id from the query string; every lookup, copy, archive and delete on this
		/// page runs against it.
		/// </summary>
		protected int id;
		/// <summary>
		/// Set to 0 in Page_Load and raised once per case in CopyCases, so the Copy result only
		/// counts cases from the current request.
		/// </summary>
		private int transferCount;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.Utils.OCResources ocr;
		protected string projName, helpurl = string.Empty;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected LorriLia.Component.Web.UI.OcButton btnBack;
		protected System.Web.UI.WebControls.Literal litProjectName;
		protected LorriLia.Component.Web.UI.OcButton btnContinue;
		protected System.Web.UI.WebControls.Label lblTransfer;
		protected System.Web.UI.WebControls.Literal litProjectName1;
		protected System.Web.UI.WebControls.Label lblStatus;
		protected LorriLia.Component.Web.UI.OCCombobox ddlStatus;
		protected LorriLia.Component.Web.UI.OCCombobox ddlProjects;
		protected System.Web.UI.HtmlControls.HtmlTableCell cellComments;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.Localize loc6;
		protected System.Web.UI.WebControls.Localize loc11;
		protected System.Web.UI.WebControls.Localize loc13;
		protected System.Web.UI.WebControls.Repeater rptMatch;
		protected LorriLia.Component.Web.UI.OcButton btnCopy;
		protected System.Web.UI.WebControls.Label lblArchive;
		protected System.Web.UI.WebControls.Localize loc34;
		protected System.Web.UI.WebControls.Localize loc12;
		protected LorriLia.Component.Web.UI.OCCombobox ddlActStatus;
		protected System.Web.UI.WebControls.Localize loc33;
		protected LorriLia.Component.Web.UI.OCCombobox ddlActTime;
		protected LorriLia.Component.Web.UI.OcButton btnArchive;
		protected System.Web.UI.WebControls.Label lblDelete;
		protected System.Web.UI.WebControls.Localize loc14;
		protected System.Web.UI.WebControls.Localize loc15;
		protected LorriLia.Component.Web.UI.OCCombobox ddlSelectCase;
		protected System.Web.UI.WebControls.Localize loc16;
		protected LorriLia.Component.Web.UI.OCCombobox ddlDelTime;
		protected LorriLia.Component.Web.UI.OcButton btnDelete;

		#region Events

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();

			// Check if user has right to access the page (the id passed is "all issues" query id)
			try
			{
				LorriLia.DBLayer.Security.SecurityObjectDB aso = new LorriLia.DBLayer.Security.SecurityObjectDB();
				// A missing id converts to 0 and a non-numeric one throws a FormatException before
				// the check runs.
				aso.CheckUrlSecurity(BusinessConstants.ObjectType.TS_QUERY, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
			}
			catch(Exception ex)
			{
				// Rethrows whatever the check raised, so the page stops here and none of the setup
				// below runs.
				throw ex;
			}

			this.id = Convert.ToInt32(Request.QueryString["id"]);
			this.projName = Request.QueryString["name"];
			// The name comes straight from the query string, so it is HTML-encoded before going
			// into both literals.
			this.litProjectName1.Text = this.litProjectName.Text = HttpUtility.HtmlEncode(this.projName);

			// Values are ages in days, and "0" is labelled as all; SelectedIndex 1 makes 10 days
			// the default.
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["0 Day (All)"], "0"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["10 days"],  "10"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["20 days"],  "20"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["30 days"],  "30"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["2 months"], "60"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["3 months"], "90"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["6 months"], "180"));
			ddlActTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["1 year"],   "365"));
			ddlActTime.SelectedIndex = 1;

			// Same day list for deletion, kept separate so archive and delete ages are chosen
			// independently.
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["0 Day (All)"], "0"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["10 days"],  "10"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["20 days"],  "20"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["30 days"],  "30"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["2 months"], "60"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["3 months"], "90"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["6 months"], "180"));
			ddlDelTime.Items.Add(new LorriLia.Component.Web.UI.OCComboBoxItem(ocr["1 year"],   "365"));
			ddlDelTime.SelectedIndex = 1;
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Control events fire after Load, so these resets run first and the handlers below
			// turn on only what the current postback needs.
			this.notifyMsg.Visible = false;			
			this.rptMatch.Visible = false;
			this.cellComments.Visible = false;
			this.btnCopy.Visible = false;
			transferCount = 0;
			
			// The lists are bound only on the first request and are not rebound here on postbacks.
			if (!Page.IsPostBack)
			{
				// first source project drop down
				DataSet ds = new TrackerDB().GetProjects(SessionSettings.GroupId);
				this.ddlProjects.DataSource = ds.Tables[0].DefaultView;
				this.ddlProjects.DataTextField = "pName";
				this.ddlProjects.DataValueField = "pId";
				this.ddlProjects.DataBind();
				// The "-1" placeholder value is what ddlProjects_SelectedIndexChanged tests for
				// "nothing chosen".
				this.ddlProjects.Items.Insert(0, new LorriLia.Component.Web.UI.OCComboBoxItem(this.ocr["-- Select a Project --"], "-1"));

				// poulate status drop down
				DataTable dt = new TrackerDB().GetFieldNames(this.id);
				// Row 2 of this project's field names supplies the status field's label, which is
				// also reused in the placeholder below.
				this.lblStatus.Text = dt.Rows[2]["name"].ToString();
				// The status list comes from table 0 of the list values, the same table
				// GetFixedListValue reads to map status in CopyCases.
				ds = new TrackerDB().GetFieldListValues(this.id);
				this.ddlStatus.DataSource = ds.Tables[0].DefaultView;
				this.ddlStatus.DataTextField = "value";
				this.ddlStatus.DataValueField = "id";
				this.ddlStatus.DataBind();
				this.ddlStatus.Items.Insert(0, new LorriLia.Component.Web.UI.OCComboBoxItem(this.ocr["-- Select a "] + this.lblStatus.Text + " --", "-1"));

				// populate archive status
				populateArchiveStatusDropDown();
			}

			// Menu, back link and help setup run on every request, postbacks included.
			menuup.Select(6); // Select the Setting menu
			menuup.Id = this.id;
			menuup.Name = this.projName;
			string url = ocr.AppPath(string.Format("tracker/caseList.aspx?pNum={0}&projName={1}", Request.QueryString["id"],HttpUtility.UrlEncode(Request.QueryString["name"])));
			this.btnBack.NavigateUrl = OCResources.AddSignature(url, false);

			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_administration.bulk_processing.html#issue_tracker.issue_tracker_administration.bulk_processing");
			base.SetFramework(false, (int)Menus.TreeNav.Selected, menuup.GetMenuItem((int)Menus.TreeNav.Selected).Text, helpurl, "");
		}

		/// <summary>
		/// Fills the archive status combo from the "status" table, with an Unspecified entry (value
		/// Constants.NotAvailable) placed first and selected. The selected value goes to
		/// BulkArchive.
		/// </summary>
		private void populateArchiveStatusDropDown()
		{
			TrackerDB db = new TrackerDB();

			DataView dvValue = db.GetFieldListValues(this.id).Tables["status"].DefaultView;
			this.ddlActStatus.Items.Clear();
			LorriLia.Component.Web.UI.OCComboBoxItem oci = new LorriLia.Component.Web.UI.OCComboBoxItem(Constants.Unspecified,Constants.NotAvailable.ToString());
			oci.Selected = true;
			this.ddlActStatus.Items.Add(oci);
			for(int i=0; i<dvValue.Count; i++)
			{
				oci = new LorriLia.Component.Web.UI.OCComboBoxItem(dvValue[i]["value"].ToString(),dvValue[i]["id"].ToString());
				this.ddlActStatus.Items.Add(oci);
			}
		}

		/// <summary>
		/// Handles changes to both the project and the status combo. With page id 5, choosing
		/// project 5 plus any status shows the error. Choosing project 7 while status is still "-1"
		/// just returns with the mapping hidden.
		/// </summary>
		private void ddlProjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			// can't copy to the same project and same status
			this.lblTransfer.Visible = false;
			if (this.ddlProjects.SelectedValue == id.ToString() && this.ddlStatus.SelectedValue != "-1") 
			{
				this.notifyMsg.Text = ocr["Error: Cannot copy to the same project"];
				this.notifyMsg.Visible = true;
				return;
			}

			if (this.ddlProjects.SelectedValue == "-1" || this.ddlStatus.SelectedValue == "-1")
				return;
			
			this.btnCopy.Visible = true;
			this.rptMatch.Visible = true;
			this.cellComments.Visible = true;
			this.rptMatch.DataSource = GetMatch().DefaultView;
			this.rptMatch.DataBind();
		}

		/// <summary>
		/// Builds the mapping grid: eight fixed fields first in this exact order, then user-defined
		/// fields. CopyCases relies on that order and reads rows 2 to 5 as status, criticality,
		/// category and kind.
		/// </summary>
		private DataTable GetMatch()
		{
			DataTable dtSource, dtDest;
			dtSource = new TrackerDB().GetFieldNames(this.id);
			dtDest = new TrackerDB().GetFieldNames( Convert.ToInt32(this.ddlProjects.SelectedValue));

			DataTable dtMatch = new DataTable();
			dtMatch.Columns.Add( new DataColumn("source", Type.GetType("System.String")) );
			dtMatch.Columns.Add( new DataColumn("sourceId", Type.GetType("System.Int32")) );

			dtMatch.Columns.Add( new DataColumn("dest", Type.GetType("System.String")) );
			dtMatch.Columns.Add( new DataColumn("destId", Type.GetType("System.Int32")) );

			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseTitle);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseDescription);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseStatus);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseCriticality);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseCategory);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseKind);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseResolution);
			CreateFixedRelation(dtMatch, dtSource, dtDest, TrackerFieldsNameId.CaseComments);

			// create relation based on UDF name
			CreateUdfRelation(dtMatch, dtSource, dtDest);

			return dtMatch;
		}

		/// <summary>
		/// Field rows from index 16 onward are treated as user-defined. sourceId is the row's index
		/// in the source field table.
		/// </summary>
		private void CreateUdfRelation(DataTable dtMatch, DataTable dtSource, DataTable dtDest)
		{
			string source;
			DataRow dr;
			int destId = -1;
			for(int i=16; i<dtSource.Rows.Count; i++)
			{
				dr = dtMatch.NewRow();
				dr["source"] = source = (string)dtSource.Rows[i]["name"];
				dr["sourceId"] = i;

				// destId is passed by ref and is written only when a destination field with the
				// same name is found.
				dr["dest"] = findDestUdfValue(source, dtDest, ref destId);
				dr["destId"] = destId;
				dtMatch.Rows.Add (dr);
			}
		}

		/// <summary>
		/// Scans destination fields from index 16 with an exact, case-sensitive name compare, and
		/// the first match wins. When no field has the source name, for example "Note", it returns
		/// "***".
		/// </summary>
		private string findDestUdfValue(string src, DataTable dtDest, ref int destId)
		{
			string result;
			for(int i=16; i<dtDest.Rows.Count; i++)
			{
				result = (string)dtDest.Rows[i]["name"];
				if (result == src)
				{
					destId = i;
					return src;
				}
			}
			return "***";
		}

		/// <summary>
		/// Uses the enum value as a row index into both projects' field tables. Both ids get that
		/// same index, so a table shorter than that index throws.
		/// </summary>
		private void CreateFixedRelation( DataTable dtMatch,
			DataTable dtSource, DataTable dtDest, TrackerFieldsNameId tid)
		{
			DataRow dr = dtMatch.NewRow();
			string source;
			dr["source"] = source = (string)dtSource.Rows[(int)tid]["name"];

			string dest;
			dr["dest"] = dest = (string)dtDest.Rows[(int)tid]["name"];

			dr["sourceId"] = dr["destId"] = (int)tid;

			dtMatch.Rows.Add (dr);
		}

		/// <summary>
		/// Fetches the cases whose status text equals the selected status. Table 1 holds one row
		/// per case, with the id in column 0, the title in column 2, and the status, criticality,
		/// category and kind texts in columns 5 to 8. Table 0 holds the long texts read by
		/// FindFixedText.
		/// </summary>
		private void CopyCases()
		{
			// select only cases with the chosen status
			ArrayList arl = new ArrayList();
			arl.Add((int)BusinessConstants.TS_Keys.TS_STATUS); // case status
			DataSet dsCases = new TrackerDB().GetCaseListInfoAll(
				this.id, string.Empty, "DESC", (int)TrackerCaseInfo.FilterType.NoFilter, 
				arl, this.ddlStatus.SelectedItem.Text, false,
				SessionSettings.UserId, SessionSettings.GroupId);
			int destProj = Convert.ToInt32(this.ddlProjects.SelectedValue);

			// destination match list
			DataSet destValue = new TrackerDB().GetFieldListValues(destProj);
			// The mapping is rebuilt here because the grid shown earlier is not kept between
			// requests.
			DataTable dtMatch = GetMatch();

			int caseId, udfId;

			foreach(DataRow row in dsCases.Tables[1].Rows)
			{
				// Counted before the insert, so the figure is the number of cases sent to
				// InsertCase.
				this.transferCount++;
				TrackerCaseInfo tci = new TrackerCaseInfo();
				caseId = Convert.ToInt32(row[0]);
				tci.Title = (string)row[2];
				tci.Description = FindFixedText(dsCases, caseId, 1);
				tci.Resolution = FindFixedText(dsCases, caseId, 2);
				tci.Comments = FindFixedText(dsCases, caseId, 3);
				// Each list value is matched by its display text against destination tables 0 to
				// 3, so a status the target project lacks becomes -1.
				tci.StatusId = GetFixedListValue((string)row[5], (string)dtMatch.Rows[2]["dest"], destValue, 0);
				tci.CriticalityId = GetFixedListValue((string)row[6],(string)dtMatch.Rows[3]["dest"], destValue, 1);
				tci.CategoryId = GetFixedListValue((string)row[7], (string)dtMatch.Rows[4]["dest"], destValue, 2);
				tci.KindId = GetFixedListValue((string)row[8], (string)dtMatch.Rows[5]["dest"], destValue, 3);

				tci.CreatedById = SessionSettings.UserId;
				tci.CreatedByName = SessionSettings.Name;
				// Creation and modification time both get the current time, converted to UTC with
				// the user's time zone.
				tci.CreatedDate = OCDateTime.ConvertToUtc(DateTime.Now, SessionSettings.UserTzInfo);
				tci.ModifiedDate = OCDateTime.ConvertToUtc(DateTime.Now, SessionSettings.UserTzInfo);

				// handle UDFs here

				foreach(DataRow uRow in destValue.Tables[9].Rows)
				{
					// Table 9 lists the destination's user-defined fields. Subtracting 15 turns an
					// id of 16 into slot 1, and ids of 15 or less are skipped.
					udfId = Convert.ToInt32(uRow["id"])-15;
					if (udfId > 0) 
					{
						tci.SetUdf(Convert.ToInt32(udfId), GetUdfValue((string)uRow["name"], uRow["type"],
							dtMatch, row, dsCases));
					}
				}

				DataTable dtErrors = null;

				// Each case becomes a new case in the destination project, created under the
				// current user.
				new TrackerDB().InsertCase(
					destProj, String.Empty, ref tci, string.Empty,
					false, SessionSettings.GetConfigureInfo(),ref dtErrors);
			}
		}

		/// <summary>
		/// Returns a value only when some mapping row's destination name equals udfName, and that
		/// name must also be a column in the case table. With type BOOLEAN, the localized Yes
		/// becomes "1" and No becomes "0". Other text is returned as stored, and a DBNull or a
		/// missing match gives an empty string.
		/// </summary>
		private string GetUdfValue(string udfName, object type,  DataTable dtMatch, DataRow dr, DataSet ds)
		{
			foreach(DataRow row in dtMatch.Rows)
			{
				if ((string)row["dest"] == udfName )
				{
					for(int i=0; i<ds.Tables[1].Columns.Count; i++)
					{
						DataColumn dc = ds.Tables[1].Columns[i];
						if (dc.ColumnName == udfName)
						{
							// boolean Yes/No
							if (type.ToString().ToUpper() == "BOOLEAN" && !Convert.IsDBNull(dr[i])) 
							{
								if ((string)dr[i] == ocr["Yes"])
									return "1";

								if ((string)dr[i] == ocr["No"])
									return "0";
							}
							return Convert.IsDBNull(dr[i]) ? string.Empty : (string)dr[i];

						}
					}
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Linear search of one destination list table by display text. It returns the first
		/// matching id, or -1 when nothing matches or when destMatch is "***".
		/// </summary>
		private int GetFixedListValue (string name, string destMatch, DataSet destValue, int tableId)
		{
			if (destMatch != "***") 
			{
				foreach (DataRow row in destValue.Tables[tableId].Rows)
				{
					if ((string)row["value"] == name) 
						return Convert.ToInt32(row["id"]);
				}
			}
			return -1; // Not match found
		}

		/// <summary>
		/// Looks up the case's row in table 0 by the id in column 0. Positions 1, 2 and 3 are read
		/// as description, resolution and comments. A DBNull or a missing row gives an empty
		/// string.
		/// </summary>
		private string FindFixedText(DataSet ds, int id, int position)
		{
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				if (id == Convert.ToInt32(dr[0]))
					return Convert.IsDBNull(dr[position]) ? string.Empty : (string)dr[position];
			}
			return string.Empty;
		}

		/// <summary>
		/// All four buttons route here by CommandName. The three result labels are hidden first, so
		/// only the one for the action just run is shown.
		/// </summary>
		private void OnCommand(object sender, CommandEventArgs e)
		{
			this.lblTransfer.Visible = false;
			this.lblArchive.Visible = false;
			this.lblDelete.Visible = false;

			switch (e.CommandName)
			{
				case "Copy":
					CopyCases();
					this.lblTransfer.Text = string.Format("Result: Transfered {0} Issue(s)", transferCount);
					this.lblTransfer.Visible = true;
					break;
				case "Archive":
					new TrackerDB().BulkArchive(this.id, Convert.ToInt32(this.ddlActStatus.SelectedValue),
						Convert.ToInt32(this.ddlActTime.SelectedValue));
					this.lblArchive.Visible = true;
					break;
				case "Delete":
					// A selection of "1" deletes all cases older than the chosen age and "2"
					// deletes only archived ones. Any other value deletes nothing, but the label
					// below is still shown.
					if (this.ddlSelectCase.SelectedValue.Equals("1"))
						new TrackerDB().DeleteAllCases(this.id, Convert.ToInt32(this.ddlDelTime.SelectedItem.Value), SessionSettings.UserId, SessionSettings.IsAdmin);
					else if (this.ddlSelectCase.SelectedValue.Equals("2"))
						new TrackerDB().DeleteArchivedCases(this.id, Convert.ToInt32(this.ddlDelTime.SelectedItem.Value), SessionSettings.UserId, SessionSettings.IsAdmin);
					
					this.lblDelete.Visible = true;
					break;
				case "Continue":
					// Passes the same project id and URL-encoded name on to the next admin page.
					Response.Redirect(ocr.AppPath("tracker/admin/emailCapture.aspx")+"?id="+id.ToString()+"&name="+HttpUtility.UrlEncode(this.projName));
					break;
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run before base.OnInit, because the base call raises Init
			// and Page_Init is only attached to it inside InitializeComponent.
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
			this.ddlProjects.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlProjects_SelectedIndexChanged);
			this.ddlStatus.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlProjects_SelectedIndexChanged);
			this.btnCopy.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCommand);
			this.btnArchive.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCommand);
			this.btnDelete.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCommand);
			this.btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCommand);
		}
    #endregion
    #endregion
	}
}
