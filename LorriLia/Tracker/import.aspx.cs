/*
 * Imports issues into a binder from a CSV file. The binder number comes from pNum and the file
 * path from the file query value. Page_Init runs on every request: it checks rights, reads the
 * whole file and loads the binder's field metadata. It then feeds the file and metadata to the
 * csvMapping control, with Description as the one mandatory field, and names the per-user map
 * file. When Save is clicked, each mapped line becomes a TrackerCaseInfo through GetCaseInfo and
 * is inserted. Lines whose insert fails are listed in a grid; otherwise a success message shows.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Text;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Tracker
{
	public class Import : OCPage
	{
        #region Page Fields
        protected ImportCSVMapping csvMapping;
		/// <summary>
		/// Filled in Page_Init from the file query value and opened directly as a path.
		/// </summary>
		private String fileName;
		/// <summary>
		/// The binder number. It is set in Page_Init before any click handler, so GetCaseInfo and
		/// Save can use it.
		/// </summary>
		private Int32 id;
		#endregion

		#region Controls
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Label lblScreenTitle;
		protected LorriLia.Component.Web.UI.OcButton imgSave;
		protected System.Web.UI.WebControls.HyperLink hypBack;
		protected System.Web.UI.HtmlControls.HtmlTable tblResult;
		protected System.Web.UI.WebControls.Label	lblResultSuccess;
		protected LorriLia.Component.Web.UI.OCGrid grdResultList;
		protected LorriLia.Component.Web.UI.OcButton btnDone;
		protected String helpurl = String.Empty;
		#endregion

		#region Page Event Handlers

		#region Page_Init Handler
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			
			try
			{
				SecurityObjectDB sdb = new SecurityObjectDB();
				sdb.CheckUrlSecurity(BusinessConstants.ObjectType.tkProjects, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			// Hidden until Save has run; Save shows it again.
			tblResult.Visible = false;
			grdResultList.AllowPaging = false;

			// The mapping shows on first load only, so Save can hide it and a postback leaves it
			// as Save left it.
			if(!Page.IsPostBack)
				csvMapping.Visible = true;

			try
			{
				this.id = Convert.ToInt32(Request.QueryString["pNum"]);
				fileName = Request.QueryString["file"];
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.InvalidQueryString, "Could not read the querystring", ex);
			}

			btnDone.NavigateUrl = ocr.AppPath("tracker/projects.aspx");
			hypBack.NavigateUrl = btnDone.NavigateUrl;

			
			// The file is read in full with the system's default encoding. If the path is missing
			// or cannot be opened, the exception ends the request.
			FileStream fs1 = new FileStream(fileName, FileMode.Open ,FileAccess.Read);
			StreamReader sr = new StreamReader(fs1, System.Text.Encoding.Default);
			string sCsvData = sr.ReadToEnd();
			fs1.Close();

			csvMapping.IsMetabase = true;
			
			DataTable dataMetatable = new TrackerMetaDB().GetTrackerMetabase(this.id, true);
			foreach (DataRow dr in dataMetatable.Rows)
			{
				Int32 id = Convert.ToInt32(dr["id"]);
				// Every field except ids 6 and 7 is made writable so that it can be chosen as a
				// mapping target.
				if ((id != 6) && (id != 7)) 
					dr["isReadOnly"] = false;
			}
			csvMapping.csvObject = dataMetatable;
			csvMapping.csvData = new OCCsvData(sCsvData);
			ArrayList mandatoryFields = new ArrayList();
			mandatoryFields.Add("Description");
			csvMapping.mandatoryFields = mandatoryFields;

			// Gives a name such as 3_42_17_ProjectMap.xml for group 3, user 42 and binder 17, so
			// each user keeps one saved mapping per binder.
			StringBuilder sbMapFileName = new StringBuilder();
			sbMapFileName.Append(SessionSettings.GroupId.ToString());
			sbMapFileName.Append("_");
			sbMapFileName.Append(SessionSettings.UserId.ToString());
			sbMapFileName.Append("_");
			sbMapFileName.Append(this.id.ToString());
			sbMapFileName.Append("_ProjectMap.xml");

			csvMapping.MappedFileName = sbMapFileName.ToString();
		}
		#endregion

		#region Page_Load Handler
		private void Page_Load(object sender, EventArgs e)
		{
			menuup.Select((int)OCProducts.IssuesMenu.ImportExport);
            helpurl = Constants.GetHelpUrl("issue_tracker.issue_tracker_import_and_export.html#issue_tracker.issue_tracker_import_and_export.importing_issues_from_a_csv_file");
            this.SetFramework(false, (int)OCProducts.IssuesMenu.ImportExport, menuup.GetMenuItem((int)OCProducts.IssuesMenu.ImportExport).Text, helpurl, "");
            // Set during the page's Load, before the menu's own Load reads it to build its links.
            menuup.CreateQueryString = createQueryString();
		}
		#endregion

		#endregion
		/// <summary>
		/// Copies eleven navigation values from the current query string into name=value pairs
		/// joined by &amp;. A missing value leaves an empty value, as in pNum=&amp;. The result is
		/// passed through OCResources.AddSignature before it is returned.
		/// </summary>
		public string createQueryString()
		{
			StringBuilder sbScript = new StringBuilder();
			sbScript.Append("pNum=");
			sbScript.Append(Request.QueryString["pNum"]);
			sbScript.Append("&");
			sbScript.Append("sListText=");
			sbScript.Append(Request.QueryString["sListText"]);
			sbScript.Append("&");
			sbScript.Append("sortState=");
			sbScript.Append(Request.QueryString["sortState"]);
			sbScript.Append("&");
			sbScript.Append("filtId=");
			sbScript.Append(Request.QueryString["filtId"]);
			sbScript.Append("&");
			sbScript.Append("searchExp=");
			sbScript.Append(Request.QueryString["searchExp"]);
			sbScript.Append("&");
			sbScript.Append("searchOpt=");
			sbScript.Append(Request.QueryString["searchOpt"]);
			sbScript.Append("&");
			sbScript.Append("pid=");
			sbScript.Append(Request.QueryString["pid"]);
			sbScript.Append("&");
			sbScript.Append("projName=");
			sbScript.Append(Request.QueryString["projName"]);
			sbScript.Append("&");
			sbScript.Append("lPNum=");
			sbScript.Append(Request.QueryString["lPNum"]);
			sbScript.Append("&");
			sbScript.Append("isAppend=");
			sbScript.Append(Request.QueryString["isAppend"]);
			sbScript.Append("&");
			sbScript.Append("isOwnerOrAdmin=");
			sbScript.Append(Request.QueryString["isOwnerOrAdmin"]);

            return OCResources.AddSignature(sbScript.ToString(), true);
		}

		#region GetCaseInfo
		/// <summary>
		/// Turns one mapped CSV line, keyed by field id, into a case. Keys 1, 10, 11, 12 and 13
		/// fill the case number, title, description, resolution and comments. Keys 8 and 9 fill the
		/// created and modified dates, and keys 2 to 5 and 14 are looked up in the binder's list
		/// values. Keys above 15 are user-defined fields. An absent key leaves a default: a single
		/// space for the title, an empty string for other texts, and the current time for dates.
		/// </summary>
		protected TrackerCaseInfo GetCaseInfo(Hashtable ht)
		{
			TrackerCaseInfo cInfo = new TrackerCaseInfo();
			object o;
			DataTable dataFieldValues;
			TrackerDB db = new TrackerDB();

			o = ht[1];
			cInfo.CaseNum = (o == null) ? string.Empty : (string)o;
			
			o = ht[10];
			cInfo.Title = (o == null)? " " : (string)o;

			o = ht[11];
			cInfo.Description = (o == null) ? string.Empty : (string)o;
			
			o = ht[12];
			cInfo.Resolution = (o == null) ? string.Empty : (string)o;
			
			o = ht[13];
			cInfo.Comments = (o == null) ? string.Empty :(string)o;

			o = ht[8];
			try
			{
				// A value that does not convert to a date falls back to the current time rather
				// than failing the line.
				cInfo.CreatedDate = (o == null) ? DateTime.Now : Convert.ToDateTime(o);
			}
			catch
			{
				cInfo.CreatedDate = DateTime.Now;
			}

			o = ht[9];
			try
			{
				cInfo.ModifiedDate = (o == null) ? DateTime.Now : Convert.ToDateTime(o);
			}
			catch
			{
				cInfo.ModifiedDate = DateTime.Now;
			}

			o = ht[2];
			if (o != null)
			{
				// The status value is matched by exact, case-sensitive text against the binder's
				// list. With no match the status id stays unset, and with duplicate values the
				// last match wins. Criticality, category and kind below follow the same rule.
				dataFieldValues = db.GetFieldListValues(
					id).Tables["status"];
				foreach (DataRow dr in dataFieldValues.Rows)
				{
					if ((string)dr["value"] == (string)o)
					{
						cInfo.StatusId = Convert.ToInt32(dr["id"]);
						cInfo.Status = (string)o;
					}
				}
			}

			o = ht[3];
			if (o != null)
			{
				dataFieldValues = db.GetFieldListValues(
					id).Tables["criticality"];
				foreach (DataRow dr in dataFieldValues.Rows)
				{
					if ((string)dr["value"] == (string)o)
					{
						cInfo.CriticalityId = Convert.ToInt32(dr["id"]);
						cInfo.Criticality = (string)o;
					}
				}
			}

			o = ht[4];
			if (o != null)
			{
				dataFieldValues = db.GetFieldListValues(
					id).Tables["category"];
				foreach (DataRow dr in dataFieldValues.Rows)
				{
					if ((string)dr["value"] == (string)o)
					{
						cInfo.CategoryId = Convert.ToInt32(dr["id"]);
						cInfo.Category = (string)o;
					}
				}
			}

			o = ht[5];
			if (o != null)
			{
				dataFieldValues = db.GetFieldListValues(
					id).Tables["kind"];
				foreach (DataRow dr in dataFieldValues.Rows)
				{
					if ((string)dr["value"] == (string)o)
					{
						cInfo.KindId = Convert.ToInt32(dr["id"]);
						cInfo.Kind = (string)o;
					}
				}
			}

			o = ht[14];
			if (o != null)
			{
				dataFieldValues = db.GetFieldListValues(
					id).Tables["Assigned"];
				foreach (DataRow dr in dataFieldValues.Rows)
				{
					// Assigned users are matched on the name column, not value.
					if ((string)dr["name"] == (string)o)
					{
						cInfo.AssignedId = Convert.ToInt32(dr["id"]);
						cInfo.AssignedName = (string)o;
					}
				}
			}

			DataTable dtUserFields = db.GetFieldNames(id);
			Int32 ufId = -1;
			String ufType = string.Empty;
			// The foreach casts each key to Int32, so the mapping must key every entry by an
			// integer id.
			foreach (Int32 i in ht.Keys)
			{
				if (i > 15)
				{
					o = ht[i];
					if (o != null)
					{
						foreach (DataRow drUF in dtUserFields.Rows)
						{
							ufId = Convert.ToInt32(drUF["id"]);
							if (ufId > 15)
							{
								// Only metadata rows with this exact id are used, so a key with no
								// matching field row is dropped.
								if (ufId == i)
								{
									ufType = drUF["type"].ToString().ToLower();
									switch(ufType)
									{
										case "date":
											string sDate = o.ToString().Trim();
											string sCheckDate = OCDateTime.ConvertToTrackerUdfDate(sDate);
											DateTime dtChkDate = DateTime.MinValue;
											// A date that converts to the minimum DateTime, in
											// MM/dd/yyyy form, is treated as no date and stored
											// empty.
											if(sCheckDate.Equals(dtChkDate.ToString("MM/dd/yyyy")))
												sDate = string.Empty;
											 // User-defined slots are numbered from the field id
											 // minus 15; for example, field 18 goes to slot 3.
											 cInfo.SetUdf(ufId-15, OCDateTime.ConvertToTrackerUdfDate(sDate));
											break;
										case "number":
											Int32 iNumVal = 0;
											try
											{
												// Anything Int32.Parse rejects, such as 12.5 or an
												// empty cell, is stored as 0.
												iNumVal = Int32.Parse(o.ToString());
											}
											catch
											{
												iNumVal = 0;
											}
											cInfo.SetUdf(ufId-15, iNumVal.ToString());
											break;
										case "decimal":
											Double iDecVal = 0;
											try
											{
												iDecVal = Double.Parse(o.ToString());
											}
											catch
											{
												iDecVal = 0;
											}
											// Stored with two decimals; for example, 3.14159
											// becomes 3.14, and unparsable input becomes 0.00.
											cInfo.SetUdf(ufId-15, iDecVal.ToString("f2"));
											break;
										case"boolean":
											string trueFalseVal = o.ToString().ToLower().Trim();
											// Only yes and no, in any case, are stored, as 1 and
											// 0. Any other text leaves the slot unset.
											if(trueFalseVal.Equals("yes"))
												cInfo.SetUdf(ufId-15, Convert.ToInt32(true).ToString());
											else if(trueFalseVal.Equals("no"))
												cInfo.SetUdf(ufId-15, Convert.ToInt32(false).ToString());
											break;
										default:
											cInfo.SetUdf(ufId-15, (string)o);
											break;
									}
								}
							}
						}
					}
				}
			}
			return cInfo;
		}
		#endregion

		/// <summary>
		/// Stops with a notice if a mandatory field is unmapped. Otherwise it inserts one case per
		/// mapped line and records only the lines whose insert returns a negative result. It then
		/// swaps the mapping and save button for the result table.
		/// </summary>
		protected void Save()
		{
			if (!csvMapping.isValidMapping()) 
			{
				notifyMsg.Text = ocr["Mandatory Field(s) are not mapped"];
				notifyMsg.Visible = true;
				return;
			}
			else
			{
				notifyMsg.Visible = false;
			}

			DataTable dtStatus = new DataTable();
			dtStatus.Columns.Add(new DataColumn("inputString", Type.GetType("System.String")));
			dtStatus.Columns.Add(new DataColumn("status", Type.GetType("System.String")));
			// Holds one Hashtable per CSV line. The index i is also used to fetch the raw line for
			// the status table.
			ArrayList dataParams = csvMapping.GetMetaMappedData();
			DataTable dtEffortData = null;
			for (int i=0; i<dataParams.Count; i++)
			{
				Hashtable ht = (Hashtable) dataParams[i];
				DataRow dr = dtStatus.NewRow();
				dr["inputString"] = csvMapping.csvData.GetLine(i);
				TrackerCaseInfo cInfo = GetCaseInfo(ht);
				// The importing user becomes creator and modifier, whatever the file says.
				cInfo.CreatedById = SessionSettings.UserId;
				cInfo.CreatedByName = cInfo.ModifiedByName = SessionSettings.Name;
				if (new TrackerDB().InsertCase(
					id, 
					string.Empty, 
					ref cInfo, 
					string.Empty, 
					false, 	
					SessionSettings.GetConfigureInfo(),
					ref dtEffortData) < 0)
				{
					dr["status"] = ocr["Failed - Could not insert data"];
					dtStatus.Rows.Add(dr);
				}
			}

			grdResultList.DataSource = dtStatus.DefaultView;
			grdResultList.DataBind();

			// dtStatus holds failures only, so an empty table means every line was inserted.
			if (dtStatus.Rows.Count == 0)
			{
				lblResultSuccess.Text = ocr["All entries successfully imported"];
                grdResultList.Visible = false;
			}
			else
			{
				lblResultSuccess.Text = ocr["The following entries could not be imported"];
                grdResultList.Visible = true;
            }

			csvMapping.Visible = false;
			imgSave.Visible = false;

            tblResult.Visible = true;
            // After an import only btnDone remains to leave the page; it leads to the same
            // projects page as the back link.
            hypBack.Visible = false;
        }

        private void imgSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.imgSave.Click += new System.EventHandler(this.imgSave_Click);
        }
		#endregion
	}
}
