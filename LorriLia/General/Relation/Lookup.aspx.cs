/*
 * Serves a popup page that lists records of one entity type, chosen by the oType query value,
 * filters them by the search box text, and hands the picked id and name back to the window that
 * opened it. Page_Init reads oType and sets up the page. LoadControl maps oType to an entity and
 * calls one populate method. That method fills a shared Id/Name/Description table and writes both
 * column headers into the headers array, after which the sorted table is bound to the grid, or the
 * not-found notice is shown. The search button and grid paging both rebuild the table from the
 * database. Each row link calls TransferClose, which RegisterJs emits and which passes the values
 * to the opener before closing the popup.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Projects;
using LorriLia.UserControl;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using System.Web.UI.WebControls;

using LorriLia.CustomControl;
using LorriLia.General;

namespace LorriLia.General.Relation
{
	/// <summary>
	///		Summary description for Lookup.
	/// </summary>
	public class Lookup : OCBase
	{
		protected Notfound notFound;
		protected OCResources ocr;

		protected BusinessConstants.ObjectType	oType;
		private PopupMaster master;
		/// <summary>
		/// Two grid column titles. The populate method that runs fills them, and LoadControl reads
		/// them afterwards. The array is recreated on every request.
		/// </summary>
		protected string[] headers;
		protected ZenreNoResource ZenreNoResource1;
		protected Label lblSearch;
		protected TextBox txtSearch;
		protected OcButton btnSearch;
		protected Localize loc1;
		protected OCGrid grdItems;
		protected OcSmallButton hypClose;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		
		#region Event Handler
		protected void Page_Init(object sender, System.EventArgs e)
		{
			master = (PopupMaster) this.Master;

			ocr = new OCResources();			
			headers = new string[2];
			grdItems.PageSize = 30;

			// A missing oType converts to 0, while a non-numeric value throws before any control
			// is set up.
			oType = (BusinessConstants.ObjectType) Convert.ToInt32(Request.QueryString["oType"]);
			hypClose.NavigateUrl = "javascript:{self.close()}";
			lblSearch.Text = ocr["Search"];
			notFound.NotFoundTitle = ocr["*** No Data Found. Please make sure that the data exists on the system and/or the application is subscribed ***"];

			// Disable Main Menu
			master.DisableMenuUp(1);
			master.DisableMenuUp(2);
			master.DisableMenuUp(3);
			master.DisableMenuUp(4);

		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			((PopupMaster) this.Master).Title = "Select " + oType.ToString();
			// Postbacks skip this call because the search and paging handlers call LoadControl
			// themselves; they run after Load.
			if (!Page.IsPostBack)
			{
				LoadControl();
			}
			// This runs on every request, so the grid links can always find TransferClose.
			RegisterJs();
		}

		/// <summary>
		/// Builds the script link for one grid row; the link calls the TransferClose function that
		/// RegisterJs emits.
		/// </summary>
		protected string GetNavigateUrl(object oId, object oName)
		{
			int id = Convert.ToInt32(oId);
			// Apostrophes are removed, and the name is JavaScript-encoded (with % as \u0025 for the
			// javascript: URL), so it stays inside the single-quoted string and the attribute. The id
			// goes through Convert.ToInt32, so only digits reach the script.
			return string.Format("javascript:TransferClose('{0}', '{1}');", id, System.Web.HttpUtility.JavaScriptStringEncode(((string) oName).Replace("'", "")).Replace("%", "\\u0025"));
		}

		protected void RegisterJs()
		{
			// TransferClose calls relTransferValue on window.opener, so the page that opened this
			// popup has to define that function.
			string script = @"
				<script language=""javascript"">
				function TransferClose(id, name)
				{
					opener.relTransferValue(id, name);
					self.close();
				}
				</script>
			";

			// The type and key pair identifies the block, so a repeated call adds no second copy.
			if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "RelationLookupScript"))
				Page.ClientScript.RegisterClientScriptBlock(GetType(), "RelationLookupScript", script);
		}
		#endregion

		protected DataTable populateProjects(MetaConstants.MetaEntity me, DataTable dt) 
		{
			ProjectDB objProjectDB = new ProjectDB();

			DataSet ds = objProjectDB.GetClientAndProjectList(SessionSettings.GroupId);
			DataRow dr = null;

			// 'NA' already exists
			for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
			{
				// Rows without a project id are skipped.
				if (!Convert.IsDBNull(ds.Tables[0].Rows[i]["projectId"]))
				{
					string txtS = txtSearch.Text.Trim().ToLower();
					string nameS = ds.Tables[0].Rows[i]["projectName"].ToString().ToLower();
					// With an empty search box every non-empty name matches, because IndexOf("")
					// is 0. The Name column receives the lowercased name.
					if (nameS.IndexOf(txtS) != -1 && nameS != string.Empty)
					{
						dr = dt.NewRow();
						dr["Id"] = Convert.ToInt32(ds.Tables[0].Rows[i]["projectId"]);
						dr["Name"] = nameS;
						dr["Description"] = ds.Tables[0].Rows[i]["accountName"];
						dt.Rows.Add(dr);
					}
				}
			}

			headers[0] = "Project Name";
			headers[1] = "Account Name";

			return dt;
		}

		protected DataTable populateCampaign(MetaConstants.MetaEntity me, DataTable dt)
		{
			MetaDB objMetaDB = new MetaDB();

			// Tables[0] describes the columns, one row per column of Tables[1] and in the same
			// order, so a matching row index is also the column position in Tables[1].
			DataSet dsMfa = objMetaDB.GetDataAll(me, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);

			int nameIndex = Constants.NotAvailable; int descIndex = Constants.NotAvailable;
                        
			DataRow dr;
			for (int i = 0; i < dsMfa.Tables[0].Rows.Count; i++)
			{
				dr = dsMfa.Tables[0].Rows[i];
				if ((string) dr["columnName"] == "name") nameIndex = i;
				if ((string) dr["columnName"] == "description") descIndex = i;
			}

			string txtSearch = this.txtSearch.Text.Trim().ToLower();

			foreach (DataRow drC in dsMfa.Tables[1].Rows)
			{
				string name = Convert.IsDBNull(drC[nameIndex]) ? string.Empty : (string) drC[nameIndex];
				string desc = Convert.IsDBNull(drC[descIndex]) ? string.Empty : (string) drC[descIndex];

				// This parses as (search given and neither field matches) or name empty. Rows with
				// an empty name are therefore dropped even when the search box is empty. For
				// example, searching "acme" keeps name "Acme Corp" with an empty description.
				if (txtSearch != ""
					&& ((name.ToLower().IndexOf(txtSearch) == -1 && desc.ToLower().IndexOf(txtSearch) == -1))
					|| name == string.Empty)
					continue;

				dr = dt.NewRow();
				// Column 0 of each data row is taken as the record id.
				dr["Id"] = Convert.ToInt32(drC[0]);
				dr["Name"] = name;
				dr["Description"] = desc;

				dt.Rows.Add(dr);
			}

			headers[0] = "Campaign Name";
			headers[1] = "Description";

			return dt;
		}

		protected DataTable populateCompetitor(DataTable dt)
		{
			MetaDB objMetaDB = new MetaDB();

			DataSet dsMfa = objMetaDB.GetDataAll(MetaConstants.MetaEntity.Competitor, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);

			int nameIndex = Constants.NotAvailable; int urlIndex = Constants.NotAvailable;

			DataRow dr;
			for (int i = 0; i < dsMfa.Tables[0].Rows.Count; i++)
			{
				dr = dsMfa.Tables[0].Rows[i];
				if ((string) dr["columnName"] == "name") nameIndex = i;
				// The description column is what appears under the Web Site header.
				if ((string) dr["columnName"] == "description") urlIndex = i;
			}

			string txtSearch = this.txtSearch.Text.Trim().ToLower();

			foreach (DataRow drC in dsMfa.Tables[1].Rows)
			{
				string name = Convert.IsDBNull(drC[nameIndex]) ? string.Empty : (string) drC[nameIndex];
				string url = Convert.IsDBNull(drC[urlIndex]) ? string.Empty : (string) drC[urlIndex];

				if (txtSearch != ""
					&& ((name.ToLower().IndexOf(txtSearch) == -1 && url.ToLower().IndexOf(txtSearch) == -1))
					|| name == string.Empty)
					continue;

				dr = dt.NewRow();
				dr["Id"] = Convert.ToInt32(drC[0]);
				dr["Name"] = name;
				dr["Description"] = url;

				dt.Rows.Add(dr);
			}

			headers[0] = "Competitor Name";
			headers[1] = "Web Site";

			return dt;
		}

		

		protected DataTable populateContact(MetaConstants.MetaEntity me, DataTable dt)
		{
			MetaDB objMetaDB = new MetaDB();

			DataSet dsMfa = objMetaDB.GetDataAll(me, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);

			int firstNameIndex = Constants.NotAvailable; 
			int lastNameIndex = Constants.NotAvailable; 
			int comIndex = Constants.NotAvailable;

			DataRow dr;
			for (int i = 0; i < dsMfa.Tables[0].Rows.Count; i++)
			{
				dr = dsMfa.Tables[0].Rows[i];
				if ((string) dr["columnName"] == "first_name") firstNameIndex = i;
				if ((string) dr["columnName"] == "last_name") lastNameIndex = i;
				if ((string) dr["columnName"] == "company_name") comIndex = i;
			}

			string txtSearch = this.txtSearch.Text.Trim().ToLower();

			foreach (DataRow drC in dsMfa.Tables[1].Rows)
			{
				string firstName = Convert.IsDBNull(drC[firstNameIndex]) ? string.Empty : (string) drC[firstNameIndex];
				string lastName = Convert.IsDBNull(drC[lastNameIndex]) ? string.Empty : (string) drC[lastNameIndex];
				string com = Convert.IsDBNull(drC[comIndex]) ? string.Empty : (string) drC[comIndex];
				// If both parts are null, this gives " ", which the Trim below turns into empty,
				// so the row is skipped. Because of the space, a search such as "john s" matches
				// "John Smith".
				string fullName = firstName + " " + lastName;
				
				if (txtSearch != ""
					&& ((fullName.ToLower().IndexOf(txtSearch) == -1 && com.ToLower().IndexOf(txtSearch) == -1))
					|| fullName.Trim() == string.Empty)
					continue;

				dr = dt.NewRow();
				dr["Id"] = Convert.ToInt32(drC[0]);
				dr["Name"] = fullName;
				dr["Description"] = com;

				dt.Rows.Add(dr);
			}

			headers[0] = "Contact Name";
			headers[1] = "Description";

			return dt;
		}

		protected DataTable populateAccount (MetaConstants.MetaEntity me, DataTable dt)
		{
			MetaDB objMetaDB = new MetaDB();

			DataSet dsMfa = objMetaDB.GetDataAll(me, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);

			int nameIndex = Constants.NotAvailable; int ccIndex = Constants.NotAvailable; 
			DataRow dr;
			for (int i = 0; i < dsMfa.Tables[0].Rows.Count; i++)
			{
				dr = dsMfa.Tables[0].Rows[i];
				// The account number becomes the Description value and can be matched by the
				// search.
				if ((string) dr["columnName"] == "account_number") ccIndex = i;
				if ((string) dr["columnName"] == "account_name") nameIndex = i;
			}

			string txtSearch = this.txtSearch.Text.ToLower().Trim();
			foreach (DataRow drC in dsMfa.Tables[1].Rows)
			{
				string name = Convert.IsDBNull(drC[nameIndex]) ? string.Empty : (string) drC[nameIndex];
				string code = Convert.IsDBNull(drC[ccIndex]) ? string.Empty : (string) drC[ccIndex];
				if (txtSearch != ""
					&& (name.ToLower().IndexOf(txtSearch) == -1 && code.ToLower().IndexOf(txtSearch) == -1)
					|| name == string.Empty)
					continue;

				dr = dt.NewRow();
				dr["Id"] = Convert.ToInt32(drC[0]);
				dr["Name"] = name;
				dr["Description"] = code;

				dt.Rows.Add(dr);
			}

			headers[0] = "Account Name";
			headers[1] = "Description";

			return dt;
		}

		protected DataTable populateOpportunity(MetaConstants.MetaEntity me, DataTable dt)
		{
			MetaDB objMetaDB = new MetaDB();

			DataSet dsMfa = objMetaDB.GetDataAll(me, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);

			int nameIndex = Constants.NotAvailable; int accountIndex = Constants.NotAvailable; 
			DataRow dr;
			for (int i = 0; i < dsMfa.Tables[0].Rows.Count; i++)
			{
				dr = dsMfa.Tables[0].Rows[i];
				if ((string) dr["columnName"] == "opportunity_title") nameIndex = i;
				if ((string) dr["columnName"] == "parent_account_id") accountIndex = i;
			}

			string txtSearch = this.txtSearch.Text.ToLower().Trim();
			foreach (DataRow drC in dsMfa.Tables[1].Rows)
			{
				string name = OCConvert.ReplaceDBNull(drC[nameIndex], string.Empty);
				// parent_account_id holds an account id, which is resolved to the account name, so
				// the search can match the account name as well as the title.
				string account = Convert.IsDBNull(drC[accountIndex]) ? string.Empty : GetAccountNameFromOpportunity(dsMfa, accountIndex, Convert.ToInt32(drC[accountIndex]));
				if (txtSearch != ""
					&& (name.ToLower().IndexOf(txtSearch) == -1 && account.ToLower().IndexOf(txtSearch) == -1)
					|| name == string.Empty)
					continue;

				dr = dt.NewRow();
				dr["Id"] = Convert.ToInt32(drC[0]);
				dr["Name"] = name;
				dr["Description"] = account;

				dt.Rows.Add(dr);
			}

			headers[0] = "Opportunity Name";
			headers[1] = "Account Name";

			return dt;
		}

		protected string GetAccountNameFromOpportunity(DataSet ds, int accountIdIndex, int accountId)
		{
			string accountName = string.Empty;
			// The metadata row of the id column gives the index of the table in ds that holds the
			// id/value pairs for that lookup.
			int lookupId = Convert.ToInt32(ds.Tables[0].Rows[accountIdIndex]["lookupId"]);

			// The scan is linear for each opportunity. The first id match wins, and an empty
			// string is returned when none matches.
			foreach (DataRow dr in ds.Tables[lookupId].Rows)
			{
				if (Convert.ToInt32(dr["id"]) == accountId)
				{
					accountName = (string) dr["value"];
					break;
				}
			}
			return accountName;
		}
		protected void LoadControl()
		{
			// A fresh table is built on every call, so earlier search results never carry over.
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("Description", System.Type.GetType("System.String")));

			switch (MetaConstants.GetEntityFromObjectType(oType))
			{
				case MetaConstants.MetaEntity.Contact:	
					dt = populateContact(MetaConstants.MetaEntity.Contact, dt); break;
				case MetaConstants.MetaEntity.Account:
					dt = populateAccount(MetaConstants.MetaEntity.Account, dt); break;
				case MetaConstants.MetaEntity.Opportunity:
					dt = populateOpportunity(MetaConstants.MetaEntity.Opportunity, dt); break;
				case MetaConstants.MetaEntity.Projects:
					dt = populateProjects(MetaConstants.MetaEntity.Projects, dt); break;
				case MetaConstants.MetaEntity.Campaign:
					dt = populateCampaign(MetaConstants.MetaEntity.Campaign, dt); break;
				case MetaConstants.MetaEntity.Competitor:
					dt = populateCompetitor(dt); break;
				// Event, and any entity not listed, leaves the table empty and both header entries
				// null, so the not-found notice is shown.
				case MetaConstants.MetaEntity.Event: break;
			}

			// Columns 1 and 2 take the headers written by the populate method that ran. It has to
			// run first.
			grdItems.Columns[1].HeaderText = headers[0];
			grdItems.Columns[2].HeaderText = headers[1];

			if (dt.Rows.Count == 0)
			{
				notFound.Visible = true;
				grdItems.Visible = false;
			}
			else
			{
				notFound.Visible = false;
				grdItems.Visible = true;

				DataView dv = dt.DefaultView;
				// The sort is by string, so for projects it follows the lowercased names stored in
				// Name.
				dv.Sort = "Name";

				grdItems.DataSource = dv;
				grdItems.DataBind();
			}
		}

		

		private void btn_Command(Object sender, CommandEventArgs e)
		{
			// "Search" leaves the text as it is, so LoadControl filters with it. "Cancel" clears
			// the text so that all rows return. Any other command name also reloads.
			switch(e.CommandName) 
			{
				case "Search":
					break;
				case "Cancel":
					txtSearch.Text = string.Empty;
					break;
			}
			LoadControl();
		}

		private void grdItems_PageIndexChanged(object source, Telerik.Web.UI.GridPageChangedEventArgs e)
		{
			((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
			LoadControl();
		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first because base.OnInit raises the Init event, and
			// Page_Init must already be attached when it does.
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
			this.btnSearch.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btn_Command);
			this.grdItems.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdItems_PageIndexChanged);
		}
	}
}
